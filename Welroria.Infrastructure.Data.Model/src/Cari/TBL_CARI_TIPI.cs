/*
 * Account type entity for the CARI_TIPLERI table, with its active and required document types kept
 * as plain strings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Localization;

namespace Welroria.Infrastructure.Data.Model.Cari
{
    [Table("CARI_TIPLERI")]
    public class TBL_CARI_TIPI : IEntity
    {
        public int Id { get; set; }
        public string Cari_Tipi { get; set; }
        public string Aktif_Evrak_Turleri { get; set; }
        public string Zorunlu_Evrak_Turleri { get; set; }
    }
}
