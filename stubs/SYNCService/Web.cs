// Stand-in for the part of the accounting service's SOAP client (Web, at
// LocalSettings.SoftwareIntegrationSettings.ServiceURL) that 122's Reference.cs lacks: the client
// class itself and the data classes and enums Reference.cs names but does not hold. Compiled into
// 122. It is a plain SOAP 1.1 client of the methods 122 calls; it sends only to the ServiceURL the
// settings give, and with no address set a call fails the way a call to an unreachable server
// fails. Members are the ones 122 uses.
namespace Welroria.Services.SYNCService.SYNCService
{
    using System;
    using System.Net;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "WebSoap", Namespace = "http://tempuri.org/")]
    public partial class Web : SoapHttpClientProtocol
    {
        object[] Call(string method, params object[] args)
        {
            // With an empty Url, this stub throws a WebException with status ConnectFailure before
            // anything is sent. A client built from the service description makes no such check of
            // its own and hands each call straight to SoapHttpClientProtocol.Invoke.
            if (string.IsNullOrEmpty(Url))
                throw new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
            return Invoke(method, args);
        }

        [SoapDocumentMethod("http://tempuri.org/TimeOutInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int TimeOutInfo()
        {
            return (int)Call("TimeOutInfo")[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Products", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RProduct Products(QSertificate sertifika)
        {
            return (RProduct)Call("Products", sertifika)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DocumentInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RDocumentInfo DocumentInfo(QSertificate sertifika)
        {
            return (RDocumentInfo)Call("DocumentInfo", sertifika)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CreateDocument", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RDocument CreateDocument(QSertificate sertifika, QDocumentHeader header, QDocumentProduct[] products, QDocumentPayment[] payments)
        {
            return (RDocument)Call("CreateDocument", sertifika, header, products, payments)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CreatePayment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RPayment CreatePayment(QSertificate sertifika, QPaymentQuery payment)
        {
            return (RPayment)Call("CreatePayment", sertifika, payment)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Customers", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RCustomer Customers(QSertificate sertifika)
        {
            return (RCustomer)Call("Customers", sertifika)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CustomerBalanceInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RCustomer CustomerBalanceInfo(QSertificate sertifika)
        {
            return (RCustomer)Call("CustomerBalanceInfo", sertifika)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ProductStockInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RProductStockInfo ProductStockInfo(QSertificate sertifika, int[] depolar)
        {
            return (RProductStockInfo)Call("ProductStockInfo", sertifika, depolar)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ProductEdit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RProductEditInfo ProductEdit(QSertificate sertifika, QProduct product)
        {
            return (RProductEditInfo)Call("ProductEdit", sertifika, product)[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CustomerEdit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public RCustomerEditInfo CustomerEdit(QSertificate sertifika, QCustomer customer)
        {
            return (RCustomerEditInfo)Call("CustomerEdit", sertifika, customer)[0];
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QSertificate
    {
        public string Version { get; set; }

        public int AlışFiyatSıraId { get; set; }

        public int SatışFiyatSıraId { get; set; }

        public int BarkodSıraId { get; set; }

        public string ServisKullanıcıAdı { get; set; }

        public string ServisKullanıcıŞifre { get; set; }

        public int Şube { get; set; }

        public string KullanıcıAdı { get; set; }

        public string Şifre { get; set; }

        public int DepoKodu { get; set; }

        public string SorumlulukMerkezi { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum EPaymentType
    {
        // The values are the Cari_Cinsi kinds of a payment row, which 122 casts to this enum.
        Nakit = 0,
        Cari = 1,
        KrediKarti = 2,
        Cek = 3,
        Senet = 4,
        Banka = 5,
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum EProductCardType
    {
        Standart,
        Hizmet,
        Paket,
        Paket_Ana_Urun,
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QProduct
    {
        public string StokKod { get; set; }

        public string ÜrünAdı { get; set; }

        public string[] Barkod { get; set; }

        public string SabitBarkod { get; set; }

        public string Olcu_Birimi { get; set; }

        public string Grup { get; set; }

        public string AltGrup { get; set; }

        public string Doviz { get; set; }

        public double? AlışFiyat { get; set; }

        public double? SatışFiyat { get; set; }

        public double KDVOran { get; set; }

        public int Alis_KDV { get; set; }

        public double IskontoOran { get; set; }

        public double MinimumStok { get; set; }

        public double MaximumStok { get; set; }

        public bool Durum { get; set; }

        public bool SeriNoTakip { get; set; }

        public string Kart_Turu { get; set; }

        public string RafNo { get; set; }

        public string En { get; set; }

        public string Boy { get; set; }

        public string Agirlik { get; set; }

        public string Alan1 { get; set; }

        public string Alan2 { get; set; }

        public string Alan3 { get; set; }

        public string Alan4 { get; set; }

        public string Model { get; set; }

        public string Marka { get; set; }

        public string Uretici { get; set; }

        public string Mensei { get; set; }

        public string Renk { get; set; }

        public string Beden { get; set; }

        public string EskiKod { get; set; }

        public string MuhasebeKodu { get; set; }

        public string Promosyon_Grubu { get; set; }

        public bool? Promosyon_Aktif { get; set; }

        public bool? OtomatikIndirimAktif { get; set; }

        public QProductPrice[] Fiyatlar { get; set; }

        public QUrunRecete[] Receteler { get; set; }

        public int Id { get; set; }

        public QBirim[] Birimler { get; set; }

        public QRenkBeden[] RenkBedenler { get; set; }

        public QVaryasyon[] Varyasyonlar { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QUrunRecete
    {
        public string Stokkod { get; set; }

        public double Miktar { get; set; }

        public double Maliyet { get; set; }

        public string Depo { get; set; }

        public string LotNumarasi { get; set; }

        public string Beden { get; set; }

        public double FireOran { get; set; }

        public double KdvOran { get; set; }

        public string Satir_Aciklama { get; set; }

        public string Birim { get; set; }

        public double? Evrak_Miktar { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QCategories
    {
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QCustomer
    {
        public string CariKodu { get; set; }

        public string CariAdı { get; set; }

        public string CariTipi { get; set; }

        public string CariAdres { get; set; }

        public string CariIl { get; set; }

        public string CariIlce { get; set; }

        public string CariTel { get; set; }

        public string CariEmail { get; set; }

        public string CariBolge { get; set; }

        public string CariBarkod { get; set; }

        public string CariVergiDairesi { get; set; }

        public string CariVergiNumarasi { get; set; }

        public string CariMuhasebeKodu { get; set; }

        public string CariMuhasebeKodu1 { get; set; }

        public double? CariLimit { get; set; }

        public string CariFiyatTipi { get; set; }

        public string CariDovizCinsi { get; set; }

        public string CariFaturaTipi { get; set; }

        public string CariFaturaAlias { get; set; }

        public string CariAlan1 { get; set; }

        public string CariAlan2 { get; set; }

        public bool? Aktif { get; set; }

        public string CustomerCode { get; set; }

        public double Balance { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QPromosyonDetay
    {
        public string PromosyonAdi { get; set; }

        public double Toplam_Bedel { get; set; }

        public double Toplam_Satis_Tutar { get; set; }

        public int? Fiyat_Tipi_Kodu { get; set; }

        public int Oncelik_Sira { get; set; }

        public DateTime? Baslangic_Tarih { get; set; }

        public DateTime? Bitis_Tarih { get; set; }

        public long? Baslangic_Saat { get; set; }

        public long? Bitis_Saat { get; set; }

        public string Aktif_Gunler { get; set; }

        public string Cari_SQLKosul { get; set; }

        public int Maksimum_Kullanim { get; set; }

        public bool Aktif { get; set; }

        public QPromosyonUrun[] Urunler { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QPromosyonUrun
    {
        public string StokKodu { get; set; }

        public double Miktar { get; set; }

        public double? Iskonto_Oran { get; set; }

        public double? Fiyat { get; set; }

        public string Promosyon_Grup { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QProductPrice
    {
        public string FiyatListeAdi { get; set; }

        public double Fiyat { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QBirim
    {
        public string BirimAdi { get; set; }

        public double Payda { get; set; }

        public string FiyatListeAdi { get; set; }

        public string[] Barkodlar { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QRenkBeden
    {
        public string RenkBedenAdi { get; set; }

        public string[] Barkodlar { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QVaryasyon
    {
        public string VaryasyonStokKodu { get; set; }

        public string VaryasyonAdi { get; set; }

        public double VaryasyonFiyat { get; set; }
    }

    // The variant fields of a stock row that 122's stock step reads beside Reference.cs's members.
    public partial class QProductStock
    {
        public string StokKodu { get; set; }

        public string Grup { get; set; }

        public string AltGrup { get; set; }

        public string RengiAdi { get; set; }

        public string BedenAdi { get; set; }

        public int VaryantTip { get; set; }

        public string BirimAdi { get; set; }

        public QDepoStok[] DepoStoklari { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QDepoStok
    {
        public int DepoKodu { get; set; }

        public int Miktar { get; set; }
    }
}
