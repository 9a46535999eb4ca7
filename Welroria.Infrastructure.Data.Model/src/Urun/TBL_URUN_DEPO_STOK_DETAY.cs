/*
 * Maps a URUN_DEPO_STOK_DETAYLAR row that ties one product to one depot, with minimum, maximum and
 * current stock levels and a shelf number.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Sistemdeki depolarda ürünlerin olacağı Min, Max stok miktarları
    /// </summary>
    [Table("URUN_DEPO_STOK_DETAYLAR")]
    public class TBL_URUN_DEPO_STOK_DETAY : IEntity
    {
        public int Id { get; set; }

        public int Urun_Id { get; set; }

        public int Depo_Id { get; set; }

        /// <summary>
        /// Nothing here keeps MinimumStok at or below MaximumStok, or keeps Stok within that range.
        /// </summary>
        public double MinimumStok { get; set; }
        public double MaximumStok { get; set; }

        public double Stok { get; set; }

        public string RafNo { get; set; }

        #region Tablolar Arasi
        public virtual TBL_URUN Urun { get; set; }

        public virtual TBL_DEPO Depo { get; set; }

        #endregion
    }
}
