/*
 * Shows restaurant settings as a scrolling top-down list of toggle and text controls, each tied to
 * a named parameter.
 */
using Welroria.Localization;
using Welroria.Services.ControlService;
using MetroFramework.Controls;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class RestoranParametreleri : System.Windows.Forms.UserControl
    {
        public RestoranParametreleri()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the panel already holds every parameter control.
            UserController.LoadUserControl(this.flowLayoutPanel1);
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
