/*
 * Shows a scrolling column of report parameter editors and passes their panel to UserController.
 */
namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class RaporParametre : System.Windows.Forms.UserControl
    {
        public RaporParametre()
        {
            InitializeComponent();
            // Must come after InitializeComponent, since flowLayoutPanel1 is only assigned there.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
    }
}
