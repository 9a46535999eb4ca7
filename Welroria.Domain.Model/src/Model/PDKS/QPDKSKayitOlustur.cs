using System;

namespace Welroria.Domain.Model.Model.PDKS
{
    /// <summary>
    /// Request to create a time-tracking entry for a user at a given time.
    /// </summary>
    public class QPDKSKayitOlustur
    {
        public Int32 Kullanici_Id { get; set; }

        /// <summary>
        /// True => Giriş Kaydı; False => Çıkış Kaydı
        /// Null olmasını istemiyorum, değer setlenecek ve ona göre firma ayarlarından otomatik hesaplanacak
        /// </summary>
        public Boolean? Giris { get; set; }

        public string Aciklama { get; set; }

        public DateTime Tarih { get; set; }
    }
}
