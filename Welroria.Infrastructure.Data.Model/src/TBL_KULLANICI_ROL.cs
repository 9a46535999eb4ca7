/*
 * Maps a KULLANICI_ROLLER row holding a role name and an optional maximum discount, which is null
 * when none is set.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    [Table("KULLANICI_ROLLER")]
    public class TBL_KULLANICI_ROL : IEntity
    {
        /// <summary>
        /// Operasyoein Bilgileri
        /// </summary>
        public int Id { get; set; }

        public string RolAdi { get; set; }
        public double? Maksimum_Iskonto { get; set; }

    }
}
