/*
 * Builds a scrolling column with two toggle rows and two text rows, then passes it to
 * UserController.LoadUserControl.
 */
using System;
using System.Windows.Forms;
using Welroria.Domain.Model;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class TaksitParametre : UserControl
    {
        public TaksitParametre()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because flowLayoutPanel1 and its rows are
            // created there.
            UserController.LoadUserControl(this.flowLayoutPanel1);
        }

        private void toggleParameters2_Load(object sender, EventArgs e)
        {

        }
    }
}
