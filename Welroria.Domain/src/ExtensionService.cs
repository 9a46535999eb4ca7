/*
 * Holds one process-wide static reference for each extension interface the application uses, and
 * fills these references from an IImport instance. Start creates the IImport, either on the
 * calling thread or on a background task. ContinueImport then copies the first export of each kind
 * into private static fields, or the whole sequence for the four list-typed slots. The public
 * static properties hand those fields back as they stand, so a getter returns null until
 * ContinueImport has filled its slot. PrinterService is the only getter that can build an IImport
 * on demand, and TaxService can be hidden through TaxPOSServiceDisable.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.UrunSiparisAPI;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Welroria.Domain
{
    /// <summary>
    /// Never instantiated: all state lives in static fields that every caller in the process
    /// shares. While a background import is running, a reader on another thread can see some slots
    /// already filled and others still null, because nothing here waits for the import to finish.
    /// </summary>
    public class ExtensionService
    {
        #region Definition
        
        #region Objects

        /// <summary>
        /// Source of every slot below. Start and the PrinterService getter replace it, and Disponse
        /// clears it. ContinueImport reads whichever instance is current when it runs, so an
        /// IImport must be assigned here before it is called.
        /// </summary>
        private static IImport Import;
        /// <summary>
        /// List-typed slot: ContinueImport stores ToList of the whole sequence, so this holds every
        /// export rather than only the first. After the import it is an empty list when nothing is
        /// exported, and null before the import has run.
        /// </summary>
        private static List<IUrunSiparisAPI> _urunSiparisAPIModule;
        private static ITSMModule _tsmModule;
        private static IFingerprintModule _fingerPrintModule;
        private static IKargoModule _kargoModule;
        private static IEvrakKontrolView _evrakKontrolView;
        private static IPDKSModule pDKSModule;
        private static IUrunFiyatListesiReport urunFiyatListesiReport;
        private static IMoneyDrawerControlModule moneyDrawerControlModule;
        private static IDepoBazliSatisRaporu depoBazliSatisRaporuModule;
        /// <summary>
        /// Also a list of all exports, filled by ToList in ContinueImport.
        /// </summary>
        private static List<IPaymentModule> paymentModule;
        private static ICustomerReportZModule customerReportZModule;
        private static ICustomerReportZView customerReportZView;
        private static IDynamicPrintOperationService dynamicPrintOperationService;
        private static IPrinterServiceV2 printerServiceV2;
        private static ISettingsModule settingsModule;
        private static ITeknikServisView teknikServisView;
        private static ITeknikServisModule teknikServisModule;
        private static IResimOnizlemeTaramaModule resimTaramaVeOnizleme;
        private static IGSistemModule gSistemModule;
        private static ITemassizKartModule temassizKartModule;
        private static ISMSModule smsModule;
        private static IEmailModule emailModule;
        private static IEmailService emailService;
        private static IWPFMessageView wpfMessageView;
        private static IProductTotalDetailReportModule productTotalDetailModule;
        private static IEInvoiceView eInvoiceView;
        private static IEInvoiceOperationModule eInvoiceOperationModule;
        private static IEInvoiceModule eInvoiceModule;
        private static IGiderReportModule giderReportModule;
        private static IStoreProductModule storeProductModule;
        private static IProductUnitView productUnitView;
        /// <summary>
        /// Filled by ToList in ContinueImport, so it holds a List even though it is declared as
        /// IList.
        /// </summary>
        private static IList<IImportExportModule> _importExportModule;
        private static ICurrencyView currencyView;
        private static ICallerIdModule callerIdModule;
        private static ITotalValuesReportModule totalValuesReportModule;
        /// <summary>
        /// Keeps every exported report view rather than the first one.
        /// </summary>
        private static List<IReportView> reportView;
        private static ICustomerScreenView customerScreenView;
        private static ICounterReportView counterReportView;
        private static ICekSenetView cekSenetView;
        private static ISorumlulukMerkeziView sorumlulukMerkeziView;
        private static IInterPOSProductExportModule interPOSProductExportModule;
        private static IDescriptionView descriptionView;
        private static ICustomerPriceView customerPriceView;
        private static IDateControlView dateControlView;
        private static ITaksitView taksitView;
        private static ISalesRepresentativeView salesRepresentativeView;
        private static ILoginView loginView;
        private static IPriceListView priceListView;
        private static IMinimumStockReportModule minimumStockReportModule;
        private static IMinimumStockReportView minimumStockReportView;
        private static IPrintReportModule printReportModule;
        private static IProductDetailReportModule productDetailReportModule;
        private static IProductDetailReportView productDetailReportView;
        private static IProductReportZView productReportZView;
        private static IProductReportZModule productReportZModule;
        private static IBackupModule backupModule;
        private static ILotTrackingView lotTrackingView;
        private static IProductReportView productReportView;
        private static ITicketView ticketView;
        private static IAbonelikView abonelikView;
        private static ITableView tableView;
        private static IInvoiceView invoiceView;
        private static IScaleModule scaleModule;
        private static IBarcodeModule barcodeModule;
        private static IBarcodeOperationView barcodeOperationView;
        private static ISerialTrackingView serialTrackingView;
        private static IDynamicOptionsView optionsView;
        private static IProductCountingModule productCountingModule;
        private static IProductCountingView productCountingView;
        private static IImportExportView exportModule;
        private static IReceteModule receteModule;
        private static IDocumentDetailModule documentDetailModule;
        private static IQuickSalesModule quickSalesModule;
        private static IUserModule userModule;
        private static IPrinterModule printerService;
        /// <summary>
        /// Public and writable from anywhere. When it is true, TaxService reports null while
        /// taxService keeps its value, so setting it back to false restores the same instance
        /// without importing again.
        /// </summary>
        public static bool TaxPOSServiceDisable = false;
        /// <summary>
        /// Backing slot for TaxService. ContinueImport fills it, and the TaxService setter can also
        /// write it.
        /// </summary>
        private static ITax taxService;
        private static IMultiplePay multiplePaymentService;
        private static IOrderModule orderModule;
        private static ICustomerModule customerModule;
        private static IProductView productModule;
        private static ISafeModule safeModule;
        private static ISimpleReportModule simpleReportModule;
        private static IStoreModule storeModule;

        /// <summary>
        /// One of only three slots with a public setter, so a caller can put its own implementation
        /// in place. A later ContinueImport run overwrites that value with the imported one, so a
        /// replacement must be set after the import has finished.
        /// </summary>
        public static IDocumentDetailModule DocumentDetailModule
        {
            get { return ExtensionService.documentDetailModule; }
            set { ExtensionService.documentDetailModule = value; }
        }
        /// <summary>
        /// Same setter rule as DocumentDetailModule: the next ContinueImport replaces whatever was
        /// set here.
        /// </summary>
        public static IQuickSalesModule QuickSalesModule
        {
            get { return ExtensionService.quickSalesModule; }
            set { ExtensionService.quickSalesModule = value; }
        }
        /// <summary>
        /// Same setter rule: ContinueImport assigns userModule unconditionally.
        /// </summary>
        public static IUserModule UserModule
        {
            get { return ExtensionService.userModule; }
            set { ExtensionService.userModule = value; }
        }
        #endregion

        #endregion

        #region Initialize
        /// <summary>
        /// Drops only the IImport reference. Every cached slot keeps its value, so getters go on
        /// returning the previously loaded instances. With Import null, the PrinterService getter
        /// may build a new IImport if its own slot is also null.
        /// </summary>
        public static void Disponse()
        {
            Import = null;
        }
        /// <summary>
        /// Only the null-argument path with the marker file present loads everything before
        /// returning. Passing "*" or the login DLL name loads LoginView synchronously from a
        /// narrowed import and then starts the full import in the background. Any other non-null
        /// value starts the background import directly, and the value itself is not passed on.
        /// </summary>
        public static void Start(string firstURL = null)
        {
            // Default path: whether loading happens synchronously depends only on the marker file.
            if (firstURL == null)
            {
                // The file name is relative, so it is resolved against the process's current
                // working directory. If the file is present, the import runs on the caller's
                // thread; if it is absent, it runs on a thread-pool task.
                if (System.IO.File.Exists("AutoExtensionStartOff.txt"))
                {
                    // Synchronous load: when Start returns, every slot has been filled. If IImport
                    // or ContinueImport throws here, the exception reaches the caller of Start.
                    Import = new IImport();
                    ContinueImport();
                }
                else
                {
                    // The task assigns Import itself, and the continuation runs only after that
                    // assignment, so ContinueImport reads the new instance. Start has already
                    // returned by then, and getters keep returning their old values, or null on a
                    // first start, until the continuation finishes.
                    System.Threading.Tasks.Task.Factory.StartNew(() => Import = new IImport()).ContinueWith(t =>
                    {
                        // If the IImport constructor threw, the error is only written to the trace
                        // listeners. ContinueImport is skipped, so every slot keeps its earlier
                        // value, and no exception reaches the caller of Start.
                        if (t.IsFaulted)
                        {
                            System.Diagnostics.Trace.TraceError(t.Exception.ToString());
                            return;
                        }
                        ContinueImport();
                    });
                }
                // Ends the null case here, so the checks below only ever see a non-null argument.
                return;
            }

            // "*" is handled exactly like naming the login DLL explicitly.
            if (firstURL == "*" || firstURL == "Welroria.Modules.LoginModule.dll")
            {
                // firstURL is reset to null before the narrowed import is built, and the
                // constructor still receives the DLL name through the named argument. Because of
                // the reset, the check below passes and the full background import follows.
                firstURL = null; Import = new IImport(firstURL: "Welroria.Modules.LoginModule.dll");
                // Only the login slot is filled at this point, so LoginView is available before
                // the other modules load. ContinueImport later overwrites it with the full
                // import's first LoginView.
                loginView = Import.LoginView.FirstOrDefault();

            }
            // firstURL is now either null, after the branch above, or a value different from the
            // DLL name, so this condition holds on every path that reaches it. When the background
            // IImport finishes, it replaces the narrowed instance in Import.
            if (firstURL != "Welroria.Modules.LoginModule.dll")
                System.Threading.Tasks.Task.Factory.StartNew(() => Import = new IImport(firstURL: null)).ContinueWith(t =>
                {
                    // Same failure handling as the default path: the error is traced and the slots
                    // stay as they were. If the login branch ran, loginView keeps the instance
                    // from the narrowed import.
                    if (t.IsFaulted)
                    {
                        System.Diagnostics.Trace.TraceError(t.Exception.ToString());
                        return;
                    }
                    ContinueImport();
                });
        }

        /// <summary>
        /// Copies every extension slot from the current Import. Each single-valued slot takes the
        /// first export in the sequence's order, so extra exports of the same interface are
        /// ignored, and an interface with no exports leaves its slot null. Every assignment is
        /// unconditional, so a value put in place through a setter is replaced. Import is read
        /// without a null check, so this must only run after an IImport has been assigned.
        /// </summary>
        private static void ContinueImport()
        {
            printerService = Import.PrinterModule.FirstOrDefault(); // PRİNTER İMPORT
            // Even after this assignment, the TaxService getter hides the instance while
            // TaxPOSServiceDisable is true.
            taxService = Import.TaxModule.FirstOrDefault(); // EFT-OKC SERVİSİ İMPORT
            multiplePaymentService = Import.MultiplePayModule.FirstOrDefault(); // ÇOKLU TAHSLİAT SERVİSİ İMPORT
            orderModule = Import.OrderModule.FirstOrDefault(); // SİPARİŞ MODULU
            customerModule = Import.CustomerModule.FirstOrDefault(); // CARİ KARTI MODULU
            productModule = Import.ProductModule.FirstOrDefault(); // STOK KARTI MODULU
            safeModule = Import.SafeModule.FirstOrDefault(); // KASA MODULU
            simpleReportModule = Import.SimpleReportModule.FirstOrDefault(); // SİMPLE REPORT MODULU
            storeModule = Import.StoreModule.FirstOrDefault();// DEPO MODULU
            // Overwrites anything set through the UserModule setter, and the next two lines do the
            // same for QuickSalesModule and DocumentDetailModule.
            userModule = Import.UserModule.FirstOrDefault();// USER MODULU
            quickSalesModule = Import.QuickSalesModule.FirstOrDefault();// kısayol işlemleri
            documentDetailModule = Import.DocumentDetailModule.FirstOrDefault();//fatura detay
            receteModule = Import.ReceteModule.FirstOrDefault(); // reçete
            exportModule = Import.ExportModule.FirstOrDefault();
            productCountingView = Import.ProductCountingView.FirstOrDefault();
            productCountingModule = Import.ProductCountingModule.FirstOrDefault();
            optionsView = Import.OptionsView.FirstOrDefault();
            serialTrackingView = Import.SerialTrackingView.FirstOrDefault();
            barcodeOperationView = Import.BarcodeOperationView.FirstOrDefault();
            barcodeModule = Import.BarcodeModule.FirstOrDefault();
            scaleModule = Import.ScaleModule.FirstOrDefault();
            invoiceView = Import.InvoiceView.FirstOrDefault();
            ticketView = Import.TicketView.FirstOrDefault();
            tableView = Import.TableView.FirstOrDefault();
            productReportView = Import.ProductReportView.FirstOrDefault();
            lotTrackingView = Import.LotTrackingView.FirstOrDefault();
            backupModule = Import.BackupModule.FirstOrDefault();
            productReportZModule = Import.ProductReportZModule.FirstOrDefault();
            productReportZView = Import.ProductReportZView.FirstOrDefault();
            productDetailReportModule = Import.ProductDetailReportModule.FirstOrDefault();
            productDetailReportView = Import.ProductDetailReportView.FirstOrDefault();
            printReportModule = Import.PrintReportModule.FirstOrDefault();
            minimumStockReportView = Import.MinimumStockReportView.FirstOrDefault();
            minimumStockReportModule = Import.MinimumStockReportModule.FirstOrDefault();
            priceListView = Import.PriceListView.FirstOrDefault();
            // Replaces the LoginView taken from the narrowed import in Start, if that branch ran.
            loginView = Import.LoginView.FirstOrDefault();
            salesRepresentativeView = Import.SalesRepresentativeView.FirstOrDefault();
            taksitView = Import.TaksitView.FirstOrDefault();
            dateControlView = Import.DateControlView.FirstOrDefault();
            customerPriceView = Import.CustomerPriceView.FirstOrDefault();
            descriptionView = Import.DescriptionView.FirstOrDefault();
            interPOSProductExportModule = Import.InterPOSProductExportModule.FirstOrDefault();
            sorumlulukMerkeziView = Import.SorumlulukMerkeziView.FirstOrDefault();
            cekSenetView = Import.CekSenetView.FirstOrDefault();
            counterReportView = Import.CounterReportView.FirstOrDefault();
            customerScreenView = Import.CustomerScreenView.FirstOrDefault();
            // ToList copies the sequence into a new list, and the ReportView getter hands out this
            // same list. A caller that adds or removes items therefore changes it for every other
            // caller until the next import.
            reportView = Import.ReportView.ToList();
            totalValuesReportModule = Import.TotalValuesReportModule.FirstOrDefault();
            callerIdModule = Import.CallerIdModule.FirstOrDefault();
            currencyView = Import.CurrencyView.FirstOrDefault();
            // Also materialised with ToList, so it is an empty list rather than null when nothing
            // is exported.
            _importExportModule = Import.ImportExportModule.ToList();
            productUnitView = Import.ProductUnitView.FirstOrDefault();
            storeProductModule = Import.StoreProductModule.FirstOrDefault();
            giderReportModule = Import.GiderModule.FirstOrDefault();
            eInvoiceModule = Import.EInvoiceModule.FirstOrDefault();
            eInvoiceOperationModule = Import.EInvoiceOperationModule.FirstOrDefault();
            eInvoiceView = Import.EInvoiceView.FirstOrDefault();
            productTotalDetailModule = Import.ProductTotalDetailModule.FirstOrDefault();
            wpfMessageView = Import.WPFMessageView.FirstOrDefault();
            emailModule = Import.EmailModule.FirstOrDefault();
            emailService = Import.EmailService.FirstOrDefault();
            smsModule = Import.SMSModule.FirstOrDefault();
            temassizKartModule = Import.TemassizKartModule.FirstOrDefault();
            gSistemModule = Import.GsistemModule.FirstOrDefault();
            resimTaramaVeOnizleme = Import.ResimTaramaVeOnizleme.FirstOrDefault();
            teknikServisModule = Import.TeknikServisModule.FirstOrDefault();
            teknikServisView = Import.TeknikServisView.FirstOrDefault();
            settingsModule = Import.SettingsModule.FirstOrDefault();
            printerServiceV2 = Import.PrinterServiceV2.FirstOrDefault();
            dynamicPrintOperationService = Import.DynamicPrintOperationService.FirstOrDefault();
            customerReportZModule = Import.CustomerReportZModule.FirstOrDefault();
            customerReportZView = Import.CustomerReportZView.FirstOrDefault();
            // Every payment export is kept, in the order the import yields them.
            paymentModule = Import.PaymentModule.ToList();
            depoBazliSatisRaporuModule = Import.DepoBazliSatisRaporu.FirstOrDefault();
            moneyDrawerControlModule = Import.MoneyDrawerControlModule.FirstOrDefault();
            urunFiyatListesiReport = Import.UrunFiyatListesiReport.FirstOrDefault();
            pDKSModule = Import.PDKSModule.FirstOrDefault();
            _evrakKontrolView = Import.EvrakKontrolView.FirstOrDefault();
            _kargoModule = Import.KargoModule.FirstOrDefault();
            _fingerPrintModule = Import.FingerPrintModule.FirstOrDefault();
            // Fourth and last list-typed slot, filled the same way as the others.
            _urunSiparisAPIModule = Import.UrunSiparisAPI.ToList();
            abonelikView = Import.AbonelikView.FirstOrDefault();
            // Slots are assigned in sequence, so until this line runs, readers on other threads
            // may still see older or null values for the slots not yet reached.
            _tsmModule = Import.TSMModule.FirstOrDefault();
        }
        #endregion

        #region Public Accessor

        /// <summary>
        /// Read-only accessors from here on. Each returns its static field with no loading and no
        /// null check, so callers must handle null for any module the import did not provide or has
        /// not provided yet.
        /// </summary>
        public static List<IUrunSiparisAPI> UrunSiparisAPIModule
        {
            get { return _urunSiparisAPIModule; }
        }

        public static ITSMModule TSMModule
        {
            get { return _tsmModule; }
        }

        public static IFingerprintModule FingerprintModule
        {
            get { return _fingerPrintModule; }
        }
        public static IKargoModule KargoModule
        {
            get { return _kargoModule; }
        }
        public static IEvrakKontrolView EvrakKontrolView
        {
            get { return _evrakKontrolView; }
        }
        public static IPDKSModule PDKSModule
        {
            get { return ExtensionService.pDKSModule; }
        }
        public static IUrunFiyatListesiReport UrunFiyatListesiReport
        {
            get { return urunFiyatListesiReport; }
        }
        public static IMoneyDrawerControlModule MoneyDrawerControlModule
        {
            get { return moneyDrawerControlModule; }
        }
        public static IDepoBazliSatisRaporu DepoBazliSatisRaporuModule
        {
            get { return depoBazliSatisRaporuModule; }
        }
        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public static List<IPaymentModule> PaymentModule
        {
            get { return paymentModule; }
        }
        public static ICustomerReportZModule CustomerReportZModule
        {
            get { return customerReportZModule; }
        }

        public static ICustomerReportZView CustomerReportZView
        {
            get { return customerReportZView; }
        }
        public static IDynamicPrintOperationService DynamicPrintOperationService
        {
            get { return dynamicPrintOperationService; }
        }
        public static IPrinterServiceV2 PrinterServiceV2
        {
            get { return printerServiceV2; }
        }
        public static ISettingsModule SettingsModule
        {
            get { return settingsModule; }
        }
        public static ITeknikServisView TeknikServisView
        {
            get { return teknikServisView; }
        }

        public static ITeknikServisModule TeknikServisModule
        {
            get { return teknikServisModule; }
        }
        public static IResimOnizlemeTaramaModule ResimTaramaVeOnizleme
        {
            get { return resimTaramaVeOnizleme; }
        }

        public static IGSistemModule GSistemModule
        {
            get { return gSistemModule; }
        }
        public static ITemassizKartModule TemassizKartModule
        {
            get { return temassizKartModule; }
        }
        public static ISMSModule SMSModule
        {
            get { return smsModule; }
        }
        public static IEmailModule EmailModule
        {
            get { return emailModule; }
        }
        public static IEmailService EmailService
        {
            get { return emailService; }
        }
        public static IWPFMessageView WPFMessageView
        {
            get { return wpfMessageView; }
        }
        public static IProductTotalDetailReportModule ProductTotalDetailModule
        {
            get { return productTotalDetailModule; }
        }

        public static IEInvoiceView EInvoiceView
        {
            get { return eInvoiceView; }
        }
        public static IEInvoiceOperationModule EInvoiceOperationModule
        {
            get { return eInvoiceOperationModule; }
        }
        public static IEInvoiceModule EInvoiceModule
        {
            get { return eInvoiceModule; }
        }

        public static IGiderReportModule GiderReportModule
        {
            get { return giderReportModule; }
        }
        public static IStoreProductModule StoreProductModule
        {
            get { return storeProductModule; }
        }
        public static IProductUnitView ProductUnitView
        {
            get { return productUnitView; }
        }
        /// <summary>
        /// Declared as IList, but it holds the List that ToList created in ContinueImport.
        /// </summary>
        public static IList<IImportExportModule> ImportExportModule
        {
            get { return _importExportModule; }
        }
        public static ICurrencyView CurrencyView
        {
            get { return currencyView; }
        }
        public static ICallerIdModule CallerIdModule
        {
            get { return callerIdModule; }
        }
        public static ITotalValuesReportModule TotalValuesReportModule
        {
            get { return totalValuesReportModule; }
        }
        /// <summary>
        /// Null before the first import; afterwards a list that may be empty.
        /// </summary>
        public static List<IReportView> ReportView
        {
            get { return reportView; }
        }
        public static ICustomerScreenView CustomerScreenView
        {
            get { return ExtensionService.customerScreenView; }
        }
        public static ICounterReportView CounterReportView
        {
            get { return counterReportView; }
        }

        public static ICekSenetView CekSenetView
        {
            get { return ExtensionService.cekSenetView; }
        }
        public static ISorumlulukMerkeziView SorumlulukMerkeziView
        {
            get { return ExtensionService.sorumlulukMerkeziView; }
        }
        public static IInterPOSProductExportModule InterPOSProductExportModule
        {
            get { return interPOSProductExportModule; }
        }
        public static IDescriptionView DescriptionView
        {
            get { return descriptionView; }
        }
        public static ICustomerPriceView CustomerPriceView
        {
            get { return customerPriceView; }
        }
        public static IDateControlView DateControlView
        {
            get { return dateControlView; }
        }
        public static ITaksitView TaksitView
        {
            get { return taksitView; }
        }
        public static ISalesRepresentativeView SalesRepresentativeView
        {
            get { return salesRepresentativeView; }
        }
        /// <summary>
        /// Comes from the narrowed login-only import until the background import finishes, and from
        /// the full import after that.
        /// </summary>
        public static ILoginView LoginView
        {
            get { return loginView; }
        }
        public static IPriceListView PriceListView
        {
            get { return priceListView; }
        }
        public static IMinimumStockReportModule MinimumStockReportModule
        {
            get { return minimumStockReportModule; }
        }
        public static IMinimumStockReportView MinimumStockReportView
        {
            get { return minimumStockReportView; }
        }
        public static IPrintReportModule PrintReportModule
        {
            get { return printReportModule; }
        }
        public static IProductDetailReportModule ProductDetailReportModule
        {
            get { return productDetailReportModule; }
        }
        public static IProductDetailReportView ProductDetailReportView
        {
            get { return productDetailReportView; }
        }
        public static IProductReportZView ProductReportZView
        {
            get { return productReportZView; }
        }
        public static IProductReportZModule ProductReportZModule
        {
            get { return productReportZModule; }
        }
        public static IBackupModule BackupModule
        {
            get { return backupModule; }
        }
        public static ILotTrackingView LotTrackingView
        {
            get { return lotTrackingView; }
        }
        public static IProductReportView ProductReportView
        {
            get { return productReportView; }
        }
        public static ITicketView TicketView
        {
            get { return ticketView; }
        }
        public static IAbonelikView AbonelikView
        {
            get { return abonelikView; }
        }
        public static ITableView TableView
        {
            get { return tableView; }
        }
        public static IInvoiceView InvoiceView
        {
            get { return invoiceView; }
        }
        public static IScaleModule ScaleModule
        {
            get { return scaleModule; }
        }
        public static IBarcodeModule BarcodeModule
        {
            get { return barcodeModule; }
        }
        public static IBarcodeOperationView BarcodeOperationView
        {
            get { return barcodeOperationView; }
        }
        public static ISerialTrackingView SerialTrackingView
        {
            get { return serialTrackingView; }
        }
        public static IDynamicOptionsView OptionsView
        {
            get { return optionsView; }
        }
        public static IProductCountingModule ProductCountingModule
        {
            get { return productCountingModule; }
        }
        public static IProductCountingView ProductCountingView
        {
            get { return productCountingView; }
        }
        public static IImportExportView ExportModule
        {
            get { return exportModule; }
        }
        public static IReceteModule ReceteModule
        {
            get { return receteModule; }
        }
        /// <summary>
        /// The only getter that can trigger loading. It builds a new IImport synchronously only
        /// when both the printer slot and Import are null, for example before Start, or after
        /// Disponse when no printer was cached.
        /// </summary>
        public static IPrinterModule PrinterService
        {
            get
            {
                // If Import exists but the slot is null, nothing is built and null is returned.
                // This happens when a background import is still running or when no printer was
                // exported.
                if (printerService == null && Import == null)
                {
                    // The new instance becomes the shared Import, but only the printer slot is
                    // filled. The other slots stay as they are until Start runs ContinueImport.
                    Import = new IImport();
                    printerService = Import.PrinterModule.FirstOrDefault();
                }

                return printerService;
            }
        }

        /// <summary>
        /// Reads the shared flag on every access, so a change to TaxPOSServiceDisable takes effect
        /// on the next call.
        /// </summary>
        public static ITax TaxService
        {
            get
            {
                if (!TaxPOSServiceDisable)
                {
                    return taxService;
                }
                else
                {
                    return null;
                }
            }
            // Stores the value even while the flag is set, but it only becomes visible once the
            // flag is false. A later ContinueImport replaces it with the imported tax module.
            set
            {
                taxService = value;
            }
        }

        public static IMultiplePay MultiplePaymentService
        {
            get { return multiplePaymentService; }
        }
        public static IOrderModule OrderModule
        {
            get { return orderModule; }
        }
        public static ICustomerModule CustomerModule
        {
            get { return customerModule; }
        }
        public static IProductView ProductModule
        {
            get { return productModule; }
        }
        public static ISafeModule SafeModule
        {
            get { return safeModule; }
        }
        public static ISimpleReportModule SimpleReportModule
        {
            get { return simpleReportModule; }
        }
        /// <summary>
        /// Like the other slots, this is null until ContinueImport runs, and it stays null if no
        /// store module is exported.
        /// </summary>
        public static IStoreModule StoreModule
        {
            get { return storeModule; }
        }
        #endregion
    }
}
