/*
 * Finds plug-in assemblies on disk and uses the Managed Extensibility Framework to fill this
 * object's collections with every export they offer for a long list of contract types. The
 * constructor picks a base folder: the web application's bin folder under ASP.NET, otherwise the
 * current working directory. It then builds an aggregate catalog, either from one given file or
 * pattern or from every matching assembly in that folder, and composes this instance against it.
 * The import members hold no logic; callers read them after construction. Errors raised during
 * discovery are logged rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Web;

namespace Welroria.Domain
{
	/// <summary>
	/// Holds one collection per contract type, each set by composition in the constructor and empty
	/// when no loaded assembly exports that contract. The class keeps no other state, so each new
	/// instance rescans the folder through a new container and gets its own part instances.
	/// </summary>
	public class IImport
	{
		#region Import Attributes


		/// <summary>
		/// ImportMany gathers every export of the named contract from all catalogs, so a slot can
		/// hold several plug-ins, in the order the catalogs yield them.
		/// </summary>
		[ImportMany(typeof(Welroria.Domain.Model.IUrunFiyatListesiReport))]
		public IEnumerable<Welroria.Domain.Model.IUrunFiyatListesiReport> UrunFiyatListesiReport;

		[ImportMany(typeof(Welroria.Domain.Model.IMoneyDrawerControlModule))]
		public IEnumerable<Welroria.Domain.Model.IMoneyDrawerControlModule> MoneyDrawerControlModule;

		/// <summary>
		/// EInvoiceView, EInvoiceOperationModule and EInvoiceModule are three separate contracts,
		/// and an export lands only in the slot of its own type.
		/// </summary>
		[ImportMany(typeof(Welroria.Domain.Model.IEInvoiceView))]
		public IEnumerable<Welroria.Domain.Model.IEInvoiceView> EInvoiceView;

		[ImportMany(typeof(Welroria.Domain.Model.IEInvoiceOperationModule))]
		public IEnumerable<Welroria.Domain.Model.IEInvoiceOperationModule> EInvoiceOperationModule;

		[ImportMany(typeof(Welroria.Domain.Model.IEInvoiceModule))]
		public IEnumerable<Welroria.Domain.Model.IEInvoiceModule> EInvoiceModule;

		[ImportMany(typeof(Welroria.Domain.Model.IPrinterModule))]
		public IEnumerable<Welroria.Domain.Model.IPrinterModule> PrinterModule;

		/// <summary>
		/// The member name and the contract differ here: TaxModule holds ITax exports.
		/// </summary>
		[ImportMany(typeof(Welroria.Domain.Model.ITax))]
		public IEnumerable<Welroria.Domain.Model.ITax> TaxModule;

		[ImportMany(typeof(Welroria.Domain.Model.IMultiplePay))]
		public IEnumerable<Welroria.Domain.Model.IMultiplePay> MultiplePayModule;

		[ImportMany(typeof(Welroria.Domain.Model.IOrderModule))]
		public IEnumerable<Welroria.Domain.Model.IOrderModule> OrderModule;

		[ImportMany(typeof(Welroria.Domain.Model.ICustomerModule))]
		public IEnumerable<Welroria.Domain.Model.ICustomerModule> CustomerModule;

		/// <summary>
		/// ProductModule holds IProductView exports, not a module interface. Go by the type in the
		/// attribute when looking for a slot.
		/// </summary>
		[ImportMany(typeof(Welroria.Domain.Model.IProductView))]
		public IEnumerable<Welroria.Domain.Model.IProductView> ProductModule;

		[ImportMany(typeof(Welroria.Domain.Model.ISafeModule))]
		public IEnumerable<Welroria.Domain.Model.ISafeModule> SafeModule;

		[ImportMany(typeof(Welroria.Domain.Model.ISimpleReportModule))]
		public IEnumerable<Welroria.Domain.Model.ISimpleReportModule> SimpleReportModule;

		[ImportMany(typeof(Welroria.Domain.Model.IStoreModule))]
		public IEnumerable<Welroria.Domain.Model.IStoreModule> StoreModule;

		[ImportMany(typeof(Welroria.Domain.Model.IUserModule))]
		public IEnumerable<Welroria.Domain.Model.IUserModule> UserModule;

		[ImportMany(typeof(Welroria.Domain.Model.IQuickSalesModule))]
		public IEnumerable<Welroria.Domain.Model.IQuickSalesModule> QuickSalesModule;

		[ImportMany(typeof(Welroria.Domain.Model.IDocumentDetailModule))]
		public IEnumerable<Welroria.Domain.Model.IDocumentDetailModule> DocumentDetailModule;

		[ImportMany(typeof(Welroria.Domain.Model.IEvrakKontrolView))]
		public IEnumerable<Welroria.Domain.Model.IEvrakKontrolView> EvrakKontrolView;

		[ImportMany(typeof(Welroria.Domain.Model.IKargoModule))]
		public IEnumerable<Welroria.Domain.Model.IKargoModule> KargoModule;

		[ImportMany(typeof(Welroria.Domain.Model.IFingerprintModule))]
		public IEnumerable<Welroria.Domain.Model.IFingerprintModule> FingerPrintModule;

        /// <summary>
        /// This contract sits in a deeper namespace than the others,
        /// Welroria.Domain.Model.Model.UrunSiparisAPI.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.Model.UrunSiparisAPI.IUrunSiparisAPI))]
        public IEnumerable<Welroria.Domain.Model.Model.UrunSiparisAPI.IUrunSiparisAPI> UrunSiparisAPI;

        [ImportMany(typeof(Welroria.Domain.Model.ITSMModule))]
        public IEnumerable<Welroria.Domain.Model.ITSMModule> TSMModule;

        /// <summary>
        /// From here on the imports are auto-properties instead of public fields. Composition sets
        /// both kinds the same way, so either form works for a new slot.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IReceteModule))]
        public IEnumerable<Welroria.Domain.Model.IReceteModule> ReceteModule { get; set; }

        /// <summary>
        /// ExportModule holds IImportExportView exports. The IImportExportModule exports go to
        /// ImportExportModule further down.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IImportExportView))]
        public IEnumerable<Welroria.Domain.Model.IImportExportView> ExportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductCountingView))]
        public IEnumerable<Welroria.Domain.Model.IProductCountingView> ProductCountingView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductCountingModule))]
        public IEnumerable<Welroria.Domain.Model.IProductCountingModule> ProductCountingModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IDynamicOptionsView))]
        public IEnumerable<Welroria.Domain.Model.IDynamicOptionsView> OptionsView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ISerialTrackingView))]
        public IEnumerable<Welroria.Domain.Model.ISerialTrackingView> SerialTrackingView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IBarcodeOperationView))]
        public IEnumerable<Welroria.Domain.Model.IBarcodeOperationView> BarcodeOperationView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IBarcodeModule))]
        public IEnumerable<Welroria.Domain.Model.IBarcodeModule> BarcodeModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IScaleModule))]
        public IEnumerable<Welroria.Domain.Model.IScaleModule> ScaleModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IInvoiceView))]
        public IEnumerable<Welroria.Domain.Model.IInvoiceView> InvoiceView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITicketView))]
        public IEnumerable<Welroria.Domain.Model.ITicketView> TicketView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITableView))]
        public IEnumerable<Welroria.Domain.Model.ITableView> TableView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductReportView))]
        public IEnumerable<Welroria.Domain.Model.IProductReportView> ProductReportView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IAbonelikView))]
        public IEnumerable<Welroria.Domain.Model.IAbonelikView> AbonelikView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ILotTrackingView))]
        public IEnumerable<Welroria.Domain.Model.ILotTrackingView> LotTrackingView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IBackupModule))]
        public IEnumerable<Welroria.Domain.Model.IBackupModule> BackupModule { get; set; }

        /// <summary>
        /// The Z report comes as a view contract and a module contract, each imported into its own
        /// slot. Each slot fills only from exports of its own type.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IProductReportZView))]
        public IEnumerable<Welroria.Domain.Model.IProductReportZView> ProductReportZView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductReportZModule))]
        public IEnumerable<Welroria.Domain.Model.IProductReportZModule> ProductReportZModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductDetailReportModule))]
        public IEnumerable<Welroria.Domain.Model.IProductDetailReportModule> ProductDetailReportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductDetailReportView))]
        public IEnumerable<Welroria.Domain.Model.IProductDetailReportView> ProductDetailReportView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IPrintReportModule))]
        public IEnumerable<Welroria.Domain.Model.IPrintReportModule> PrintReportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IMinimumStockReportView))]
        public IEnumerable<Welroria.Domain.Model.IMinimumStockReportView> MinimumStockReportView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IMinimumStockReportModule))]
        public IEnumerable<Welroria.Domain.Model.IMinimumStockReportModule> MinimumStockReportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IPriceListView))]
        public IEnumerable<Welroria.Domain.Model.IPriceListView> PriceListView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ILoginView))]
        public IEnumerable<Welroria.Domain.Model.ILoginView> LoginView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ISalesRepresentativeView))]
        public IEnumerable<Welroria.Domain.Model.ISalesRepresentativeView> SalesRepresentativeView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITaksitView))]
        public IEnumerable<Welroria.Domain.Model.ITaksitView> TaksitView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IDateControlView))]
        public IEnumerable<Welroria.Domain.Model.IDateControlView> DateControlView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICustomerPriceView))]
        public IEnumerable<Welroria.Domain.Model.ICustomerPriceView> CustomerPriceView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IDescriptionView))]
        public IEnumerable<Welroria.Domain.Model.IDescriptionView> DescriptionView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IInterPOSProductExportModule))]
        public IEnumerable<Welroria.Domain.Model.IInterPOSProductExportModule> InterPOSProductExportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ISorumlulukMerkeziView))]
        public IEnumerable<Welroria.Domain.Model.ISorumlulukMerkeziView> SorumlulukMerkeziView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICekSenetView))]
        public IEnumerable<Welroria.Domain.Model.ICekSenetView> CekSenetView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICounterReportView))]
        public IEnumerable<Welroria.Domain.Model.ICounterReportView> CounterReportView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICustomerScreenView))]
        public IEnumerable<Welroria.Domain.Model.ICustomerScreenView> CustomerScreenView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IReportView))]
        public IEnumerable<Welroria.Domain.Model.IReportView> ReportView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITotalValuesReportModule))]
        public IEnumerable<Welroria.Domain.Model.ITotalValuesReportModule> TotalValuesReportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICallerIdModule))]
        public IEnumerable<Welroria.Domain.Model.ICallerIdModule> CallerIdModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICurrencyView))]
        public IEnumerable<Welroria.Domain.Model.ICurrencyView> CurrencyView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IImportExportModule))]
        public IEnumerable<Welroria.Domain.Model.IImportExportModule> ImportExportModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductUnitView))]
        public IEnumerable<Welroria.Domain.Model.IProductUnitView> ProductUnitView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IStoreProductModule))]
        public IEnumerable<Welroria.Domain.Model.IStoreProductModule> StoreProductModule { get; set; }

        /// <summary>
        /// GiderModule holds IGiderReportModule exports.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IGiderReportModule))]
        public IEnumerable<Welroria.Domain.Model.IGiderReportModule> GiderModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IProductTotalDetailReportModule))]
        public IEnumerable<Welroria.Domain.Model.IProductTotalDetailReportModule> ProductTotalDetailModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IWPFMessageView))]
        public IEnumerable<Welroria.Domain.Model.IWPFMessageView> WPFMessageView { get; set; }

        /// <summary>
        /// EmailService and EmailModule are distinct contracts with separate slots.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IEmailService))]
        public IEnumerable<Welroria.Domain.Model.IEmailService> EmailService { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IEmailModule))]
        public IEnumerable<Welroria.Domain.Model.IEmailModule> EmailModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ISMSModule))]
        public IEnumerable<Welroria.Domain.Model.ISMSModule> SMSModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITemassizKartModule))]
        public IEnumerable<Welroria.Domain.Model.ITemassizKartModule> TemassizKartModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IGSistemModule))]
        public IEnumerable<Welroria.Domain.Model.IGSistemModule> GsistemModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IResimOnizlemeTaramaModule))]
        public IEnumerable<Welroria.Domain.Model.IResimOnizlemeTaramaModule> ResimTaramaVeOnizleme { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITeknikServisModule))]
        public IEnumerable<Welroria.Domain.Model.ITeknikServisModule> TeknikServisModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ITeknikServisView))]
        public IEnumerable<Welroria.Domain.Model.ITeknikServisView> TeknikServisView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ISettingsModule))]
        public IEnumerable<Welroria.Domain.Model.ISettingsModule> SettingsModule { get; set; }

        /// <summary>
        /// PrinterServiceV2 is a contract separate from IPrinterModule, so parts exporting one do
        /// not appear in the other slot.
        /// </summary>
        [ImportMany(typeof(Welroria.Domain.Model.IPrinterServiceV2))]
        public IEnumerable<Welroria.Domain.Model.IPrinterServiceV2> PrinterServiceV2 { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IDynamicPrintOperationService))]
        public IEnumerable<Welroria.Domain.Model.IDynamicPrintOperationService> DynamicPrintOperationService { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICustomerReportZModule))]
        public IEnumerable<Welroria.Domain.Model.ICustomerReportZModule> CustomerReportZModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.ICustomerReportZView))]
        public IEnumerable<Welroria.Domain.Model.ICustomerReportZView> CustomerReportZView { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IPaymentModule))]
        public IEnumerable<Welroria.Domain.Model.IPaymentModule> PaymentModule { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IDepoBazliSatisRaporu))]
        public IEnumerable<Welroria.Domain.Model.IDepoBazliSatisRaporu> DepoBazliSatisRaporu { get; set; }

        [ImportMany(typeof(Welroria.Domain.Model.IPDKSModule))]
        public IEnumerable<Welroria.Domain.Model.IPDKSModule> PDKSModule { get; set; }

        #endregion

        /// <summary>
        /// A null firstURL scans the default folder for all Welroria assemblies, while a value
        /// narrows discovery to one file or search pattern. Composition runs only here; nothing in
        /// this class refills the imports later.
        /// </summary>
        public IImport(String firstURL = null)
        {
            // Path.Combine with an empty second part returns the first unchanged, so extPath is
            // just the base folder. Under ASP.NET, MapPath of the relative bin folder gives the
            // site's bin directory. Outside a web request HttpContext.Current is null and the
            // process working directory is used. This line sits before the try, so an exception
            // here leaves the constructor.
            AggregateCatalog catalogs = new AggregateCatalog(); string extPath = Path.Combine(HttpContext.Current == null ? Environment.CurrentDirectory : HttpContext.Current.Server.MapPath(@"bin\"), "");
            try
            {
                // A non-null firstURL is kept exactly as given.
                String extensionFile = firstURL == null ? null : firstURL;

                // This branch decides between a single catalog built from the caller's value and
                // one catalog per discovered file.
                if (extensionFile != null)
                {
                    // A name that ends in ".dll" and holds a colon is taken as a full path with a
                    // drive letter. It is split at the last backslash into folder and file name,
                    // so "C:\Apps\Welroria.Report.dll" gives extPath "C:\Apps\" and extensionFile
                    // "Welroria.Report.dll". Any other value is used as a search pattern inside
                    // the default folder.
                    if (extensionFile.EndsWith(".dll") && extensionFile.Contains(":"))
                    {
                        // The full string is kept because extensionFile is overwritten with the
                        // bare name on the next line.
                        var fullPath = extensionFile;
                        extensionFile = extensionFile.Split('\\')[extensionFile.Split('\\').Length - 1];
                        // Cutting the name's length off the end leaves the folder part with its
                        // trailing backslash.
                        extPath = fullPath.Substring(0, fullPath.Length - extensionFile.Length);
                    }

                    // The value becomes the search pattern of a DirectoryCatalog. A pattern with
                    // wildcards can bring in several assemblies, and a name that matches nothing
                    // gives an empty catalog and empty import collections.
                    catalogs.Catalogs.Add(new DirectoryCatalog(extPath, extensionFile));

                    try
                    {
                        // ComposeParts fills every ImportMany member of this instance from the
                        // catalog. A contract with no exports gets an empty collection.
                        CompositionContainer container = new CompositionContainer(catalogs);
                        container.ComposeParts(this);
                    }
                    catch (Exception ex)
                    {
                        // A composition failure is logged with this source name and not rethrown.
                        // The constructor returns normally, and the members may stay unset.
                        Welroria.Services.LoggingService.Logger.WriteLog(ex, "IImport", "HATA", true);
                    }
                }
                else
                {

                    // The trailing separator is added so the Replace below strips the folder and
                    // the separator together, leaving only the bare file name for each match.
                    string extPathWithSeparator = extPath + Path.DirectorySeparatorChar;

                    // Only the top level is searched, for files whose names start with "Welroria"
                    // and end in ".dll". Any file whose path contains
                    // "Welroria.Services.UpdateService" is left out, so the updater is never
                    // loaded through this catalog. The names are taken in order (as Windows lists
                    // them; Mono lists a folder unsorted), so the first plug-in of a slot is fixed.
                    var files = Directory.GetFiles(extPath, "Welroria*", SearchOption.TopDirectoryOnly)
                                              .Where(x => x.EndsWith(".dll") && !x.Contains("Welroria.Services.UpdateService"))
                                              .Select(x => x.Replace(extPathWithSeparator, string.Empty))
                                              .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
                                              .ToList();

                    // Each file gets its own DirectoryCatalog whose search pattern is that exact
                    // file name. Each catalog therefore holds the parts of one assembly, and they
                    // are added in the sorted order.
                    foreach (var item in files) { catalogs.Catalogs.Add(new DirectoryCatalog(extPath, item.Replace(extPath, ""))); }

                    try
                    {
                        // One container spans all the per-file catalogs, so a slot collects
                        // exports from every scanned assembly together.
                        CompositionContainer container = new CompositionContainer(catalogs);
                        container.ComposeParts(this);
                    }
                    catch (Exception ex)
                    {
                        // As in the single-file branch, the failure is logged and swallowed.
                        Welroria.Services.LoggingService.Logger.WriteLog(ex, "IImport", "HATA", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch takes errors from reading the folder or building catalogs and
                // logs them under a different source name. Those steps come before composition in
                // both branches, so in that case every import member keeps its default.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "ExtensionPath", "", true);
            }
        }

    }
}
