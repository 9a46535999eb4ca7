/*
 * Holds nine values with no behaviour: the strings Kod and Barkod, the doubles Miktar, Fiyat and
 * Kur, four more strings and the YeniKartAcilsin flag.
 */
namespace Welroria.Business.Data.Model.Evrak
{
    public class QEvrakZip
    {
        public string Kod { get; set; }
        public string Barkod { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
        public double Kur { get; set; }
        public string UrunAdi { get; set; }
        /// <summary>
        /// Kdv is typed as a string, while the other amounts are doubles.
        /// </summary>
        public string Kdv { get; set; }
        public string Birim { get; set; }
        public string ParaBirimi { get; set; }
        public bool YeniKartAcilsin { get; set; }
    }
}
