/*
 * One call that maps a QEInvoiceViewQuery to an REInvoiceView.
 */
using Welroria.Domain.Model.Model.EInvoice;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public interface IEInvoiceView
    {
        REInvoiceView ShowEInvoiceView(QEInvoiceViewQuery invoiceQuery);
    }
}
