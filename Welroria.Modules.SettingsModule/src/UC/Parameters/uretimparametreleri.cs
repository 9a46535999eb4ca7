/*
 * A production settings page: six toggle rows in a scrolling panel, which is passed to
 * UserController.LoadUserControl.
 */
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class uretimparametreleri : UserControl
    {
        public uretimparametreleri()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void toggleParameters58_Load(object sender, EventArgs e)
        {

        }
    }
}
