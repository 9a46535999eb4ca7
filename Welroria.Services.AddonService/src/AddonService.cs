using System.Collections.Generic;
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.UrunSiparisAPI;

namespace Welroria.Services.AddonService
{
    /// <summary>
    /// Welroria.Views projesindeki Welroria.Domain olarak referans edilen projesindeki tüm partial classlarin controllerlarini buradan yonlendirerek kullandirabiliyoruz...
    /// Welroria.Domain tarafinin View, Model yapilari diger projelerde kullanilmak durumunda oldugu icin boyle saglanabildi...
    /// </summary>
    public class AddonService
    {
        /// <summary>
        /// Any caller that is about to use a module reads the property below at that moment. Every
        /// property here forwards to ExtensionService on each read and stores nothing of its own.
        /// So whatever Start or Stop changes in ExtensionService is what the next read returns.
        /// </summary>
        public static void Start(string firstURL = null) { ExtensionService.Start(firstURL); }
        /// <summary>
        /// Stop forwards to ExtensionService.Disponse and has no state of its own to reset.
        /// References that callers took from these properties earlier are kept by those callers, so
        /// read the property again rather than holding on to a module across Stop and Start.
        /// </summary>
        public static void Stop() { ExtensionService.Disponse(); }

        /// <summary>
        /// From here on, each property simply passes through to the module of the same role in
        /// ExtensionService. Adding a module means adding the matching member there first.
        /// </summary>
        public static IFingerprintModule FingerprintModule => ExtensionService.FingerprintModule;
        public static IKargoModule KargoModule => ExtensionService.KargoModule;
        public static IEvrakKontrolView EvrakKontrolView => ExtensionService.EvrakKontrolView;
        public static IPDKSModule PDKSModule => ExtensionService.PDKSModule;
        public static IUrunFiyatListesiReport UrunFiyatListesiReport => ExtensionService.UrunFiyatListesiReport;
        /// <summary>
        /// This is a list of payment modules rather than a single one. Callers have to handle more
        /// than one entry and must not assume a fixed position for any particular module.
        /// </summary>
        public static List<IPaymentModule> PaymentModule => ExtensionService.PaymentModule;
        public static IDepoBazliSatisRaporu DepoBazliSatisRaporuModule => ExtensionService.DepoBazliSatisRaporuModule;
        public static IMoneyDrawerControlModule MoneyDrawerControlModule => ExtensionService.MoneyDrawerControlModule;
        public static ICustomerReportZModule CustomerReportZModule => ExtensionService.CustomerReportZModule;
        public static ICustomerReportZView CustomerReportZView => ExtensionService.CustomerReportZView;
        public static IDynamicPrintOperationService DynamicPrintOperationService => ExtensionService.DynamicPrintOperationService;
        public static IPrinterServiceV2 PrinterServiceV2 => ExtensionService.PrinterServiceV2;
        public static ISettingsModule SettingsModule => ExtensionService.SettingsModule;
        public static ITeknikServisView TeknikServisView => ExtensionService.TeknikServisView;
        public static ITeknikServisModule TeknikServisModule => ExtensionService.TeknikServisModule;
        /// <summary>
        /// The name here is ResimTaramaveOnIzleme, while the source member is spelled
        /// ResimTaramaVeOnizleme. Keep both spellings as they are when searching.
        /// </summary>
        public static IResimOnizlemeTaramaModule ResimTaramaveOnIzleme => ExtensionService.ResimTaramaVeOnizleme;
        /// <summary>
        /// GÖNDER Web'e veri göndersme
        /// </summary>
        public static IGSistemModule GSistemModule => ExtensionService.GSistemModule;
        /// <summary>
        /// Ürün Sipariş Servis
        /// </summary>
        public static List<IUrunSiparisAPI> GeneralProductOrderAPIModule => ExtensionService.UrunSiparisAPIModule;
        /// <summary>
        /// Temassız Kart Servisi
        /// </summary>
        public static ITemassizKartModule TemassizKartModule => ExtensionService.TemassizKartModule;
        /// <summary>
        /// SMS Servis
        /// </summary>
        public static ISMSModule SMSModule => ExtensionService.SMSModule;
        /// <summary>
        /// Email Servis
        /// </summary>
        public static IEmailService EmailService => ExtensionService.EmailService;
        /// <summary>
        /// Two email members are exposed. EmailService is the email service interface, and
        /// EmailModule is the email module interface, each taken from ExtensionService separately.
        /// </summary>
        public static IEmailModule EmailModule => ExtensionService.EmailModule;
        /// <summary>
        /// Ürün Detay Raporu
        /// </summary>
        public static IProductTotalDetailReportModule ProductTotalDetailModule => ExtensionService.ProductTotalDetailModule;
        /// <summary>
        /// Uyarı Ekranını Wpf ile düzenlenmesini sağlıyorsana açar
        /// </summary>
        public static IWPFMessageView WPFMessageView => ExtensionService.WPFMessageView;
        /// <summary>
        /// EFatura Modülleri
        /// </summary>
        public static IEInvoiceView EInvoiceView => ExtensionService.EInvoiceView;
        /// <summary>
        /// Three e-invoice entry points are exposed: the view above, this operation module and the
        /// module below. Each comes from its own ExtensionService member.
        /// </summary>
        public static IEInvoiceOperationModule EInvoiceOperationModule => ExtensionService.EInvoiceOperationModule;
        public static IEInvoiceModule EInvoiceModule => ExtensionService.EInvoiceModule;
        /// <summary>
        /// Gelir Gider Raporu
        /// </summary>
        public static IGiderReportModule GiderReportModule => ExtensionService.GiderReportModule;
        /// <summary>
        /// Depo Ürün Listesi Raporu
        /// </summary>
        public static IStoreProductModule StoreProductModule => ExtensionService.StoreProductModule;
        public static IProductUnitView ProductUnitView => ExtensionService.ProductUnitView;
        /// <summary>
        /// Import Export Modülü
        /// </summary>
        public static IList<IImportExportModule> ImportExportModule => ExtensionService.ImportExportModule;
        /// <summary>
        /// Bakiye Grafik/Değer Değiştirme Uygulaması
        /// </summary>
        public static ICurrencyView CurrencyView => ExtensionService.CurrencyView;
        public static ICallerIdModule CallerIdModule => ExtensionService.CallerIdModule;
        /// <summary>
        /// Raporlar
        /// </summary>
        public static List<IReportView> ReportView => ExtensionService.ReportView;
        /// <summary>
        /// Toplam Değerler Raporu
        /// </summary>
        public static ITotalValuesReportModule TotalValuesReportModule => ExtensionService.TotalValuesReportModule;
        /// <summary>
        /// Müşteri Ekranı
        /// </summary>
        public static ICustomerScreenView CustomerScreenView => ExtensionService.CustomerScreenView;
        /// <summary>
        /// Raporlama Ekranı
        /// </summary>
        public static ICounterReportView CounterReportView => ExtensionService.CounterReportView;
        /// <summary>
        /// Çek Senet Raporu
        /// </summary>
        public static ICekSenetView CekSenetView => ExtensionService.CekSenetView;
        /// <summary>
        /// Ticari Birim
        /// </summary>
        public static ISorumlulukMerkeziView SorumlulukMerkeziView => ExtensionService.SorumlulukMerkeziView;
        public static IInterPOSProductExportModule InterPOSProductExportModule => ExtensionService.InterPOSProductExportModule;
        /// <summary>
        /// The name here is AbonelikModule, but the value it returns is
        /// ExtensionService.AbonelikView. Callers search for it under the module name.
        /// </summary>
        public static IAbonelikView AbonelikModule => ExtensionService.AbonelikView;
        public static IDescriptionView DescriptionView => ExtensionService.DescriptionView;
        public static ICustomerPriceView CustomerPriceView => ExtensionService.CustomerPriceView;
        public static IDateControlView DateControlView => ExtensionService.DateControlView;
        public static ITaksitView TaksitView => ExtensionService.TaksitView;
        public static ISalesRepresentativeView SalesRepresentativeView => ExtensionService.SalesRepresentativeView;
        public static ILoginView LoginView => ExtensionService.LoginView;
        public static IPriceListView PriceListView => ExtensionService.PriceListView;
        /// <summary>
        /// This switch has no backing field of its own. Setting it writes straight through to
        /// ExtensionService.TaxPOSServiceDisable, and reading it returns that same flag. Two
        /// callers toggling it therefore share one value.
        /// </summary>
        public static bool TaxPOSServiceDisable
        {
            set { ExtensionService.TaxPOSServiceDisable = value; }
            get { return ExtensionService.TaxPOSServiceDisable; }
        }
        public static ITax TaxPOSService
        {
            set { ExtensionService.TaxService = value; }
            get { return ExtensionService.TaxService; }
        }
        public static IStoreModule StoreModule => ExtensionService.StoreModule;
        public static IUserModule UserModule => ExtensionService.UserModule;
        public static ITableView TableView => ExtensionService.TableView;
        public static ITicketView TicketView => ExtensionService.TicketView;
        public static ISafeModule SafeModule => ExtensionService.SafeModule;
        public static IMultiplePay MultiplePaymentService => ExtensionService.MultiplePaymentService;
        /// <summary>
        /// Fiş Yazıcıları
        /// </summary>
        public static IPrinterModule PrinterService => ExtensionService.PrinterService;
        public static IOrderModule OrderModule => ExtensionService.OrderModule;
        public static ICustomerModule CustomerModule => ExtensionService.CustomerModule;
        /// <summary>
        /// The name here is ProductModule, but the type is IProductView. It returns
        /// ExtensionService.ProductModule.
        /// </summary>
        public static IProductView ProductModule => ExtensionService.ProductModule;
        public static IInvoiceView InvoiceView => ExtensionService.InvoiceView;
        /// <summary>
        /// Ürünlerin Fiziki Stok Miktarlarını Formdan Girilerek Stok Miktarlarının Girilen Miktarlarla Değiştirir
        /// </summary>
        public static IProductCountingModule ProductCountingModule => ExtensionService.ProductCountingModule;
        /// <summary>
        /// Ürünleri Taramak Suretiyle Ürünlerin Fiziki Stok Miktarlarını Girilen Miktarlarla Değiştirir
        /// </summary>
        public static IProductCountingView ProductCountingView => ExtensionService.ProductCountingView;
        /// <summary>
        /// Reçete
        /// </summary>
        public static IReceteModule ReceteModule => ExtensionService.ReceteModule;
        /// <summary>
        /// Belge Detayı
        /// </summary>
        public static IDocumentDetailModule DocumentDetailModule => ExtensionService.DocumentDetailModule;
        /// <summary>
        /// Hızlı Satış
        /// </summary>
        public static IQuickSalesModule QuickSalesModule => ExtensionService.QuickSalesModule;
        /// <summary>
        /// Satış Raporları
        /// </summary>
        public static IProductReportView ProductReportView => ExtensionService.ProductReportView;
        /// <summary>
        /// Import Export Ürün Transferi
        /// </summary>
        public static IImportExportView ExportModule => ExtensionService.ExportModule;
        /// <summary>
        /// Tartı
        /// </summary>
        public static IScaleModule ScaleModule => ExtensionService.ScaleModule;
        /// <summary>
        /// Seçeneklerim
        /// </summary>
        public static IDynamicOptionsView OptionsView => ExtensionService.OptionsView;
        /// <summary>
        /// Seri Takip Raporu
        /// </summary>
        public static ISerialTrackingView SerialTrackingView => ExtensionService.SerialTrackingView;
        /// <summary>
        /// The barcode view and the barcode module are two separate members in ExtensionService,
        /// read independently.
        /// </summary>
        public static IBarcodeOperationView BarcodeOperationView => ExtensionService.BarcodeOperationView;
        public static IBarcodeModule BarcodeModule => ExtensionService.BarcodeModule;
        /// <summary>
        /// Yedek Al
        /// </summary>
        public static IBackupModule BackupModule => ExtensionService.BackupModule;
        /// <summary>
        /// Ürün Gruplarına Göre Satışlar
        /// </summary>
        public static IProductReportZModule ProductReportZModule => ExtensionService.ProductReportZModule;
        /// <summary>
        /// The report-by-product-group feature has a module above and this view. Each is read on
        /// its own.
        /// </summary>
        public static IProductReportZView ProductReportZView => ExtensionService.ProductReportZView;
        public static ILotTrackingView LotTrackingView => ExtensionService.LotTrackingView;
        /// <summary>
        /// This module has no summary of its own. The view below carries the product movements
        /// report description.
        /// </summary>
        public static IProductDetailReportModule ProductDetailReportModule => ExtensionService.ProductDetailReportModule;
        /// <summary>
        /// Ürün Hareketleri Raporu
        /// </summary>
        public static IProductDetailReportView ProductDetailReportView => ExtensionService.ProductDetailReportView;
        /// <summary>
        /// Ürün Kartı Rapor Yazdırma Modülü
        /// </summary>
        public static IPrintReportModule PrintReportModule => ExtensionService.PrintReportModule;
        /// <summary>
        /// Minimum Miktar Raporu
        /// </summary>
        public static IMinimumStockReportView MinimumStockReportView => ExtensionService.MinimumStockReportView;
        /// <summary>
        /// Minimum Stok Raporu
        /// </summary>
        public static IMinimumStockReportModule MinimumStockReportModule => ExtensionService.MinimumStockReportModule;
    }
}
