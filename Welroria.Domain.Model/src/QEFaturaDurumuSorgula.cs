/*
 * Names a document by Evrak_Id, with an EInvoicePrintType and an HTML string.
 */
using Welroria.Domain.Model.Model.Invoice;

namespace Welroria.Domain.Model
{
    public class QEFaturaDurumuSorgula
    {
        public int Evrak_Id { get; set; }

        public EInvoicePrintType EInvoicePrintType { get; set; }

        public string HTML { get; set; }
    }
}
