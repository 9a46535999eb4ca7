/*
 * Maps a SORUMLULUK_MERKEZI row holding a named entry that can optionally link to a price type and
 * to a TBL_CARI record.
 */
using Welroria.Infrastructure.Data.Model.Cari;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Sorumlluk Merkezleri
    /// </summary>
    [Table("SORUMLULUK_MERKEZI")]
    public class TBL_SORUMLULUK_MERKEZI: IEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// The name is capped at 100 characters.
        /// </summary>
        [MaxLength(100)]
        public string SorumlulukMerkeziAdi { get; set; }

        /// <summary>
        /// Both keys are nullable, so a row can exist without either link, and the matching
        /// navigation then stays null.
        /// </summary>
        public int? FiyatTipi_Id { get; set; }

        public int? Cari_Id { get; set; }

        #region Tablo Arası İlişki

        public virtual Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI FiyatTipi {get;set;}

        public virtual Welroria.Infrastructure.Data.Model.Cari.TBL_CARI Cari {get;set;}

        #endregion
    }
}
