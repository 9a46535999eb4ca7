using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Depo Bilgileri - Depo'ların bulunduğu şubeler
    /// </summary>
    [Table("DEPOLAR")]
    public class TBL_DEPO : IEntity, ISube
    {
        /// <summary>
        /// Operasyoein Bilgileri
        /// </summary>
        public int Id { get; set; }

        [Required]
        public string DepoAd { get; set; }
        
        #region Tablolar arası ilişkiler

        /// <summary>
        /// Deponun şubesi
        /// </summary>
        public virtual TBL_SUBE Sube { get; set; }

        /// <summary>
        /// Hangi Şubede tanımlı
        /// </summary>
        public int Sube_Id { get; set; }

        public int EntegrasyonKodu { get; set; }

        public string DepoUnvan { get; set; }

        public string DepoAdres { get; set; }

        public string DepoVergiNumarasi { get; set; }

        public string DepoVergiDairesi { get; set; }

        /// <summary>
        /// Sistem guid deposu diye bakar
        /// </summary>
        public Guid Depo_Guid { get; set; }

        /// <summary>
        /// Depodan çıkacak bir evrak ise buraya müşterini id sini yazıyoruz
        /// Böyelce cariye ekstreye yansıyor sadece girişler yaparken buraya da kaydediyoruz
        /// </summary>
        public int? Cari_Id { get; set; }

        /// <summary>
        /// Incoming and outgoing movements can be locked separately; the lock date and user record
        /// the last change.
        /// </summary>
        public bool Giris_Kilitli { get; set; }

        public bool Cikis_Kilitli { get; set; }

        public DateTime? Kilit_Guncelleme_Tarih { get; set; }
        
        public int? Kilit_Son_Kullanici_Id { get; set; }
        #endregion

        #region Tablo bazlı ilişki
        /// <summary>
        /// Depodan çıkan evraklar
        /// </summary>
        public virtual IList<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK> Cikis_Evraklar { get; set; }

        /// <summary>
        /// Depoya Giriş Evraklar
        /// </summary>
        public virtual IList<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK> Giris_Evraklar { get; set; }

        /// <summary>
        /// Deponun ürün giriş çıkış hareketleri
        /// </summary>
        public virtual IList<Hareket.TBL_URUN_HAREKET> Depo_Urun_Hareketler { get; set; }

        /// <summary>
        /// Depodaki Kullanıcılar (sorumlular)
        /// </summary>
        public virtual IList<Kullanıcı.TBL_KULLANICI> Kullanicilar { get; set; }

        public virtual IList<TBL_URUN_RECETE> Receteler { get; set; }

        #endregion
      

    }
}
