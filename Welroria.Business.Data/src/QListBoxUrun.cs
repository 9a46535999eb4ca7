/*
 * Plain holder for a StokKod, an UrunAdi and a double Fiyat.
 */
namespace Welroria.Business.Data
{
    public class QListBoxUrun
    {
        public string StokKod { get; set; }
        public string UrunAdi { get; set; }
        public double Fiyat { get; set; }
    }
}
