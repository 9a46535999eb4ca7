/*
 * Shows a top-down column of decimal-digit parameter editors and passes their panel to
 * UserController.
 */
namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class OndalikParametre : System.Windows.Forms.UserControl
    {
        public OndalikParametre()
        {
            InitializeComponent();
            // This line needs the panel built by InitializeComponent above; swapping the two calls
            // would pass null.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
    }
}
