using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// The document header. Product lines, account lines and summaries all hang off Id, while
    /// shipping records refer to Evrak_Guid.
    /// </summary>
    [Table("EVRAKLAR")]
    /// <summary>
    /// Tablodaki tüm evrakların bilgisini bulunduran evrak tablosudur.
    /// Evrak Tablosu ürün ve cari hareketlerin bağlı olduğu tablodur.
    /// </summary>
    public class TBL_EVRAK : IEntity, ISube
    {
        #region Constant Properties
        /// <summary>
        /// Herhangi bir tipli hareketin Id&#39;sidir.
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakın tarihidir.
        /// </summary>
        public System.DateTime Evrak_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakın tipini bildiren EvrakTipi&#39;dir.
        /// Evrak Tipi Enum değeri olarak tutulmaktadır.
        /// </summary>
        public int Evrak_Tipi
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakın iade evrakı olup olmadığını belirtir.
        /// </summary>
        public bool Iade
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakın kayıt edildiği tarih bilgisi
        /// </summary>
        [Required(ErrorMessage = "Kayit eden kullanıcı parametre olarak gönderilmelidir")]
        public System.DateTime Kayit_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Güncelleme yapıldığı tarih bilgisi
        /// </summary>
        public Nullable<System.DateTime> Guncelleme_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakı kayıt eden kullanıcı
        /// </summary>
        public virtual TBL_KULLANICI Kayit_Kullanici
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakı güncelleyen kullanıcı
        /// </summary>
        public virtual TBL_KULLANICI Guncelleyen_Kullanici
        {
            get;
            set;
        }
        /// <summary>
        /// Evrakı güncelleyen kullanıcı referans id
        /// </summary>
        public Nullable<int> Guncelleyen_Kullanici_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Kayıt eden kullanıcı referans id
        /// </summary>
        public int Kayit_Kullanici_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Tüm fatura kalemlerinin toplamıdır.
        /// </summary>
        public double Toplam_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Faturanın KDV bilgisini tutar.
        /// </summary>
        public double Toplam_KDV
        {
            get;
            set;
        }
        /// <summary>
        /// Tüm İskontoların Toplamı
        /// </summary>
        public double Toplam_Iskonto
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın genel iskontosunu tutar.
        /// </summary>
        public double Iskonto1
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak üzerinden yapılan satışların puan toplamıdır.
        /// </summary>
        public double Kazanilan_Puan
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak üzerinden harcanan puan.
        /// </summary>
        public double Kullanilan_Puan
        {
            get;
            set;
        }
        /// <summary>
        /// Bilgilendirme amaçlı verilen para kaydıdır.
        /// </summary>
        public double Verilen_Para
        {
            get;
            set;
        }
        /// <summary>
        /// Sanal Yazdır Tokenı
        /// </summary>
        public int Yazdir
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura Numarasının Tutulduğu Alan
        /// </summary>
        public string Fatura_No
        {
            get;
            set;
        }
        /// <summary>
        /// Faturaya özel açıklama metninin tutulduğu alan.
        /// </summary>
        public string Aciklama
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak döviz cinsi
        /// Param: TBL_PARA_BIRIMI
        /// </summary>
        public virtual TBL_PARA_BIRIMI Evrak_Doviz
        {
            get;
            set;
        }

        /// <summary>
        /// Evrağın Orjin Id'sini Tutar
        /// </summary>
        public Nullable<int> Evrak_Orj_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Orjin Kurunu Tutar
        /// </summary>
        public System.Double Evrak_Orj_Kur
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Orjin Tutarını Tutar
        /// </summary>
        public System.Double Evrak_Orj_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Orjin Borcunu Tutar
        /// </summary>
        public double Evrak_Orj_Borc
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Orjin Kurunu Tutar
        /// </summary>
        public System.Double Orj_Kur
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Cari Id'sini Tutar
        /// </summary>
        public Nullable<int> Cari_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın Şube Id'sini Tutar
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kaynak Depo Id'sini Tutar.
        /// </summary>
        public int? Kaynak_Depo_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hedef Depo Id'sini Tutar.
        /// </summary>
        public int? Hedef_Depo_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak masanın Id bilgisi
        /// </summary>
        public Nullable<int> Masa_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Sevk Tarihi 
        /// </summary>
        public Nullable<System.DateTime> Sevk_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için ilk açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama1
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için ikinci açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama2
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için üçüncü açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama3
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için dördüncü açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama4
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için beşinci açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama5
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için altıncı açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama6
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için yedinci açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama7
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için sekizinci açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama8
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için dokuzuncu açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama9
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için onuncu açıklama alanı
        /// </summary>
        [MaxLength(255)]
        public string Aciklama10
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için kontrole açıldığı tarih
        /// </summary>
        public Nullable<System.DateTime> Kontrol_Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Fatura evrakları için kontrolü yapan kullanıcı referans id
        /// </summary>
        public Nullable<int> Kontrol_Kullanici_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Sorumluluk Merkezi Referans Id
        /// </summary>
        public Nullable<int> SorumlulukMerkezi_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın hangi terminalden yapıldığı bilgisi.
        /// </summary>
        public Nullable<int> Terminal_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrağın E-Fatura Guid Değeri
        /// </summary>
        public string EFatura_Guid { get; set; }
        /// <summary>
        /// Evrağın e-faturasındaki hata mesajının tutulduğu alan
        /// </summary>
        public string EFatura_Hata_Mesaj { get; set; }
        /// <summary>
        /// EFaturasının Türünü Belirlediğimiz Alan
        /// </summary>
        public Nullable<int> EFatura_Turu { get; set; }
        /// <summary>
        /// E-Faturası Onayladığı Tarih
        /// </summary>
        public Nullable<System.DateTime> EFatura_Onay_Tarih { get; set; }
        /// <summary>
        /// E-Faturayı Onaylayan Kullanıcı
        /// </summary>
        public Nullable<int> EFatura_Onay_Kullanici_Id { get; set; }
        /// <summary>
        /// E-Faturayı Onaylayan  Terminal
        /// </summary>
        public Nullable<int> EFatura_Onay_Terminal { get; set; }
        /// <summary>
        /// Kesilmiş E-Faturanın Resmi Fatura Numarası
        /// </summary>
        public string EFatura_Fatura_Numarasi { get; set; }
        /// <summary>
        /// Evrak Takip için kullanılan GUID 
        /// </summary>
        public System.Guid Evrak_Guid { get; set; }
        /// <summary>
        /// Sipariş Kargoya Verilme Durumu Takibi
        /// </summary>
        public Nullable<System.DateTime> Teslim_Tarih { get; set; }
        /// <summary>
        /// Sipariş Kargoya Verilme Kullanıcısı
        /// </summary>
        public Nullable<int> Teslim_Kullanici_Id { get; set; }
        /// <summary>
        /// Sipariş Kargo Takip Numarası
        /// </summary>
        public string Kargo_Takip_Numarasi { get; set; }
        /// <summary>
        /// Kargo kodu
        /// </summary>
        public string Kargo { get; set; }
        /// <summary>
        /// Evrak'ın işlendiği Vardiya
        /// </summary>
        public Nullable<int> Vardiya_Id { get; set; }
        /// <summary>
        /// Faturanın UUID değeri.
        /// </summary>
        public Nullable<System.Guid> Fatura_UUID { get; set; }
        /// <summary>
        /// Evrak Kilitlenip Kilitlenmemesi ile ilgili true yada false döndürür.
        /// </summary>
        public bool Kilitli { get; set; }
        /// <summary>
        /// Evrakın aktif olup olmadığını belirtir.
        /// </summary>
        public bool Aktif { get; set; }
        /// <summary>
        /// Evrak Teslimat Cari Id'si
        /// </summary>
        public int? Teslimat_Cari_Id { get; set; }
        /// <summary>
        /// Evrakın bağlı olduğu kargonun GUID değeri
        /// </summary>
        public Nullable<System.Guid> Kargo_Guid { get; set; }
        /// <summary>
        /// Evrakın bağlı olduğu kargo gönderim durumunun GUID değeri
        /// </summary>
        public Nullable<System.Guid> Kargo_Gonderim_Guid { get; set; }
        /// <summary>
        /// Evrak kargoya gönderilince bu alanda malın takip bilgisi tutulur
        /// </summary>
        [MaxLength(300)]
        public string Kargo_Takip_URL { get; set; }
        /// <summary>
        /// Evrak kargoya gönderilince bu alanda malın durumu tutulur
        /// </summary>
        [MaxLength(300)]
        public string Kargo_Durumu { get; set; }
        /// <summary>
        /// Evrak kargoya gönderilince bu alanda desi çıkartılır tutulur
        /// </summary>
        public double? Kargo_Desi { get; set; }
        /// <summary>
        /// Adsiyon müşteri adına açılan masa numarasını tutar
        /// </summary>
        [MaxLength(100)]
        public string Adisyon_Masa_Numarasi { get; set; }
        /// <summary>
        /// Adisyonun UUID değeri.
        /// </summary>
        public Nullable<Guid> Adisyon_UUID { get; set; }
        /// <summary>
        /// Adisyon belge numarası
        /// </summary>
        [MaxLength(16)]
        public string Adisyon_Belge_Numarasi { get; set; }
        /// <summary>
        /// Adisyonun onaylandığı tarih
        /// </summary>
        public Nullable<System.DateTime> Adisyon_Onay_Tarih { get; set; }
        #endregion
        #region Reference Properties
        /// <summary>
        /// Evrak Terminal Tablosunun Terminal_Id değeri ile bire bir ilişkili TBL_TERMINAL Objesi
        /// </summary>
        public virtual TBL_TERMINAL Terminal
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Kontrol Eden Kullanıcı TBL_KULLANICI Objesi
        /// Evrakın kontrolü yapan kullanıcı
        /// </summary>
        public virtual TBL_KULLANICI Kontrol_Kullanici
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Teslim Eden Kullanıcı TBL_KULLANICI Objesi
        /// Evrakın teslimatını gerçekleştiren kullanıcı
        /// </summary>
        public virtual TBL_KULLANICI Teslim_Kullanici
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Yapıldığı Kaynak Depo
        /// </summary>
        public virtual TBL_DEPO Kaynak_Depo
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Yapıldığı Hedef Depo
        /// </summary>
        public virtual TBL_DEPO Hedef_Depo
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak'ın bağlı olduğu Cari
        /// </summary>
        public virtual TBL_CARI Cari
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak'ın bağlı olduğu Şube
        /// </summary>
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak'ın bağlı olduğu ürün hareketleri TBL_URUN_HAREKET Listesi
        /// </summary>
        public virtual List<TBL_URUN_HAREKET> Urun_Hareketler
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak'ın bağlı olduğu hesap hareketleri TBL_CARI_HESAP_HAREKET Listesi
        /// </summary>
        public virtual List<TBL_CARI_HESAP_HAREKET> Hesap_Hareket
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak'ın bağlı olduğu ürün hareket özetleri Listesi
        /// </summary>
        public virtual List<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozetler
        {
            get;
            set;
        }
        /// <summary>
        /// Adisyonun bağlı olduğu masa bilgisi.
        /// </summary>
        public virtual TBL_MASA Masa { get; set; }
        /// <summary>
        /// Evrakın bağlı olduğu Sorumluluk Merkezi nesnesi
        /// </summary>
        public virtual TBL_SORUMLULUK_MERKEZI SorumlulukMerkezi { get; set; }
        /// <summary>
        /// Evrakın bağlı olduğu Vardiya
        /// </summary>
        public virtual TBL_VARDIYA_HAREKET Vardiya { get; set; }
        #endregion
    }
}
