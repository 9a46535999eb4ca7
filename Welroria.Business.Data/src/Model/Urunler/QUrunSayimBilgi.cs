/*
 * Holds six values with no logic: the doubles Alis_Fiyat and Satis_Fiyat, an integer Alis_KDV, and
 * the integer keys Id, Birim_Id and Para_Birimi_Id.
 */
namespace Welroria.Business.Data.Model.Urunler
{
    public class QUrunSayimBilgi
    {
        public int Id { get; set; }
        public double Alis_Fiyat { get; set; }
        public int Birim_Id { get; set; }
        public double Satis_Fiyat { get; set; }
        public int Alis_KDV { get; set; }
        public int Para_Birimi_Id { get; set; }
    }
}
