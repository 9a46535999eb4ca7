/*
 * Maps a URUN_LOTPARTI row that records a lot number and a batch number for one product, along
 * with a date and a description. It links to that product and to the summary movement rows for the
 * lot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    [Table("URUN_LOTPARTI")]
    public class TBL_URUN_LOTPARTI : IEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// Both numbers are capped at 50 characters and nothing here requires either one to be set.
        /// </summary>
        [MaxLength(50)]
        public string PartiNumarasi { get; set; }

        [MaxLength(50)]
        public string LotNumarasi { get; set; }

        public DateTime Tarih { get; set; }

        public int Urun_Id { get; set; }

        [MaxLength(150)]
        public string LotAciklama { get; set; }

        #region Tablolar Arası İlişki

        /// <summary>
        /// Navigation to the product whose key is Urun_Id.
        /// </summary>
        public virtual TBL_URUN Urun { get; set; }
        /// <summary>
        /// Lot'un hareketleri
        /// </summary>
        public virtual IList<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozet { get; set; }
        #endregion
    }
}
