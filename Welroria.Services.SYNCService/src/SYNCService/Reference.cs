namespace Welroria.Services.SYNCService.SYNCService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QServisUrunPromosyon {
        
        private double birimFiyatField;
        
        private string urunKoduField;
        
        private double miktarField;
        
        private double indirimOranField;
        
        public double BirimFiyat {
            get {
                return this.birimFiyatField;
            }
            set {
                this.birimFiyatField = value;
            }
        }
        
        public string UrunKodu {
            get {
                return this.urunKoduField;
            }
            set {
                this.urunKoduField = value;
            }
        }
        
        public double Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        public double IndirimOran {
            get {
                return this.indirimOranField;
            }
            set {
                this.indirimOranField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QUrunGrup {
        
        private int idField;
        
        private string grup_IsimField;
        
        private bool hizli_Tuslar_AktifField;
        
        private System.Nullable<int> ust_Grup_IdField;
        
        private System.Nullable<int> button_Boyut_GenislikField;
        
        private System.Nullable<int> button_Boyut_YukseklikField;
        
        private int hizliTuslarSiraField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Grup_Isim {
            get {
                return this.grup_IsimField;
            }
            set {
                this.grup_IsimField = value;
            }
        }
        
        public bool Hizli_Tuslar_Aktif {
            get {
                return this.hizli_Tuslar_AktifField;
            }
            set {
                this.hizli_Tuslar_AktifField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ust_Grup_Id {
            get {
                return this.ust_Grup_IdField;
            }
            set {
                this.ust_Grup_IdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Button_Boyut_Genislik {
            get {
                return this.button_Boyut_GenislikField;
            }
            set {
                this.button_Boyut_GenislikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Button_Boyut_Yukseklik {
            get {
                return this.button_Boyut_YukseklikField;
            }
            set {
                this.button_Boyut_YukseklikField = value;
            }
        }
        
        public int HizliTuslarSira {
            get {
                return this.hizliTuslarSiraField;
            }
            set {
                this.hizliTuslarSiraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QUrunHizliTus {
        
        private int siraField;
        
        private int genislikField;
        
        private int yukseklikField;
        
        private bool varsayilan_GrupField;
        
        private string urun_KoduField;
        
        private byte[] resimField;
        
        public int Sira {
            get {
                return this.siraField;
            }
            set {
                this.siraField = value;
            }
        }
        
        public int Genislik {
            get {
                return this.genislikField;
            }
            set {
                this.genislikField = value;
            }
        }
        
        public int Yukseklik {
            get {
                return this.yukseklikField;
            }
            set {
                this.yukseklikField = value;
            }
        }
        
        public bool Varsayilan_Grup {
            get {
                return this.varsayilan_GrupField;
            }
            set {
                this.varsayilan_GrupField = value;
            }
        }
        
        public string Urun_Kodu {
            get {
                return this.urun_KoduField;
            }
            set {
                this.urun_KoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Resim {
            get {
                return this.resimField;
            }
            set {
                this.resimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QCurrency {
        
        private string dovizSembolField;
        
        private double dovizKurField;
        
        public string DovizSembol {
            get {
                return this.dovizSembolField;
            }
            set {
                this.dovizSembolField = value;
            }
        }
        
        public double DovizKur {
            get {
                return this.dovizKurField;
            }
            set {
                this.dovizKurField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RProduct {
        
        private string errorMessageField;
        
        private QProduct[] productsField;
        
        private QCategories[] categoriesField;
        
        private QCurrency[] currencysField;
        
        private string[] allProductsCodeField;
        
        private QUrunHizliTus[] urunHizliTuslarField;
        
        private QUrunGrup[] urunGruplarField;
        
        private QServisUrunPromosyon[] promosyonlarField;
        
        private QPromosyonDetay[] capraz_PromosyonlarField;
        
        private string[] capraz_Promosyon_AdiField;
        
        private string[] gonderilen_AlanlarField;
        
        private int productsCountField;
        
        private bool replayField;
        
        private bool successfulField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public QProduct[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        public QCategories[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        public QCurrency[] Currencys {
            get {
                return this.currencysField;
            }
            set {
                this.currencysField = value;
            }
        }
        
        public string[] AllProductsCode {
            get {
                return this.allProductsCodeField;
            }
            set {
                this.allProductsCodeField = value;
            }
        }
        
        public QUrunHizliTus[] UrunHizliTuslar {
            get {
                return this.urunHizliTuslarField;
            }
            set {
                this.urunHizliTuslarField = value;
            }
        }
        
        public QUrunGrup[] UrunGruplar {
            get {
                return this.urunGruplarField;
            }
            set {
                this.urunGruplarField = value;
            }
        }
        
        public QServisUrunPromosyon[] Promosyonlar {
            get {
                return this.promosyonlarField;
            }
            set {
                this.promosyonlarField = value;
            }
        }
        
        public QPromosyonDetay[] Capraz_Promosyonlar {
            get {
                return this.capraz_PromosyonlarField;
            }
            set {
                this.capraz_PromosyonlarField = value;
            }
        }
        
        public string[] Capraz_Promosyon_Adi {
            get {
                return this.capraz_Promosyon_AdiField;
            }
            set {
                this.capraz_Promosyon_AdiField = value;
            }
        }
        
        public string[] Gonderilen_Alanlar {
            get {
                return this.gonderilen_AlanlarField;
            }
            set {
                this.gonderilen_AlanlarField = value;
            }
        }
        
        public int ProductsCount {
            get {
                return this.productsCountField;
            }
            set {
                this.productsCountField = value;
            }
        }
        
        public bool Replay {
            get {
                return this.replayField;
            }
            set {
                this.replayField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QProductStock {
        
        private string productCodeField;
        
        private double stockField;
        
        private string storeCodeField;
        
        private string[] productSerialsField;
        
        private System.Nullable<int> beden_IdField;
        
        private string bedenField;
        
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public double Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        public string StoreCode {
            get {
                return this.storeCodeField;
            }
            set {
                this.storeCodeField = value;
            }
        }
        
        public string[] ProductSerials {
            get {
                return this.productSerialsField;
            }
            set {
                this.productSerialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Beden_Id {
            get {
                return this.beden_IdField;
            }
            set {
                this.beden_IdField = value;
            }
        }
        
        public string Beden {
            get {
                return this.bedenField;
            }
            set {
                this.bedenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RProductStockInfo {
        
        private string errorMessageField;
        
        private QProductStock[] productsStockField;
        
        private bool successfulField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public QProductStock[] ProductsStock {
            get {
                return this.productsStockField;
            }
            set {
                this.productsStockField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RProductEditInfo {
        
        private string errorMessageField;
        
        private string[] productCodesField;
        
        private bool successfulField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public string[] ProductCodes {
            get {
                return this.productCodesField;
            }
            set {
                this.productCodesField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RDocumentInfo {
        
        private string errorMessageField;
        
        private string[] faturalarField;
        
        private bool successfulField;
        
        private string[] tahsilatlarField;
        
        private System.Nullable<System.DateTime> baslangicTarihField;
        
        private System.Nullable<System.DateTime> bitisTarihField;
        
        private System.Guid[] evrak_GuidField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public string[] Faturalar {
            get {
                return this.faturalarField;
            }
            set {
                this.faturalarField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
        
        public string[] Tahsilatlar {
            get {
                return this.tahsilatlarField;
            }
            set {
                this.tahsilatlarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BaslangicTarih {
            get {
                return this.baslangicTarihField;
            }
            set {
                this.baslangicTarihField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BitisTarih {
            get {
                return this.bitisTarihField;
            }
            set {
                this.bitisTarihField = value;
            }
        }
        
        public System.Guid[] Evrak_Guid {
            get {
                return this.evrak_GuidField;
            }
            set {
                this.evrak_GuidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QCustomerProductPrice {
        
        private string customerCodeField;
        
        private string productCodeField;
        
        private double priceField;
        
        public string CustomerCode {
            get {
                return this.customerCodeField;
            }
            set {
                this.customerCodeField = value;
            }
        }
        
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QPriceTypeInfo {
        
        private string nameField;
        
        private double discountRateField;
        
        private string formulaField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public double DiscountRate {
            get {
                return this.discountRateField;
            }
            set {
                this.discountRateField = value;
            }
        }
        
        public string Formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RCustomer {
        
        private QCustomer[] customersField;
        
        private QPriceTypeInfo[] priceTypesField;
        
        private QCustomerProductPrice[] customerPricesField;
        
        private string errorMessageField;
        
        private bool successfulField;
        
        public QCustomer[] Customers {
            get {
                return this.customersField;
            }
            set {
                this.customersField = value;
            }
        }
        
        public QPriceTypeInfo[] PriceTypes {
            get {
                return this.priceTypesField;
            }
            set {
                this.priceTypesField = value;
            }
        }
        
        public QCustomerProductPrice[] CustomerPrices {
            get {
                return this.customerPricesField;
            }
            set {
                this.customerPricesField = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RCustomerEditInfo {
        
        private string[] customerCodesField;
        
        private string errorMessageField;
        
        private bool successfulField;
        
        public string[] CustomerCodes {
            get {
                return this.customerCodesField;
            }
            set {
                this.customerCodesField = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RPayment {
        
        private string errorMessageField;
        
        private bool successfulField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QPaymentQuery {
        
        private string cariIdField;
        
        private string evrakIdField;

        private EPaymentType islemTuruField;
        
        private string kasaIdField;
        
        private bool odemeField;
        
        private System.DateTime tarihField;
        
        private double tutarField;
        
        private string aciklamaField;
        
        private string dovizCinsiField;
        
        private double kurField;
        
        public string CariId {
            get {
                return this.cariIdField;
            }
            set {
                this.cariIdField = value;
            }
        }
        
        public string EvrakId {
            get {
                return this.evrakIdField;
            }
            set {
                this.evrakIdField = value;
            }
        }

        public EPaymentType IslemTuru {
            get {
                return this.islemTuruField;
            }
            set {
                this.islemTuruField = value;
            }
        }

        public string KasaId {
            get {
                return this.kasaIdField;
            }
            set {
                this.kasaIdField = value;
            }
        }
        
        public bool Odeme {
            get {
                return this.odemeField;
            }
            set {
                this.odemeField = value;
            }
        }
        
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        public double Tutar {
            get {
                return this.tutarField;
            }
            set {
                this.tutarField = value;
            }
        }
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public string DovizCinsi {
            get {
                return this.dovizCinsiField;
            }
            set {
                this.dovizCinsiField = value;
            }
        }
        
        public double Kur {
            get {
                return this.kurField;
            }
            set {
                this.kurField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RDocument {
        
        private string errorMessageField;
        
        private bool successfulField;
        
        private int documentIdField;
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
        
        public int DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QDocumentPayment {
        
        private string aciklamaField;
        
        private string kasaKoduField;

        private EPaymentType odeme_TuruField;
        
        private double tutarField;
        
        private bool alacakField;
        
        private System.DateTime tarihField;
        
        private string dovizCinsiField;
        
        private double kurField;
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public string KasaKodu {
            get {
                return this.kasaKoduField;
            }
            set {
                this.kasaKoduField = value;
            }
        }

        public EPaymentType Odeme_Turu {
            get {
                return this.odeme_TuruField;
            }
            set {
                this.odeme_TuruField = value;
            }
        }
        
        public double Tutar {
            get {
                return this.tutarField;
            }
            set {
                this.tutarField = value;
            }
        }
        
        public bool Alacak {
            get {
                return this.alacakField;
            }
            set {
                this.alacakField = value;
            }
        }
        
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        public string DovizCinsi {
            get {
                return this.dovizCinsiField;
            }
            set {
                this.dovizCinsiField = value;
            }
        }
        
        public double Kur {
            get {
                return this.kurField;
            }
            set {
                this.kurField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QDocumentProduct {
        
        private string barkodField;
        
        private int depoKoduField;
        
        private double fiyatField;
        
        private double iadeMaliyetField;
        
        private double iskontoField;
        
        private double kDVOranField;
        
        private double miktarField;
        
        private string[] serilerField;
        
        private string stokKodField;
        
        private string plasiyerKodField;
        
        private string dovizCinsiField;
        
        private double kurField;
        
        private string urunAdiField;
        
        private string urunSatirAciklamaField;
        
        private double evrak_MiktarField;
        
        private string evrak_BirimField;

        private string sorumluluk_MerkeziField;

        private EProductCardType productCardTypeField;
        
        private int faturaRecIdField;
        
        private string bedenField;
        
        private string promosyon_AdiField;
        
        private string fiyat_Tipi_AdiField;
        
        public string Barkod {
            get {
                return this.barkodField;
            }
            set {
                this.barkodField = value;
            }
        }
        
        public int DepoKodu {
            get {
                return this.depoKoduField;
            }
            set {
                this.depoKoduField = value;
            }
        }
        
        public double Fiyat {
            get {
                return this.fiyatField;
            }
            set {
                this.fiyatField = value;
            }
        }
        
        public double IadeMaliyet {
            get {
                return this.iadeMaliyetField;
            }
            set {
                this.iadeMaliyetField = value;
            }
        }
        
        public double Iskonto {
            get {
                return this.iskontoField;
            }
            set {
                this.iskontoField = value;
            }
        }
        
        public double KDVOran {
            get {
                return this.kDVOranField;
            }
            set {
                this.kDVOranField = value;
            }
        }
        
        public double Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        public string[] Seriler {
            get {
                return this.serilerField;
            }
            set {
                this.serilerField = value;
            }
        }
        
        public string StokKod {
            get {
                return this.stokKodField;
            }
            set {
                this.stokKodField = value;
            }
        }
        
        public string PlasiyerKod {
            get {
                return this.plasiyerKodField;
            }
            set {
                this.plasiyerKodField = value;
            }
        }
        
        public string DovizCinsi {
            get {
                return this.dovizCinsiField;
            }
            set {
                this.dovizCinsiField = value;
            }
        }
        
        public double Kur {
            get {
                return this.kurField;
            }
            set {
                this.kurField = value;
            }
        }
        
        public string UrunAdi {
            get {
                return this.urunAdiField;
            }
            set {
                this.urunAdiField = value;
            }
        }
        
        public string UrunSatirAciklama {
            get {
                return this.urunSatirAciklamaField;
            }
            set {
                this.urunSatirAciklamaField = value;
            }
        }
        
        public double Evrak_Miktar {
            get {
                return this.evrak_MiktarField;
            }
            set {
                this.evrak_MiktarField = value;
            }
        }
        
        public string Evrak_Birim {
            get {
                return this.evrak_BirimField;
            }
            set {
                this.evrak_BirimField = value;
            }
        }
        
        public string Sorumluluk_Merkezi {
            get {
                return this.sorumluluk_MerkeziField;
            }
            set {
                this.sorumluluk_MerkeziField = value;
            }
        }

        public EProductCardType ProductCardType {
            get {
                return this.productCardTypeField;
            }
            set {
                this.productCardTypeField = value;
            }
        }

        public int FaturaRecId {
            get {
                return this.faturaRecIdField;
            }
            set {
                this.faturaRecIdField = value;
            }
        }
        
        public string Beden {
            get {
                return this.bedenField;
            }
            set {
                this.bedenField = value;
            }
        }
        
        public string Promosyon_Adi {
            get {
                return this.promosyon_AdiField;
            }
            set {
                this.promosyon_AdiField = value;
            }
        }
        
        public string Fiyat_Tipi_Adi {
            get {
                return this.fiyat_Tipi_AdiField;
            }
            set {
                this.fiyat_Tipi_AdiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QDocumentHeader {
        
        private string aciklamaField;
        
        private string belgeNoField;
        
        private string cariKoduField;
        
        private string evrakIdField;
        
        private int evrakTipField;
        
        private bool iadeField;
        
        private string personelKodField;
        
        private string seriField;
        
        private System.DateTime siparisTarihField;
        
        private double toplam_TutarField;
        
        private string sorumlulukMekeziKoduField;
        
        private string dovizCinsiField;
        
        private double kurField;
        
        private string aciklama2Field;
        
        private string aciklama3Field;
        
        private string aciklama4Field;
        
        private string aciklama5Field;
        
        private string aciklama6Field;
        
        private string aciklama7Field;
        
        private string aciklama8Field;
        
        private string aciklama9Field;
        
        private string eFatura_GuidField;
        
        private string eFatura_Hata_MesajField;
        
        private System.Nullable<int> eFatura_TuruField;
        
        private System.Nullable<System.DateTime> eFatura_Onay_TarihField;
        
        private string eFatura_Fatura_NumarasiField;
        
        private string kargoField;
        
        private string kargoTakipNumarasiField;

        private string teslimatCariKoduField;

        private System.Guid evrak_GuidField;

        private System.Guid[] bagli_Evrak_GuidField;

        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public string BelgeNo {
            get {
                return this.belgeNoField;
            }
            set {
                this.belgeNoField = value;
            }
        }
        
        public string CariKodu {
            get {
                return this.cariKoduField;
            }
            set {
                this.cariKoduField = value;
            }
        }
        
        public string EvrakId {
            get {
                return this.evrakIdField;
            }
            set {
                this.evrakIdField = value;
            }
        }
        
        public int EvrakTip {
            get {
                return this.evrakTipField;
            }
            set {
                this.evrakTipField = value;
            }
        }
        
        public bool Iade {
            get {
                return this.iadeField;
            }
            set {
                this.iadeField = value;
            }
        }
        
        public string PersonelKod {
            get {
                return this.personelKodField;
            }
            set {
                this.personelKodField = value;
            }
        }
        
        public string Seri {
            get {
                return this.seriField;
            }
            set {
                this.seriField = value;
            }
        }
        
        public System.DateTime SiparisTarih {
            get {
                return this.siparisTarihField;
            }
            set {
                this.siparisTarihField = value;
            }
        }
        
        public double Toplam_Tutar {
            get {
                return this.toplam_TutarField;
            }
            set {
                this.toplam_TutarField = value;
            }
        }
        
        public string SorumlulukMekeziKodu {
            get {
                return this.sorumlulukMekeziKoduField;
            }
            set {
                this.sorumlulukMekeziKoduField = value;
            }
        }
        
        public string DovizCinsi {
            get {
                return this.dovizCinsiField;
            }
            set {
                this.dovizCinsiField = value;
            }
        }
        
        public double Kur {
            get {
                return this.kurField;
            }
            set {
                this.kurField = value;
            }
        }
        
        public string Aciklama2 {
            get {
                return this.aciklama2Field;
            }
            set {
                this.aciklama2Field = value;
            }
        }
        
        public string Aciklama3 {
            get {
                return this.aciklama3Field;
            }
            set {
                this.aciklama3Field = value;
            }
        }
        
        public string Aciklama4 {
            get {
                return this.aciklama4Field;
            }
            set {
                this.aciklama4Field = value;
            }
        }
        
        public string Aciklama5 {
            get {
                return this.aciklama5Field;
            }
            set {
                this.aciklama5Field = value;
            }
        }
        
        public string Aciklama6 {
            get {
                return this.aciklama6Field;
            }
            set {
                this.aciklama6Field = value;
            }
        }
        
        public string Aciklama7 {
            get {
                return this.aciklama7Field;
            }
            set {
                this.aciklama7Field = value;
            }
        }
        
        public string Aciklama8 {
            get {
                return this.aciklama8Field;
            }
            set {
                this.aciklama8Field = value;
            }
        }
        
        public string Aciklama9 {
            get {
                return this.aciklama9Field;
            }
            set {
                this.aciklama9Field = value;
            }
        }
        
        public string EFatura_Guid {
            get {
                return this.eFatura_GuidField;
            }
            set {
                this.eFatura_GuidField = value;
            }
        }
        
        public string EFatura_Hata_Mesaj {
            get {
                return this.eFatura_Hata_MesajField;
            }
            set {
                this.eFatura_Hata_MesajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EFatura_Turu {
            get {
                return this.eFatura_TuruField;
            }
            set {
                this.eFatura_TuruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EFatura_Onay_Tarih {
            get {
                return this.eFatura_Onay_TarihField;
            }
            set {
                this.eFatura_Onay_TarihField = value;
            }
        }
        
        public string EFatura_Fatura_Numarasi {
            get {
                return this.eFatura_Fatura_NumarasiField;
            }
            set {
                this.eFatura_Fatura_NumarasiField = value;
            }
        }
        
        public string Kargo {
            get {
                return this.kargoField;
            }
            set {
                this.kargoField = value;
            }
        }
        
        public string KargoTakipNumarasi {
            get {
                return this.kargoTakipNumarasiField;
            }
            set {
                this.kargoTakipNumarasiField = value;
            }
        }
        
        public string TeslimatCariKodu {
            get {
                return this.teslimatCariKoduField;
            }
            set {
                this.teslimatCariKoduField = value;
            }
        }
        
        public System.Guid Evrak_Guid {
            get {
                return this.evrak_GuidField;
            }
            set {
                this.evrak_GuidField = value;
            }
        }
        
        public System.Guid[] Bagli_Evrak_Guid {
            get {
                return this.bagli_Evrak_GuidField;
            }
            set {
                this.bagli_Evrak_GuidField = value;
            }
        }
    }
}
