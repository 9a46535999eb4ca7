using System.Windows.Forms;

namespace Welroria.Modules.ReceteModule
{
    /// <summary>
    /// The recipe screen for a hand terminal (a small screen): the same screen and commands as
    /// ReceteView, opened for a stock code alone (no quantity given), full screen.
    /// </summary>
    public class ReceteSmartView : ReceteView
    {
        public ReceteSmartView(string stokKod) : base(stokKod, 0)
        {
            WindowState = FormWindowState.Maximized;
        }
    }
}
