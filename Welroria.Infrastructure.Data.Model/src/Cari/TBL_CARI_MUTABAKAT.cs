/*
 * Reconciliation record for one current account (Cari_Id) and period (Donem), mapped to the
 * CARI_MUTABAKATLAR table. It holds the balance with the BA and BS totals and counts, the e-mail
 * text with its send count, sender and time, and the form text with its approval time and
 * approving user.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Hareket;
using System.ComponentModel.DataAnnotations;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Infrastructure.Data.Model.Cari
{
    [Table("CARI_MUTABAKATLAR")]
    public class TBL_CARI_MUTABAKAT : IEntity
    {
        public int Id { get; set; }
        public int Cari_Id { get; set; }

        /// <summary>
        /// Validation and schema generation limit the period to 50 characters. eMail_Icerik and
        /// MutabakatFormu carry no length limit.
        /// </summary>
        [MaxLength(50)]
        public string Donem { get; set; }
        
        public double Bakiye { get; set; }
        public double BA { get; set; }
        public double BS { get; set; }
        public int BAAdet { get; set; }
        public int BSAdet { get; set; }
        public string eMail_Icerik { get; set; }
        public int eMail_Gonderim_Sayisi { get; set; }
        /// <summary>
        /// The sender id and send time are nullable, so a record can exist with neither one set.
        /// </summary>
        public int? eMail_Gonderen_Kullanici_Id { get; set; }
        public DateTime? eMail_Gonderim_Tarihi { get; set; }
        public string MutabakatFormu { get; set; }
        public DateTime? Mutabakat_Onay_Tarih { get; set; }
        public int? Mutabakat_Onay_Kullanici_Id { get; set; }

        public virtual TBL_CARI Cari { get; set; }  
        /// <summary>
        /// Two navigations point at TBL_KULLANICI, and no [ForeignKey] attribute ties them to the
        /// nullable id properties above.
        /// </summary>
        public virtual TBL_KULLANICI Onaylayan_Kullanici { get; set; }
        public virtual TBL_KULLANICI eMail_Gonderen_Kullanici { get; set; }
    }
}
