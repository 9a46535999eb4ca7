using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Infrastructure.Data.Model.Kullanıcı
{
    /// <summary>
    /// A user row carries its own cash register, warehouse and branch ids as non-nullable ints, so
    /// a new user needs existing values for all three before it can be saved.
    /// </summary>
    [Table("KULLANICILAR")]
    /// <summary>
    /// Programdaki bütün kullanıcıları barındırır.
    /// </summary>
    public class TBL_KULLANICI : IEntity, ISube
    {
        #region Constant Properties
        /// <summary>
        /// Kullanıcının Id'sini taşır.
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// İlgili kullanıcının barkodunu taşır.
        /// </summary>
        public string Barkot
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının adını taşır
        /// </summary>
        public string Ad
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının soyadını taşır
        /// </summary>
        public string Soyad
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının telefon numarasını taşır
        /// </summary>
        public string Telefon
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Adresini taşır.
        /// </summary>
        public string Adres
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının TC Kimlik numarasını taşır.
        /// </summary>
        public string TC_Kimlik_No
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Kasa nesnesini taşır.
        /// </summary>
        public TBL_KASA Kasa
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Kasa_Id'sini taşır.
        /// </summary>
        public int Kasa_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının kullanıcı adını taşır.
        /// </summary>
        [Required]
        public string KullaniciAdi
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Şifresini taşır.
        /// </summary>
        [Required]
        public string Sifre
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Atandığı Depo Nesnesini taşır.
        /// </summary>
        public TBL_DEPO Depo
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Atandığı DepoId`sini taşır.
        /// </summary>
        public int Depo_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Bakiyesini taşır. 
        /// </summary>
        public double Bakiye
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının hangi şube nesnesine bağlı olduğunu taşır
        /// </summary>
        public TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının hangi şubeye Id'sine bağlı olduğunu taşır
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının bilgilerini aynı anda açılan istemcilerden kontrol etmek için tutulan session değeridir.
        /// </summary>
        public string KullaniciSessionId
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Entegrasyon Kodu bilgisi
        /// </summary>
        public string EntegrasyonKodu
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Sorumluluk Kodu 
        /// </summary>
        public string SorumlulukKodu
        {
            get;
            set;
        }
        /// <summary>
        /// An int with no null allowed, so 0 is stored whenever no default document has been
        /// chosen.
        /// </summary>
        public int VarsayilanEvrak
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Plasiyer_Id bilgisi 
        /// </summary>
        public int? PlasiyerId
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Rol_Id bilgisi 
        /// </summary>
        public int? RolId { get; set; }

        /// <summary>
        /// Kullanıcının Cari_Id bilgisi
        /// </summary>
        public int? Cari_Id { get; set; }
        /// <summary>
        /// A non-nullable Guid defaults to Guid.Empty unless the caller assigns one.
        /// </summary>
        public System.Guid Kullanici_Guid
        {
            get;
            set;
        }
        #endregion

        #region Reference Properties
        /// <summary>
        /// Kullanıcının Atandığı Plasiyer Nesnesini taşır.
        /// </summary>
        public virtual TBL_PLASIYER Plasiyer
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Yetkilerini Taşır
        /// </summary>
        public virtual IList<TBL_KULLANICI_YETKI> Yetkiler
        {
            get;
            set;
        }

        /// <summary>
        /// Kullanıcının Müşterilerini Taşır
        /// </summary>
        public virtual IList<TBL_CARI> Musteriler
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Kayıt ettiği Evrakları Taşır
        /// </summary>
        public virtual IList<TBL_EVRAK> Kayitli_Evraklar
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Güncelleme ettiği Evrakları Taşır
        /// </summary>
        public virtual IList<TBL_EVRAK> Guncellenen_Evraklar
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Oluşturduğu Projeleri Taşır
        /// </summary>
        public virtual IList<TBL_URUN_RECETE_LISTE> Olusturulan_Projeler
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Onayladığı Mutabakatları Taşır
        /// </summary>
        public virtual IList<TBL_CARI_MUTABAKAT> Onaylanan_Mutabakatlar { get; set; }
        /// <summary>
        /// Kullanıcının Email Gönderdiği Mutabakatları Taşır
        /// </summary>
        public virtual IList<TBL_CARI_MUTABAKAT> Email_Gonderilen_Mutabakatlar { get; set; }

        /// <summary>
        /// Kullanıcı Tablosunun Cari Table ile Bire Bir Referans İlişkisini Taşır.
        /// </summary>
        public virtual TBL_CARI Cari { get; set; }
        #endregion

        #region Static Methods
        /// <summary>
        /// Builds a new placeholder on every call, so changes to one instance never leak into
        /// another. The "*" values satisfy the Required checks on KullaniciAdi and Sifre.
        /// </summary>
        public static TBL_KULLANICI TanımsızKullanıcı
        {
            get
            {
                return new TBL_KULLANICI() { KullaniciAdi = "*", Sifre = "*" };
            }
        }
        #endregion
    }
}
