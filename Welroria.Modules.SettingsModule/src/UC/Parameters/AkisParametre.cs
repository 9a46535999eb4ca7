/*
 * Stacks toggle and text setting rows in a scrolling panel, then passes that panel to
 * UserController.LoadUserControl.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
	public partial class AkisParametre : UserControl
	{
		public AkisParametre()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because flowLayoutPanel1 and its rows are
			// created there.
			UserController.LoadUserControl(flowLayoutPanel1);
		}
	}
}
