using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.ProductCountingModule
{
    /// <summary>
    /// The stock-counting screen for a hand terminal (a small screen): the same controls and
    /// counting logic as CountingForm, full screen and with a larger font.
    /// </summary>
    public class CountingTerminalForm : CountingForm
    {
        public CountingTerminalForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            Font = new Font(Font.FontFamily, 12f);
        }
    }
}
