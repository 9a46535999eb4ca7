/*
 * OpenInvoiceModule takes an optional QInvoice, null by default, and returns a QInvoice.
 */
using Welroria.Domain.Model.Model.Invoice;

namespace Welroria.Domain.Model
{
    public interface IInvoiceView
    {
        QInvoice OpenInvoiceModule(QInvoice property = null);
    }
}
