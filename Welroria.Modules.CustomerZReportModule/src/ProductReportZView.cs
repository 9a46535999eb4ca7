/*
 * Exported through MEF as the ICustomerReportZView implementation, it opens the report form as a
 * modal dialog, with or without a query.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.CustomerZReportModule
{
    [Export(typeof(ICustomerReportZView))]
    public class ProductReportZView : ICustomerReportZView
    {
        public void OpenModule(QCustomerZReportQuery zReportQuery)
        {
            var form = new ACustomerReportZView(zReportQuery);
            // This blocks until the dialog closes.
            form.ShowDialog();
        }

        public void OpenModule()
        {
            // This passes a null query to the other overload.
            OpenModule(null);
        }
    }
}
