using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Yakıt aktarımı için şube bazlı ayarlar
    /// </summary>
    [Table("YAKIT_AKTARIM_AYARLARI")]
    public class TBL_YAKIT_AKTARIM_AYAR : IEntity
    {
        /// <summary>
        /// The settings for one branch are reached through Sube_Id; Sube resolves against it by
        /// Entity Framework naming convention.
        /// </summary>
        public int Id { get; set; }

        public int Sube_Id { get; set; }

        public int Sure { get; set; }

        /// <summary>
        /// MaxLength caps the stored path at 150 characters, and Entity Framework validation
        /// rejects longer values on save.
        /// </summary>
        [MaxLength(150)]
        public string Dosya_Yolu { get; set; }

        [MaxLength(50)]
        public string Aktarim_Format { get; set; }


        [MaxLength(50)]
        public string Filo_CariKodu { get; set; }

        public int Evrak_Tipi { get; set; }

        public int Filo_Evrak_Tipi { get; set; }

        [MaxLength(100)]
        public string SorumlulukMerkezi { get; set; }

        /// <summary>
        /// Eğer ödendi ise otomatik olarak buraya nakit ödeme yaratılır
        /// </summary>
        public int? Nakit_Kasa_Id { get; set; }


        /// <summary>
        /// Eğer kart ile ödendi ise otomatik olarak buraya ödeme yaratılır
        /// </summary>
        public int? Kredi_Kasa_Id { get; set; }

        public string GruplandirilacakFiloAdi { get; set; }

        #region Tablolar Arası
        public virtual TBL_SUBE Sube { get; set; }

        /// <summary>
        /// Nakit_Kasa and Kredi_Kasa both point at the same cash-box table, so each relies on its
        /// own nullable key column.
        /// </summary>
        public virtual Finans.TBL_KASA Nakit_Kasa { get; set; }

        public virtual Finans.TBL_KASA Kredi_Kasa { get; set; }
        #endregion
    }
}
