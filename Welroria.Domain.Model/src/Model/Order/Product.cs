/*
 * One order line with Barkod, Aciklama, Miktar, Fiyat, Indirim, Depo, Birim and Stok. Its stored
 * Tutar is not computed from Miktar and Fiyat.
 */
namespace Welroria.Domain.Model.Model.Order
{
    public class Product
    {
        public string Barkod { get; set; }
        public string Aciklama { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
        public double Indirim { get; set; }
        public string Depo { get; set; }
        public double Tutar { get; set; }
        public string Birim { get; set; }
        public double Stok { get; set; }
    }
}
