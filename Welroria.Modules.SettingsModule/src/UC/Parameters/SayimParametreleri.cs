/*
 * Builds the counting settings page, a text row with a "0 veya 1" hint and one toggle, which
 * UserController binds afterwards.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class SayimParametreleri : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;

        public SayimParametreleri()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = ParameterPage.Build(this, "SAYIM PARAMETRELERİ",
                ParameterPage.Text("Sayım çalışma türü : ", "SayimCalismaTuru", "0 veya 1"),
                ParameterPage.Toggle("Evraksız stok miktarı düzeltilebilsin", "EvraksizStokMiktariDuzeltilebilsin"));
        }
    }
}
