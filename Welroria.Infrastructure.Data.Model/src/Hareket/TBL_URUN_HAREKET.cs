using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Finans;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// Bir evrak içerisindeki ürün satırlarının hareketlerini tutar.
    /// </summary>
    [Table("URUN_HAREKETLERI")]
    public class TBL_URUN_HAREKET : IEntity, ISube
    {
        #region Constant Properties
        /// <summary>
        /// Starts the three cost fields at 0, so new lines save 0 rather than NULL into these
        /// nullable columns unless they are overwritten.
        /// </summary>
        public TBL_URUN_HAREKET()
        {
            Fifo_Maliyet = 0;
            Lifo_Maliyet = 0;
            Ortalama_Maliyet = 0;
        }
        /// <summary>
        /// Ürün Hareketlerinin Id&#39;si
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Yapılan Referans Evrakın Objesi
        /// </summary>
        public virtual TBL_EVRAK Evrak
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Faturanın Evrak_Id değeri
        /// </summary>
        public int Evrak_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Ürün nesnesi
        /// </summary>
        public virtual TBL_URUN Urun
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Ürün tablosunun Ürün_Id değeri
        /// </summary>
        public int Urun_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin evrak birimi objesi
        /// </summary>
        public virtual TBL_URUN_BIRIM Evrak_Birim
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin evrak birimi Id değeri
        /// </summary>
        public int Evrak_Birim_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin ana birim Objesi
        /// </summary>
        public virtual TBL_URUN_BIRIM Ana_Birim
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin ana birim Id Değeri
        /// </summary>
        public int Ana_Birim_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Seri Bilgisi
        /// </summary>
        public virtual List<TBL_URUN_SERIHAREKET> Seri_Hareket
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Miktarları
        /// </summary>
        public double Evrak_Miktar
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Miktarları
        /// </summary>
        public double Ana_Miktar
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket yapıldığı depo bilgisi
        /// </summary>
        public virtual Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO Depo
        {
            get;
            set;
        }
        /// <summary>
        /// Depo Referans Tablosunun Id'si
        /// </summary>
        public int Depo_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Fiyatları
        /// </summary>
        public double Ana_Fiyat
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Fiyatları
        /// </summary>
        public double Orj_Fiyat
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Maliyetleri
        /// </summary>
        public double Orj_Maliyet
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Kdv oran&#39;ları
        /// </summary>
        public int Kdv_Oran
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Kdv tutar&#39;ları
        /// </summary>
        public double Kdv_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin İskontoları
        /// </summary>
        public double Iskonto_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket yapıldığı şube bilgisi
        /// </summary>
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Yapıldığı Şube
        ///  Bilgisi
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Plasiyerin işlediği Id değeri
        /// </summary>
        public Nullable<int> Plasiyer_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin hangi barkod üzerinden yapıldığı
        /// </summary>
        public string Barkod
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin hangi stok kodu üzerinden yapıldığı
        /// </summary>
        public string StokKodu
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerin Bağlı Olduğu Detaylı Özet Tablosu
        /// </summary>
        public List<TBL_URUN_HAREKET_OZET> Urun_Hareket_Ozet
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin bağlı olduğu Plasiyer
        /// </summary>
        public virtual TBL_PLASIYER Plasiyer { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Tarih Değeri
        /// </summary>
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Kuru Değeri
        /// </summary>
        public Double Kur { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Döviz Cinsi
        /// </summary>
        public virtual TBL_PARA_BIRIMI Doviz_Cinsi { get; set; }
        /// <summary>
        /// Ürün Hareketlerin Döviz Cinsi Id Değeri
        /// </summary>
        public int Doviz_Cinsi_Id { get; set; }
        /// <summary>
        /// URUN_RECETE_LISTE Tablosuna Lİnklemek Isteyenler Icin
        /// </summary>
        public Nullable<int> Recete_Id { get; set; }
        /// <summary>
        /// URUN_RECETE_LISTE Tablosuna Lİnklemek Isteyenler Icin
        /// </summary>
        public virtual TBL_URUN_RECETE_LISTE Recete { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Orijinal Tipe Vergiyle Beraber Fiyatı
        /// </summary>
        public double Orj_Fiyat_VergiDahil { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Ana Tipe Vergiyle Beraber Fiyatı
        /// </summary>
        public double Ana_Fiyat_VergiDahil { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Serbest Metin Açıklaması
        /// </summary>
        [MaxLength(255)]
        public string Satir_Aciklama { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Satır İsmi
        /// </summary>
        [MaxLength(255)]
        public string Satir_Isim { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Referans Aldığı Sorumluluk Merkezi
        /// </summary>
        public Nullable<int> SorumlulukMerkezi_Id { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Referans Aldığı Ürün Bedeni
        /// </summary>
        public Nullable<int> Beden_Id { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Bağlı Olduğu Ürün Bedeni
        /// </summary>
        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }
        /// <summary>
        /// Ürün Hareketlerine Bağlı Yakıt Hareketleri
        /// </summary>
        public virtual List<TBL_YAKIT_HAREKET> Yakit_Hareketleri { get; set; }
        /// <summary>
        /// Ürün Hareketlerine Bağlı Vergi Detayları
        /// </summary>
        public virtual List<TBL_URUN_VERGI_DETAY> Urun_Vergiler { get; set; }
        /// <summary>
        /// FIFO Maliyetiyle Hesaplanan Maliyet
        /// </summary>
        public Nullable<double> Fifo_Maliyet { get; set; }
        /// <summary>
        /// LIFO Maliyetiyle Hesaplanan Maliyet
        /// </summary>
        public Nullable<double> Lifo_Maliyet { get; set; }
        /// <summary>
        /// Ortalama Maliyetiyle Hesaplanan Maliyet
        /// </summary>
        public Nullable<double> Ortalama_Maliyet { get; set; }
        /// <summary>
        /// Stored as a string, not as an int document id.
        /// </summary>
        public string Fifo_Evrak_Id { get; set; }
        /// <summary>
        /// İskonto oranını string değer olarak tutar.
        /// </summary>
        public string Iskonto_Oran { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin KDV_Muafiyet_Kodu
        /// </summary>
        [MaxLength(20)]
        public string KDV_Muafiyet_Kodu { get; set; }
        /// <summary>
        /// Iskontodarin KDV Dahil olup Olmadigi
        /// </summary>
        public bool IskontoKDVDahil { get; set; }
        /// <summary>
        /// Karşılanan Ürünlerin Miktarı
        /// </summary>
        public double Karsilanan_Miktar { get; set; }
        /// <summary>
        /// Maliyet Taşınırken KDV Oranın Maliyeti Artıyorsa Maliyete Eklenip Eklenmemeğine Karar Verir
        /// </summary>
        public int Maliyet_KDV { get; set; }
        /// <summary>
        /// Ürün Promosyonunun Referans Id'si
        /// </summary>
        public Nullable<int> Promosyon_Id { get; set; }
        /// <summary>
        /// Ürün Fiyat Tipi
        /// </summary>
        public Nullable<int> Fiyat_Tipi_Id { get; set; }
        /// <summary>
        /// Ürün siparişlerinde verilen iadelerin miktarını işler
        /// </summary>
        public Nullable<double> Iade_Miktar { set; get;}
        #endregion
    }
}
