/*
 * Holds a category string together with the GroupBox panel shown for it, built in one step by the
 * static Add factory.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule
{
    public class PanelSetting
    {
        public string Kategori { get; set; }

        public GroupBox GrupPanel { get; set; }

        public static PanelSetting Add(string kategori, System.Windows.Forms.GroupBox _gruppanel)
        {
            return new PanelSetting() { Kategori = kategori, GrupPanel = _gruppanel };
        }

        public System.Windows.Forms.GroupBox GrupPanel2 { get; set; }
    }
}
