/*
 * Shows e-invoice provider settings: choosing a list entry clears the right panel and puts a newly
 * built settings control for that entry in it.
 */
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    public partial class E_Fatura : UserControl
    {
        public E_Fatura()
        {
            InitializeComponent();
            lstIslemler.SelectedIndexChanged += new EventHandler(lstIslemler_SelectedIndexChanged);
        }

        private void lstIslemler_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelFill.Controls.Clear();
            UserControl ayarlar = null;
            // Cases follow the order of the list items. Entries 0, 1 and 3 reuse IBMAyarlar with
            // different name strings, and entry 2 uses Foriba. A new list item needs a matching
            // case here.
            switch (lstIslemler.SelectedIndex)
            {
                case 0:
                    ayarlar = new IBMAyarlar("IBM");
                    break;
                case 1:
                    ayarlar = new IBMAyarlar("GALRORIX");
                    break;
                case 2:
                    ayarlar = new Foriba("Foriba");
                    break;
                case 3:
                    ayarlar = new IBMAyarlar("HizliTeknoloji");
                    break;
            }

            // SelectedIndex is -1 when nothing is selected, so the panel is left empty.
            if (ayarlar == null)
                return;

            // Only the GALRORIX entry docks left; the others fill the panel.
            if (lstIslemler.SelectedIndex != 1)
                ayarlar.Dock = DockStyle.Fill;
            else
                ayarlar.Dock = DockStyle.Left;

            panelFill.Controls.Add(ayarlar);
        }
    }
}
