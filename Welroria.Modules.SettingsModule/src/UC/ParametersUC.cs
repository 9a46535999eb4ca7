/*
 * Hosts a list of parameter categories and swaps a new settings control into panelFill each time
 * the selection changes. The switch maps each list index to one control class, so the item order
 * set in the designer must match the case numbers. Every selection builds a fresh instance, and
 * the previously shown control is removed from the panel first.
 */
using System;
using System.Windows.Forms;
using Welroria.Modules.SettingsModule.UC.Parameters;

namespace Welroria.Modules.SettingsModule.UC {
    public partial class ParametersUC : UserControl {
        public ParametersUC() {
            InitializeComponent();
            lstIslemler.SelectedIndexChanged += new System.EventHandler(this.lstIslemler_SelectedIndexChanged); ;
        }

        private void lstIslemler_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing happens before the index is checked. An index outside 0–22, such as -1 when
            // nothing is selected, leaves panelFill empty.
            panelFill.Controls.Clear();
            UserControl uc = null;
            // Cases follow the designer's item order. For example, the fourth item, index 3, opens
            // DatabaseTool.
            switch (lstIslemler.SelectedIndex) {
                case 0:
                    uc = new SaleParameters();
                    break;
                case 1:
                    uc = new ScreenParameters();
                    break;
                case 2:
                    uc = new SYNCParameters();
                    break;
                case 3:
                    uc = new DatabaseTool();
                    break;
                case 4:
                    uc = new AkisParametre();
                    break;
                case 5:
                    uc = new CariParametre();
                    break;
                case 6:
                    uc = new IskontoParametre();
                    break;
                case 7:
                    uc = new OndalikParametre();
                    break;
                case 8:
                    uc = new TeraziParametre();
                    break;
                case 9:
                    uc = new YazarkasaParametre();
                    break;
                case 10:
                    uc = new YazdirmaParametreler();
                    break;
                case 11:
                    uc = new RaporParametre();
                    break;
                case 12:
                    uc = new TaksitParametre();
                    break;
                case 13:
                    uc = new StokParametre();
                    break;
                case 14:
                    uc = new ReceteParametre();
                    break;
                case 15:
                    uc = new EmailParameter();
                    break;
                case 16:
                    uc = new SmsParameter();
                    break;

                case 17:
                    uc = new RestoranParametreleri();
                    break;
                 
                case 18:
                    uc = new HizliTus();
                    break;

                case 19:
                    uc = new SayimParametreleri();
                    break;

                case 20:
                    uc = new uretimparametreleri();
                    break;
                case 21:
                    uc = new TurpakParametreleri();
                    break;
                // Index 22 is the last case. A list item added without a matching case here opens
                // nothing.
                case 22:
                    uc = new YuvarlamaParametresi();
                    break;
            }

            if (uc == null) return;
            // Only index 1, ScreenParameters, docks left and keeps its own width. Every other
            // control fills the panel.
            if (lstIslemler.SelectedIndex != 1)
                uc.Dock = DockStyle.Fill;
            else
                uc.Dock = DockStyle.Left;
            panelFill.Controls.Add(uc);
        }

        private void panelFill_Paint(object sender, PaintEventArgs e) {

        }
    }
}
