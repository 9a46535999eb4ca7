using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Ürünün hangi tedarikciye ait hangi ürünü olduğu ile ilgili
    /// eşleştirme kaydediliyor - Periyodik kontrolleri taramaya açıyor
    /// Bu sayede tedarikçinin bize nasıl bir ürün göderdiğini otomatik olarak yorumluyoruz
    /// </summary>
    [Table("URUN_TEDARIKCI_ESLESTIRME")]
    public class TBL_URUN_TEDARIKCI_ESLESTIRME : IEntity
    {
        /// <summary>
        /// Maps one of our products to a supplier's product code, per supplier, so incoming
        /// supplier items can be recognised.
        /// </summary>
        public int Id { get; set; }

        public int Cari_Id { get; set; }
        public int Urun_Id { get; set; }

        /// <summary>
        /// Tedarikçinin stoğundaki ürünün takip numarası
        /// </summary>
        [MaxLength(200)]
        public string Tedarikci_Urun_Kodu { get; set; }


    }
}
