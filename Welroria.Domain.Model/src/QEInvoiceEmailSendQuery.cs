/*
 * Names a document by id, with a System flag.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceEmailSendQuery
    {
        public int DocumentId { get; set; }

        public bool System { get; set; }
    }
}
