using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.QuickSaleModule
{
    /// <summary>
    /// The quick sale screen in the handheld layout (AppServices.SmartDeviceEnabled): the same
    /// sale, keys and baskets as SaleViewForm on a small screen, with the side keys, shortcut keys
    /// and search list left out.
    /// </summary>
    public partial class SaleViewFormTerminal : SaleViewForm
    {
        public SaleViewFormTerminal()
        {
            InitializeTerminalComponent();
        }
    }
}
