/*
 * Exported through MEF as IProductReportZView, it opens an AProductReportZView form modally,
 * passing an optional QZReportView.
 */
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.ProductReportZModule
{
    [Export(typeof(IProductReportZView))]
    public class ProductReportZView : IProductReportZView
    {
        public void OpenModule(QZReportView zReportView)
        {
            Form form = new AProductReportZView(zReportView);
            form.ShowDialog();
        }

        public void OpenModule()
        {
            // The overload passes null in place of a report view.
            OpenModule(null);
        }
    }
}
