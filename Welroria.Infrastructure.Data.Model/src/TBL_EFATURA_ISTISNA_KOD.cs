/*
 * Maps an EFATURA_ISTISNA_KODLARI row holding a code, its name and an Aktif flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    [Table("EFATURA_ISTISNA_KODLARI")]
    public class TBL_EFATURA_ISTISNA_KOD : IEntity
    {
        public int Id { get; set; }

        public string Istisna_Kodu { get; set; }

        public string Istisna_Adi { get; set; }

        public bool Aktif { get; set; }
    }
}
