/*
 * A settings page built from a scrolling top-down panel that holds a heading, three toggle rows
 * and two text rows, each tied to a parameter name. Once built, the panel is handed to
 * UserController.LoadUserControl.
 */
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class HizliTus : UserControl
    {
        public HizliTus()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, because flowLayoutPanel1 is only created
            // there.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
        private void metroLabel19_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toggleParameters51_Load(object sender, EventArgs e)
        {

        }

        private void toggleParameters54_Load(object sender, EventArgs e)
        {

        }

        private void toggleParameters75_Load(object sender, EventArgs e)
        {

        }

        private void textParameters41_Load(object sender, EventArgs e)
        {

        }
    }
}
