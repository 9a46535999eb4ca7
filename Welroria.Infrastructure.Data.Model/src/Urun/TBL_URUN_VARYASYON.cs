using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Ürünün varyasyonları
    /// Bu tablo sadece Varyasyonları tutar
    /// </summary>
    [Table("URUN_VARYASYONLAR")]
    public class TBL_URUN_VARYASYON : IEntity
    {
        /// <summary>
        /// A product variant with its own name and price; Ad is required and limited to 255
        /// characters.
        /// </summary>
        public int Id { get; set; }

        public int Urun_Id { get; set; }

        [MaxLength(255)]
        [Required]
        public string Ad { get; set; }

        public double Fiyat { get; set; }

        /// <summary>
        /// İçeri gelen parametre ile set ederek entegrasyonlu eşleme yapabilmek için
        /// </summary>
        public int? Entegre_Urun_Id { get; set; }

        #region Tablolar Arası
        public virtual TBL_URUN Urun { get; set; }

        /// <summary>
        /// Urun and Entegre_Urun both point at the product table, so each needs its own key.
        /// </summary>
        public virtual TBL_URUN Entegre_Urun { get; set; }
        #endregion
    }
}
