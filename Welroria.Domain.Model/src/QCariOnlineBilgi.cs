/*
 * Holds a party's online details: title, address, limit, balance, identity number and tax office.
 * A second class pairs a link string with a DataTable for the party.
 */
namespace Welroria.Domain.Model
{
    public class QCariOnlineBilgi
    {
        public string Unvan { get; set; }
        public string Adres { get; set; }
        public double Limit { get; set; }
        public double Bakiye { get; set; }
        public string Kimlik_Numarasi { get; set; }
        public string Vergi_Dairesi { get; set; }
    }

    /// <summary>
    /// Müşteri ekranı içindir. Cariye ait sertifikalar.
    /// </summary>
    public class QCariOnlineBilgiSertifika
    {
        public string Link { get; set; }
        public System.Data.DataTable Cari { get; set; }
    }
}
