/*
 * Plugs an integration screen into the host's report list and defines the data shapes it works
 * with. TSoftModule is exported through MEF under the IReportView contract, so a container that
 * imports IReportView finds it without a direct reference. The host shows its Name, and calling
 * OpenReport opens a TSoftAktarimForm. The classes in the nested Model namespace hold no logic:
 * they are property bags whose property names are what a name-based serializer such as
 * Newtonsoft.Json matches against keys. Several wrappers pair a success flag with a data list, and
 * QTSoftOrder nests its order lines, which in turn nest personalization entries.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data.Model;
using Welroria.Business.Data;
using Welroria.Business.Convert;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.Services.ControlService;
using Welroria.Services.IniService;
using Welroria.Localization;
using Welroria.Services.AddonService;
using Welroria.Business.Templates;
using Welroria.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using Welroria.Business.Data.Dapper;
using System.Web;
using Welroria.Persistance.Data;
using Welroria.Modules.TSoftModule.Model;

namespace Welroria.Modules.TSoftModule
{
    /// <summary>
    /// MEF registers this class under IReportView, not under its own type, so an importer has to
    /// ask for IReportView to receive it.
    /// </summary>
    [Export(typeof(IReportView))]
    public class TSoftModule : IReportView
    {
        /// <summary>
        /// The host displays this fixed text, so changing it changes only what users see, not how
        /// the export is found.
        /// </summary>
        public string Name { get { return "T-SOFT ENTEGRASYON"; } }

        /// <summary>
        /// The filter argument is ignored. Each call builds a new form and shows it modelessly with
        /// Show, so repeated calls open separate windows instead of reusing one.
        /// </summary>
        public void OpenReport(object filter = null) => new TSoftAktarimForm().Show();
    }

    namespace Model
    {
        /// <summary>
        /// When written out, the lowercase token property name becomes the key as it stands,
        /// because Newtonsoft.Json keeps property names unchanged unless it is told otherwise.
        /// </summary>
        public class QgetOrders
        {
            public string token { get; set; }
        }

        public class QSiparisHataBilgi
        {
            public string SiparisNo { get; set; }
            public string CariAdi { get; set; }
            public string Durum { get; set; }
        }

        public class QTSoftCariFiyatGrup
        {
            public string Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// If the data key is absent, data stays null after deserializing, so check it before
        /// iterating even when success is true.
        /// </summary>
        public class QTSoftCariFiyatGrupResponse
        {
            public List<QTSoftCariFiyatGrup> data { get; set; }
            public bool success { get; set; }
        }

        #region QUrun
        /// <summary>
        /// Prices are doubles, so they carry binary rounding; for example, 0.1 + 0.2 is not exactly
        /// 0.3, so compare them with a tolerance. VAT and ProductId take whole numbers only.
        /// </summary>
        public class QTSoftDBUrunFiyat
        {
            public string ProductCode { get; set; }
            public string SubProductCode { get; set; }
            public double SellingPrice { get; set; }
            public double DiscountedSellingPrice { get; set; }
            public int VAT { get; set; }
            public int ProductId { get; set; }
        }

        public class QTSoftKargoNoDB
        {
            public string SiparisNo { get; set; }
            public string Kargo_Takip_Numarasi { get; set; }
        }

        /// <summary>
        /// IsActive is an int here rather than a bool, unlike the product and sub-product cards, so
        /// it holds a numeric flag and not true or false.
        /// </summary>
        public class QTSoftKisisellestir
        {
            public string Key { get; set; }
            public string Value { get; set; }
            public int IsActive { get; set; }
        }

        /// <summary>
        /// The token sits inside a list, so a reader has to pick an element, such as data[0], and
        /// handle a null or empty list.
        /// </summary>
        public class QTSoftLogin
        {
            public List<QTSoftLoginData> data { get; set; }
        }

        public class QTSoftLoginData
        {
            public string token { get; set; }
        }

        public class QTSoftMessage
        {
            public string text { get; set; }
        }

        public class QTSoftOdemeEslestirme
        {
            public string OdemeAdi { get; set; }
            public string VirmanCariKodu { get; set; }
            public string Kargo { get; set; }
        }

        /// <summary>
        /// Invoice and delivery fields are kept apart, so the two addresses can differ. The cargo
        /// and service charges each have their own percent field, so a change to one does not
        /// affect the other.
        /// </summary>
        public class QTSoftOrder
        {
            public int OrderId { get; set; }
            public string OrderCode { get; set; }
            public DateTime OrderDate { get; set; }
            public double OrderTotalPrice { get; set; }
            public int CustomerId { get; set; }
            public string CustomerCode { get; set; }
            public string CustomerEmail { get; set; }
            public string CustomerName { get; set; }
            public string CustomerUserName { get; set; }
            public string InvoiceName { get; set; }
            public string InvoiceCompany { get; set; }
            public string InvoiceMobile { get; set; }
            public string InvoiceTaxno { get; set; }
            public string InvoiceTaxdep { get; set; }
            public string InvoiceAddress { get; set; }
            public string InvoiceCity { get; set; }
            public string InvoiceTown { get; set; }
            public string DeliveryName { get; set; }
            public string DeliveryMobile { get; set; }
            public string DeliveryAddress { get; set; }
            public string DeliveryAddressId { get; set; }
            public string CustomerDeliveryAdressId { get; set; }
            public string DeliveryCity { get; set; }
            public string DeliveryTown { get; set; }
            public string PaymentInfo { get; set; }
            public string Application { get; set; }
            public string Cargo { get; set; }
            public string CargoTrackingCode { get; set; }
            public double CargoChargeWithVat { get; set; }
            public double CargoVatPercent { get; set; }
            public double ServiceChargeWithVat { get; set; }
            public double ServiceVatPercent { get; set; }
            public string ServiceName { get; set; }
            /// <summary>
            /// Stays null when the key is absent, so code walking the lines should guard against
            /// that.
            /// </summary>
            public List<QTSoftOrderProduct> OrderDetails { get; set; }
        }
        public class QTSoftOrderProduct
        {
            public string SubProductCode { get; set; }
            public string ProductCode { get; set; }
            public string SupplierProductCode { get; set; }
            public string ProductName { get; set; }
            /// <summary>
            /// Quantity is a double, so fractional amounts such as 1.5 pass through unchanged.
            /// </summary>
            public double Quantity { get; set; }
            public double SellingPriceWithoutDiscount { get; set; }
            public int Vat { get; set; }
            public string SellingCurrency { get; set; }
            public double SellingPrice { get; set; }
            public string Barcode { get; set; }
            public string Brand { get; set; }
            public double DiscountPercent { get; set; }
            public double SellingCurrencyExchangeRate { get; set; }
            public string ImageUrlBig { get; set; }
            public string OrderNote { get; set; }
            /// <summary>
            /// Nested list of Key and Value entries; it may be null for lines that have none.
            /// </summary>
            public List<QTSoftKisisellestir> PersonalizationData { get; set; }
        }

        /// <summary>
        /// Wraps a page of cards with a summary. totalRecordCount is a separate number from
        /// data.Count and is not derived from it here.
        /// </summary>
        public class QTSoftProduct
        {
            public bool success { get; set; }
            public List<QTSoftProductCard> data { get; set; }
            public QTSoftPRoductSummary summary { get; set; }
        }

        public class QTSoftProductCard
        {
            public string SupplierProductCode { get; set; }
            public string ProductName { get; set; }
            public string ProductCode { get; set; }
            public string DefaultCategoryName { get; set; }
            public string DefaultCategoryPath { get; set; }
            public string Barcode { get; set; }
            public int Vat { get; set; }
            /// <summary>
            /// Stock is nullable, so a missing value stays null and can be told apart from a stock
            /// of zero.
            /// </summary>
            public double? Stock { get; set; }
            public bool IsActive { get; set; }
            public string Currency { get; set; }
            public string StockUnit { get; set; }
            public string Brand { get; set; }
            public double SellingPriceVatIncluded { get; set; }
            public double BuyingPrice { get; set; }
            public string ImageUrl { get; set; }
            /// <summary>
            /// One entry per CustomerGroupCode, each with a VAT-excluded and a VAT-included figure.
            /// Either list may be null.
            /// </summary>
            public List<QTSoftProductPrice> DiscountedPrices { get; set; }
            public List<QTSoftSubProductCard> SubProducts { get; set; }
        }

        public class QTSoftSubProductCard
        {
            public string SubProductCode { get; set; }
            /// <summary>
            /// Nullable like the parent card's Stock, so a missing value is null rather than zero.
            /// </summary>
            public double? Stock { get; set; }
            public bool IsActive { get; set; }
        }

        public class QTSoftProductPrice
        {
            public string CustomerGroupCode { get; set; }
            public double DiscountedPrice { get; set; }
            public double DiscountedPriceVatIncluded { get; set; }
        }

        public class QTSoftPRoductSummary
        {
            public int totalRecordCount { get; set; }
        }
        /// <summary>
        /// Stock is a non-nullable int here, while the cards read it as double?, so a fractional or
        /// missing value has to be rounded or defaulted before it goes into this type.
        /// </summary>
        public class QTSoftStokGuncelle
        {
            public string SubProductCode { get; set; }
            public string ProductCode { get; set; }
            public string SupplierProductCode { get; set; }
            public int Stock { get; set; }
        }
        public class QTSoftAlisFiyat
        {
            public string SubProductCode { get; set; }
            public string ProductCode { get; set; }
            public double BuyingPrice { get; set; }
        }
        #endregion

        #region QUrun Aktarim RespondModel
        public class QUrunAktarimHata
        {
            public string UrunKodu { get; set; }
            public string UrunAdi { get; set; }
            public string Hata { get; set; }
        }

        public class RTSoftOrders
        {
            public bool success { get; set; }
            public List<QTSoftOrder> data { get; set; }
        }
        #endregion

        #region Urun Guncelleme
        public class RTSoftUrunGuncelleme
        {
            public bool success { get; set; }
            /// <summary>
            /// Each message pairs an id with a list of texts, so one item can report several lines,
            /// and text may be null.
            /// </summary>
            public List<RTSoftUrunGuncellemeMesaj> message { get; set; }
        }

        public class RTSoftUrunGuncellemeMesaj
        {
            public string id { get; set; }
            public List<string> text { get; set; }
        }
        #endregion

        /// <summary>
        /// Bundles the product cards, a list of QUrunAktarimHata rows and one HataMesaj string, so
        /// a single return value can carry both lists and a message at the same time.
        /// </summary>
        public class RTSoftUrunler
        {
            public List<QTSoftProductCard> Urunler { get; set; }
            public List<QUrunAktarimHata> urunAktarim { get; set; }
            public string HataMesaj { get; set; }
        }
    }

}
