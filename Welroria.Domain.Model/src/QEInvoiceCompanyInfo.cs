/*
 * Holds the company details carried on an e-invoice: name, tax number and tax office, address
 * parts, web, mail, phone and fax, the sender and mailbox labels, Mersis and trade registry
 * numbers, and a Dinamik_Html string. Every member is a string.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceCompanyInfo
    {
        public string FirmaAdi { get; set; }

        public string VergiNo { get; set; }

        public string WebAdresi { get; set; }

        public string Il { get; set; }

        public string Ilce { get; set; }

        public string Ulke { get; set; }

        public string PostaKodu { get; set; }

        public string VergiDairesi { get; set; }

        public string Eposta { get; set; }

        public string GondericiEtiketi { get; set; }

        public string PostaKutusuEtiketi { get; set; }

        public string Adres { get; set; }

        public string MersisNo { get; set; }

        public string Telefon { get; set; }

        public string Faks { get; set; }

        public string TicaretSicilNo { get; set; }

        public string Dinamik_Html { get; set; }
    }
}
