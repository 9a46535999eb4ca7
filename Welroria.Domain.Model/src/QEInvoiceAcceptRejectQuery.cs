/*
 * One bool picks accept or reject for the invoice named by UniqueId, with a reason text and a
 * QEInvoiceAuth.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceAcceptRejectQuery
    {
        public bool Accept { get; set; }

        public string UniqueId { get; set; }

        public string ReasonDescription { get; set; }

        public QEInvoiceAuth InvoiceAuth { get; set; }
    }
}
