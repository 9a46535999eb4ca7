/*
 * Shows a scrolling column of discount parameter editors and passes their panel to UserController.
 */
namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class IskontoParametre : System.Windows.Forms.UserControl
    {
        public IskontoParametre()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates flowLayoutPanel1; before that the
            // field is still null.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
    }
}
