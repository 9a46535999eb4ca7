using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Müşteriden alınan Çek ve Senetler
    /// </summary>
    [Table("CEK_SENETLER")]
    public class TBL_CEKSENET : IEntity
    {
        /// <summary>
        /// A cheque or note taken from a customer; Karsiliksiz and Iade flag bounced and returned
        /// items separately.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Çekin yada senedin numarası
        /// </summary>
        [MaxLength(100)]
        public string Cek_Numarasi { get; set; }

        /// <summary>
        /// Çekin yada senedin vadesi
        /// </summary>
        public DateTime Vade_Tarih { get; set; }

        /// <summary>
        /// Çek Sahibi
        /// </summary>
        [MaxLength(100)]
        public string Sahibi { get; set; }

        /// <summary>
        /// Bankası Adı
        /// </summary>
        [MaxLength(100)]
        public string Banka_Adi { get; set; }

        /// <summary>
        /// Çekin yada senedin şubesi
        /// </summary>
        [MaxLength(60)]
        public string Sube_Adi { get; set; }

        [MaxLength(100)]
        public string HesapNumarasi { get; set; }

        /// <summary>
        /// Çek yada senet icra edilmiş ise buraya dosya adı giriliyor
        /// </summary>
        [MaxLength(100)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Müşterinin ekstresindeki ödeme yeri
        /// </summary>
        public int SonPozisyonId { get; set; }

        public int Tip { get; set; }
        /// <summary>
        /// The amount is stored as a double, so sums can drift slightly in floating point.
        /// </summary>
        public double Tutar { get; set; }
        public bool Karsiliksiz { get; set; }
        public bool Iade { get; set; }

        /// <summary>
        /// Çekin tahsilatının girildiği tarih
        /// </summary>
        public DateTime? Tahsilat_Tarih { get; set; }

        /// <summary>
        /// Tahsilatı kaimesi onaylayan kullanıcı
        /// </summary>
        public int? Tahsilat_Onay_Kullanici_Id { get; set; }

        /// <summary>
        /// Tahsilatın kaimesi olarak onalanma tarihi
        /// </summary>
        public DateTime? Tahsilat_Onay_Tarih { get; set; }
    }
}
