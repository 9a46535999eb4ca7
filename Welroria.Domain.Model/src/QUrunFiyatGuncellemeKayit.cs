/*
 * Records one price change for Urun_Id: the new and old price, a Satis_Fiyat flag and an optional
 * Fiyat_Liste_Id.
 */
namespace Welroria.Domain.Model
{
    public class QUrunFiyatGuncellemeKayit
    {
        public int Urun_Id { get; set; }
        public double Guncel_Fiyat { get; set; }
        public double EskiFiyat { get; set; }
        public bool Satis_Fiyat { get; set; }
        public int? Fiyat_Liste_Id { get; set; }
    }
}
