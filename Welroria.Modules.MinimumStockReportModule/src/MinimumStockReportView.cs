/*
 * Publishes, through MEF, a view whose only action opens the minimum stock report form as a modal
 * dialog.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.MinimumStockReportModule
{
    [Export(typeof(IMinimumStockReportView))]
    public class MinimumStockReportView : IMinimumStockReportView
    {
        public void OpenView()
        {
            // ShowDialog blocks OpenView until the user closes the form.
            new AMinimumStockReportView().ShowDialog();
        }
    }
}
