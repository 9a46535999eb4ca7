/*
 * Publishes through MEF a view that opens the invoice form modally for the given query and returns
 * no result.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Services.Message;

namespace Welroria.Modules.EInvoiceStatusModule
{
    [Export(typeof(IEInvoiceView))]
    public class View : IEInvoiceView
    {
        public REInvoiceView ShowEInvoiceView(QEInvoiceViewQuery invoiceQuery)
        {
            frmFaturalar f = new frmFaturalar(invoiceQuery);
            // Blocks until the form closes, then returns null.
            f.ShowDialog();
            return null;
        }
    }
}
