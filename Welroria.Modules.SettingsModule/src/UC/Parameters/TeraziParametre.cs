/*
 * Lets the user pick a scale brand from a combo box and keeps the online scale read-format text
 * box in step with it. Each brand has a fixed format string in a field. Picking a brand writes
 * that string into the format box, and on construction the current format is matched back to a
 * brand index.
 */
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class TeraziParametre : UserControl
    {
        /// <summary>
        /// The combo lists its items by index as CAS, TEM, ACLAS, DIGI, DENSI, CAS PDI, WINTEC, so
        /// the indexes below tie each string to a brand, not the field order here; casgomulu pairs
        /// with index 5.
        /// </summary>
        string cas = "S|kg";
        string tem = "+|kg|t";
        string digi = "@b|400.000,u000.00,t0000.00,@c";
        string densi = "A|ST,NT,+,T=000.000,'c'";
        string aclas = "A|kgp,u0002s";
        string casgomulu = "A|g";
        string wintec = "A|WGT:,P";

        public TeraziParametre()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);

            // Only an exact, case-sensitive match selects a brand, and a format matching none of
            // these leaves the combo with no selection. Setting SelectedIndex raises
            // SelectedIndexChanged, which writes the same string back.
            if (cas == textParameters6.Value)
                metroGrup.SelectedIndex = 0;
            else if (tem == textParameters6.Value)
                metroGrup.SelectedIndex = 1;
            else if (aclas == textParameters6.Value)
                metroGrup.SelectedIndex = 2;
            else if (digi == textParameters6.Value)
                metroGrup.SelectedIndex = 3;
            else if (densi == textParameters6.Value)
                metroGrup.SelectedIndex = 4;
            else if (casgomulu == textParameters6.Value)
                metroGrup.SelectedIndex = 5;
            else if (wintec == textParameters6.Value)
                metroGrup.SelectedIndex = 6;
        }

        private void metroGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (no selection) matches no case and leaves the format unchanged.
            switch (metroGrup.SelectedIndex)
            {
                case 0:
                    textParameters6.Value = cas;
                    break;

                case 1:
                    textParameters6.Value = tem;
                    break;

                case 2:
                    textParameters6.Value = aclas;
                    break;

                case 3:
                    textParameters6.Value = digi;
                    break;

                case 4:
                    textParameters6.Value = densi;
                    break;

                case 5:
                    textParameters6.Value = casgomulu;
                    break;

                case 6:
                    textParameters6.Value = wintec;
                    break;
            }
        }
    }
}
