/*
 * Maps a CARI_FIYATTIPI_ORANLAR row that pairs a price type with a product group and stores a rate
 * and a Fiyat_Turu value for that pair.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    [Table("CARI_FIYATTIPI_ORANLAR")]
    public class TBL_CARI_FIYATTIPI_ORAN : IEntity
    {
        public int Id { get; set; }
        
        public int Fiyat_Tipi_Id { get; set; }

        public int Grup_Id { get; set; }

        /// <summary>
        /// Stored as a double, so arithmetic on the rate is subject to binary rounding.
        /// </summary>
        public double Oran { get; set; }

        public int Fiyat_Turu { get; set; }

        #region Tablolar Arası
        public virtual Cari.TBL_CARI_FIYATTIPI Cari_FiyatTipi { get; set; }

        public virtual Urun.TBL_URUN_GRUP Urun_Grup { get; set; }
        #endregion
    }
}
