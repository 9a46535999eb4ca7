/*
 * Builds a scrolling top-down column of toggle and text parameter rows, then passes that column to
 * UserController.LoadUserControl.
 */
using System.Windows.Forms;
using Welroria.Domain.Model;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class SYNCParameters : UserControl
    {
        public SYNCParameters()
        {
            InitializeComponent();
            UserController.LoadUserControl(this.flowLayoutPanel1);
        }
    }
}
