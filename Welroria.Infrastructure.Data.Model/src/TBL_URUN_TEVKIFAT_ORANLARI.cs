/*
 * Maps a URUN_TEVKIFAT_ORANLARI row holding a code of up to four characters, its name and a rate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    [Table("URUN_TEVKIFAT_ORANLARI")]
    public class TBL_URUN_TEVKIFAT_ORANLARI : IEntity
    {
        public int Id { get; set; }

        [MaxLength(4)]
        public string Tevkifat_Kodu { get; set; }

        public string Tevkifat_Adi { get; set; }

        /// <summary>
        /// The rate is kept as text of at most seven characters, so callers must parse it before
        /// doing any arithmetic.
        /// </summary>
        [MaxLength(7)]
        public string Tevkifat_Oran { get; set; }
    }
}
