using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Belli bir promosyon koşulu tanımlarken bir ürüne göre koşulun tanımlanıp-
    /// Ürün olmadan birde grubuna göre tanımlanacak koşul tablosu. Promosyon koşullarını
    /// Tanımlamak için kullanılıyor
    /// </summary>
    [Table("URUN_PROMOSYON_KOSULLARI")]
    public class TBL_URUN_PROMOSYON_KOSUL : IEntity
    {
        /// <summary>
        /// A condition is tied either to a product or, when Urun_Id is null, to the groups in
        /// Promosyon_Grup.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Promosyona girsin istediğimiz ürünün Pk Değeri
        /// </summary>
        public int? Urun_Id { get; set; }

        public double Miktar { get; set; }

        public double? Iskonto_Oran { get; set; }

        /// <summary>
        /// The discount rate and the price are both optional, so a condition may set either one.
        /// </summary>
        public double? Fiyat { get; set; }

        /// <summary>
        /// Buraya (*) Ön taki ürünlerin birden fazla grup kodu yazılıyor
        /// </summary>
        public string Promosyon_Grup { get; set; }

        public int Promosyon_Id { get; set; }
    }
}
