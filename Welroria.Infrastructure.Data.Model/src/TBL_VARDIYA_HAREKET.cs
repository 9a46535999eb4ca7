using System;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Vardıya Bilgileri - Hangi Kullanıcı Ne Zaman Sistemde oldu?
    /// Hangi sürede ne satış yaptı, Hangi ödeme tipi ile tahsilat gerçekleştirdi
    /// </summary>
    [Table("VARDIYA_HAREKETLERI")]
    public class TBL_VARDIYA_HAREKET : IEntity
    {
        /// <summary>
        /// A shift is open while Bitis_Tarih is null and closed once an end time is set.
        /// </summary>
        public int Id { get; set; }
     
        public int Kullanici_Id { get; set; }
        public DateTime Baslangic_Tarih { get; set; }
        public DateTime? Bitis_Tarih { get; set; }
        
        public int Terminal_Id { get; set; }

        /// <summary>
        /// Belgeleri son girilen evraka getirmek için tutuyoruz
        /// </summary>
        public string Belge { get; set; }

        /// <summary>
        /// Vurdiyanın şuan çalıştığı şube bilgisi buraya kaydediniyor
        /// </summary>
        public int Sube_Id { get; set; }


        #region Yapılan Nakit POS Tahsilatları
        /// <summary>
        /// Bu vardiya esanasında alınan toplam nakit tutar
        /// </summary>
        public double Nakit { get; set; }

        public double POS { get; set; }

        public double Onaylanan_Nakit { get; set; }
        /// <summary>
        /// The gap between a taken amount and its confirmed counterpart shows the cash or card
        /// difference for the shift.
        /// </summary>
        public double Onaylanan_POS { get; set; }
        #endregion

        /// <summary>
        /// Tahsilatlarım transfer edildiği Ana Kasa
        /// </summary>
        public int? Transfer_Kasa_Id { get; set; }

        /// <summary>
        /// Kasa Devirlerinin onaylayan kullanıcı
        /// </summary>
        public int? Onay_Kullanici_Id { get; set; }

        #region Tablolar Arası
        public virtual TBL_TERMINAL Terminal { get; set; }

        public virtual Kullanıcı.TBL_KULLANICI Kullanici { get; set; }

        public virtual TBL_SUBE Sube { get; set; }

        public virtual Kullanıcı.TBL_KULLANICI Onay_Kullanici { get; set; }

        /// <summary>
        /// Onay_Kasa has no matching Onay_Kasa_Id property, so how it maps to Transfer_Kasa_Id
        /// depends on the model configuration.
        /// </summary>
        public virtual Finans.TBL_KASA Onay_Kasa { get; set; }

        #endregion
    }
}
