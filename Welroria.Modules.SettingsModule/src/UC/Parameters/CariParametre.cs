/*
 * Builds the designer layout, then passes its flow panel to UserController.LoadUserControl.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class CariParametre : UserControl
    {
        public CariParametre()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates flowLayoutPanel1 and fills it with
            // the parameter rows.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
    }
}
