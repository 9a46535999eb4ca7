/*
 * Plain data holders with no logic. QDevirBilgi pairs a CariKod with a Bakiye amount, an Alacak
 * flag and an optional Puan, PuanAlacak and Tarih. QVirmanBilgi links KCariKod and HCariKod with a
 * Tutar, a Kur, a Taksit count, an optional linked document UUID, invoice data and a user.
 */
using System;

namespace Welroria.Business.Data
{
    public class QDevirBilgi
    {
        public string CariKod { get; set; }
        public Double Bakiye { get; set; }
        public bool Alacak { get; set; }
        public Double? Puan { get; set; }
        public bool? PuanAlacak { get; set; }
        public DateTime? Tarih { get; set; }
    }


    public class QVirmanBilgi
    {
        public Guid? Bagli_Evrak_UUID { get; set; }
        public string KCariKod { get; set; }
        public string HCariKod { get; set; }
        public Double Tutar { get; set; }
        public Domain.Model.Model.Invoice.QInvoice FaturaBilgi { get; set; }
        public Double Kur { get; set; }
        /// <summary>
        /// This QUser is the Domain.Model type, not the nested KULLANICILAR.QUser.
        /// </summary>
        public Domain.Model.QUser User { get; set; }
        public int Taksit { get; set; }
    }
}
