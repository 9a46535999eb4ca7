/*
 * Currency entity for the PARA_BIRIMLERI table, tied to a branch. It holds reverse collections of
 * the documents, accounts, products and cash boxes that use the currency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Infrastructure.Data.Model.Finans
{
    [Table("PARA_BIRIMLERI")]
    public class TBL_PARA_BIRIMI : IEntity, ISube
    {
        #region Nesneler
        public int Id { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength caps the name
        /// at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ParaBirimAdi { get; set; }

        [Required]
        public string ParaBirimSembol { get; set; }

        [Range(0, Double.MaxValue)]
        public bool AnaParaBirimi { get; set; }
        /// <summary>
        /// The rate is a plain double with no range attribute.
        /// </summary>
        public double Kur { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }

        public virtual IList<TBL_EVRAK> Evraklar { get; set; }
        public virtual IList<TBL_CARI> Musteriler { get; set; }
        public virtual IList<TBL_URUN> Urunler { get; set; }
        public virtual IList<TBL_KASA> Kasalar { get; set; }
        #endregion

        /// <summary>
        /// Leaves all four collections null until they are assigned, so code that reads them must
        /// check for null first.
        /// </summary>
        public TBL_PARA_BIRIMI()
        {
            
        }
    }
}
