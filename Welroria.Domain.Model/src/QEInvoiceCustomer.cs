/*
 * Holds one e-invoice receiver's identity, tax and address details as plain settable values, with
 * no validation or logic, so callers fill and read every field directly.
 */
namespace Welroria.Domain.Model
{
    /// <summary>
    /// Receiver of an e-invoice; Alias is the receiver's mailbox.
    /// </summary>
    public class QEInvoiceCustomer
    {
        /// <summary>
        /// FaturaTipi is the only member that is not a string; its values come from
        /// EInvoicePrintType.
        /// </summary>
        public EInvoicePrintType FaturaTipi { get; set; }

        public string Isim { get; set; }

        public string Soyisim { get; set; }

        public string Unvan { get; set; }

        public string VergiDairesi { get; set; }

        public string VergiNumarasi { get; set; }

        public string Alias { get; set; }

        public string Eposta { get; set; }

        public string WebAdresi { get; set; }

        public string Adres { get; set; }

        public string Il { get; set; }

        public string Ilce { get; set; }

        public string PostaKodu { get; set; }

        public string Ulke { get; set; }
    }
}
