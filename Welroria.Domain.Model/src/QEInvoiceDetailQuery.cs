/*
 * Requests one e-invoice by UniqueId with print type, scenario and auth, plus the local document
 * id and the XML and NotSaveFile flags.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceDetailQuery
    {
        public string UniqueId { get; set; }

        public EInvoicePrintType InvoicePrintType { get; set; }

        public EEInvoiceSenaryoType FaturaSenaryo { get; set; }

        public QEInvoiceAuth InvoiceAuth { get; set; }

        public int DocumentId { get; set; }

        public bool XML { get; set; }

        public bool NotSaveFile { get; set; }
    }
}
