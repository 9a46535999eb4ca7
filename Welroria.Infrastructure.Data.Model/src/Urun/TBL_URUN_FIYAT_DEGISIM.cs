using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Bu cihaz önceki butun fiayt değişimlerini hatrlıyor
    /// </summary>
    [Table("URUN_FIYAT_DEGISIMLERI")]
    public class TBL_URUN_FIYAT_DEGISIM : IEntity
    {
        /// <summary>
        /// An audit row for each price change, keeping both the old and the new price.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// hangi liste?
        /// </summary>
        public int? Fiyat_Liste_Id { get; set; }

        /// <summary>
        /// Satış/Alış hangisi değiştiriliyor
        /// </summary>
        public bool Satis_Fiyat { get; set; }

        /// <summary>
        /// Güncellen Fiyat
        /// </summary>
        public double Guncel_Fiyat { get; set; }

        /// <summary>
        /// Değiştirilmenden önce fiyat
        /// </summary>
        public double Eski_Fiyat { get; set; }

        /// <summary>
        /// Değişim Tarihi
        /// </summary>
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Fiyatı Kim Değiştirdi?
        /// </summary>
        public int Kullanici_Id { get; set; }

        /// <summary>
        /// Hangi terminalde değiştirdi?
        /// </summary>
        public int Terminal_Id { get; set; }

        /// <summary>
        /// Hangi Üründe Değiştirildi?
        /// </summary>
        public int Urun_Id { get; set; }
    }
}
