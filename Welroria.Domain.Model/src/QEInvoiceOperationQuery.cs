/*
 * Names a document by id and sets operation flags: preview, online, XML or JSON preview, skipping
 * the send check, the preview text, and Adisyon.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceOperationQuery
    {
        public int DocumentId { get; set; }

        public bool Preview { get; set; }

        public bool Online { get; set; }

        public bool PreviewXml { get; set; }

        public bool PreviewJson { get; set; }

        public bool GonderimKontroluYapilmasin { get; set; }

        public bool OnIzlemeYaziIptal { get; set; }
        
        public bool Adisyon { get; set; }

    }
}
