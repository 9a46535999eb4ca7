/*
 * Shows a scrolling column of recipe toggle editors and passes their panel to UserController.
 */
namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class ReceteParametre : System.Windows.Forms.UserControl
    {
        public ReceteParametre()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates flowLayoutPanel1 and its child
            // toggles.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
    }
}
