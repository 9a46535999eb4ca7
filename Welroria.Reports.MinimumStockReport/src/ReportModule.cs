/*
 * Produces a minimum-stock report of products that need restocking and turns chosen report rows
 * into order documents, one per supplier. GetReport filters active products and picks one of two
 * modes: product-level minimum stock when any product defines one, otherwise per-warehouse detail
 * rows. Each row can be enriched with the last supplier, recent sales and a second unit.
 * ImportOrder consumes rows shaped like those GetReport returns, while GetManufacturer, GetGroups
 * and GetMarka supply the values used to filter it. All data access goes through Dao, and the
 * optional LoadControl only receives progress text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Business.Data;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using EVRAK_TURU = Welroria.Business.Types.EVRAK_TURLERI;

namespace Welroria.Reports.MinimumStockReport
{
    /// <summary>
    /// Published through MEF under IMinimumStockReportModule, so callers obtain it from the
    /// composition container rather than constructing it directly.
    /// </summary>
    [Export(typeof(IMinimumStockReportModule))]
    public class ReportModule : IMinimumStockReportModule
    {
        /// <summary>
        /// A new list holding 1 and 7 is built on every read, so callers cannot change a shared
        /// instance.
        /// </summary>
        private List<int> BuyingType { get { return new List<int>() { 1, 7 }; } }

        #region Private

        /// <summary>
        /// Writes progress text to the caller's control and does nothing when no control was
        /// passed, so every method can report progress unconditionally.
        /// </summary>
        private void SetMessage(string text, Control LoadControl)
        {
            if (LoadControl != null)
                LoadControl.Text = text;
        }

        #endregion

        #region IMinimumStockReportModule Members

        /// <summary>
        /// Creates one order document per distinct supplier code found in the query rows and
        /// collects the failure messages of the saves that fail.
        /// </summary>
        public QMinimumStockResponse ImportOrder(QMinimumStockOrderQuery Query)
        {
            var result = new QMinimumStockResponse();
            result.ErrorMessage = null;
            result.Successful = true;

            try
            {
                // Without the add permission nothing is saved and only the refusal message is
                // returned.
                if (PermissionService.MinimumStokRaporYonetim.Value.Ekle)
                {
                    // Distinct codes decide how many documents are written: rows for suppliers A,
                    // A and B give two orders, and the progress text reads 1/2 and then 2/2.
                    List<string> BuyingCustomerCodes = Query.Reports.Select(x => x.BuyingCustomerCode).Distinct().ToList();
                    int i = 0;
                    foreach (var code in BuyingCustomerCodes)
                    {
                        i++;
                        SetMessage($"{i}/{BuyingCustomerCodes.Count}", Query.LoadControl);
                        List<QProduct> products = new List<QProduct>();

                        foreach (var item in Query.Reports.Where(x => x.BuyingCustomerCode == code))
                        {
                            // Each row becomes one order line priced in the main currency at rate
                            // 1 with no discount, and the same buying amount serves as both
                            // document amount and amount.
                            products.Add(new QProduct()
                            {
                                DocumentAmount = item.BuyingAmount,
                                Amount = item.BuyingAmount,
                                Currency = PARA_BIRIMI.GetMainCurrency,
                                CurrencyRate = 1,
                                DiscountTotal = 0,
                                Fiyat = item.BuyingPrice,
                                StokKod = item.ProductCode,
                                StoreName = item.Store
                            });
                        }

                        QDocument doc = new QDocument();
                        doc.Currency = PARA_BIRIMI.GetMainCurrency;
                        // The customer is looked up by the supplier code carried on the report
                        // row.
                        doc.Customer = CARILER.Getir(code, "");
                        doc.Date = DateTime.Now;
                        doc.Discount = 0;
                        doc.Document_Type = (int)EVRAK_TURU.Siparis;
                        // The total is the sum of price times amount, so lines of 3 at 5 and 10 at
                        // 2 give 35, and it is stored unchanged as Total because the discount is
                        // zero.
                        doc.MainTotal = products.Sum(x => x.Fiyat * x.Amount);
                        doc.Total = doc.MainTotal;

                        // A failed save does not stop the loop; its message is appended, which
                        // works from the initial null because concatenating null with a string
                        // yields the string.
                        QDocumentEditResponse response = EVRAK.Save(products, doc, null);
                        if (!response.Basarili)
                            result.ErrorMessage += response.Mesaj + Environment.NewLine;
                    }

                    // ErrorMessage is still null only when every save succeeded, so this test
                    // alone decides the outcome.
                    if (result.ErrorMessage != null)
                    {
                        result.ErrorMessage = $"{result.ErrorMessage} {" cari kodlarının siparişleri kaydedilemedi."}";
                        result.Successful = false;
                    }
                }
                else
                {
                    result.ErrorMessage = "Minimum Stok Rapor Ekle yetkiniz bulunmamaktadır.";
                    result.Successful = false;
                }
            }
            catch (Exception err) { Logger.WriteLog(err, "ImportOrder", ""); result.ErrorMessage = err.Message; result.Successful = false; }
            return result;
        }
        /// <summary>
        /// Builds the report rows by checking the licence and then the view permission, filtering
        /// products, choosing the stock mode, loading optional supplier and sales data, and
        /// emitting one candidate row per product and warehouse.
        /// </summary>
        public QMinimumStockResponse GetReport(QMinimumStockQuery Query)
        {
            var result = new QMinimumStockResponse();
            try
            {
                result.Reports = new List<QMinimumStock>();
                LicenseResponse Lisans = License.CheckLicense("MinimumStockReport");
                if (!Lisans.ActiveLicense)
                {
                    result.Successful = false;
                    result.ErrorMessage = Resources.ErrorMessage_LicenseError;
                }
                else if (PermissionService.MinimumStokRaporYonetim.Value.Incele)
                {
                    // The filter starts with active products, and each optional criterion is ANDed
                    // onto the same expression so Dao receives a single predicate.
                    Expression<Func<TBL_URUN, bool>> productWhereFilter = x => x.Aktif == true;
                    // The manufacturer comparison ignores case by comparing both sides lowered and
                    // also both sides uppercased.
                    if (Query.ManufacturerName != null)
                        productWhereFilter = productWhereFilter.And(x => x.Uretici != null && (x.Uretici.ToLower() == Query.ManufacturerName.ToLower() || x.Uretici.ToUpper() == Query.ManufacturerName.ToUpper()));
                    if (Query.GroupId != null)
                    {
                        // Only direct children of the chosen group are collected, so products in
                        // deeper subgroups are not matched, although the chosen group itself
                        // always is.
                        var SubGroups = Dao.Query<TBL_URUN_GRUP, int>(x => x.Ust_Grup_Id == Query.GroupId, x => x.Id).ToList();
                        if (SubGroups.Count > 0)
                            productWhereFilter = productWhereFilter.And(x => SubGroups.Contains(x.Grup_Id) || x.Grup_Id == Query.GroupId);
                        else
                            productWhereFilter = productWhereFilter.And(x => x.Grup_Id == Query.GroupId);
                    }
                    if (Query.Marka != null)
                        productWhereFilter = productWhereFilter.And(x => x.Marka != null && (x.Marka.ToLower() == Query.Marka.ToLower() || x.Marka.ToUpper() == Query.Marka.ToUpper()));

                    List<Expression<Func<TBL_URUN, object>>> productsIncludes = new List<Expression<Func<TBL_URUN, object>>>();
                    // The movement summaries are loaded with the products because stock, last
                    // supplier and sales are all computed from them in memory later.
                    productsIncludes.Add(x => x.Urun_Hareketleri_Ozet);

                    SetMessage("Ürünler isteniyor...", Query.LoadControl);

                    var Products = Dao.Query<TBL_URUN>(productWhereFilter, productsIncludes.ToArray()).Select(x => new
                    {
                        x.AlternatifUrunAdi,
                        x.Alan1,
                        x.Alan2,
                        x.Maximum_Stok,
                        x.Alis_Fiyat,
                        x.Urun_Hareketleri_Ozet,
                        x.StokKod,
                        x.UrunAdi,
                        x.Id,
                        Stok = x.Stok,
                        x.MinimumStok
                    }).ToList();

                    var WareHouses = Dao.Query<TBL_DEPO>().ToList();
                    var UnitOfMeasures = Dao.Query<TBL_URUN_BIRIM>().ToList();
                    var WareHouseDetailValue = new List<TBL_URUN_DEPO_STOK_DETAY>();
                    // The count covers every product in the table, not only the filtered ones, so
                    // a single product with a minimum stock anywhere switches the whole report to
                    // product-level mode.
                    int MinimumStockCount = Dao.Count<TBL_URUN>(x => x.MinimumStok > 0);
                    if (MinimumStockCount > 0)
                    {
                        // In product-level mode only the first warehouse is kept, so each product
                        // produces at most one row, and only products below their minimum remain.
                        WareHouses = new List<TBL_DEPO>() { WareHouses.FirstOrDefault() };
                        SetMessage("Minimum stok değerlendiriliyor...", Query.LoadControl);
                        Products = Products.Where(x => x.MinimumStok > x.Stok).ToList();
                        // A demo licence caps the product list at ten after filtering.
                        if (Lisans.DemoLicense)
                            Products = Products.Take(10).ToList();
                    }
                    else
                    {
                        // In warehouse mode a requested store narrows the warehouse list to that
                        // id, and products are kept only when at least one warehouse detail row
                        // exists for them.
                        if (Query.StoreId != null)
                        {
                            int StoreId = (int)Query.StoreId;
                            WareHouses = new List<TBL_DEPO>() { WareHouses.Where(r => r.Id == StoreId).FirstOrDefault() };
                        }
                        WareHouseDetailValue = Dao.Query<TBL_URUN_DEPO_STOK_DETAY>().ToList();
                        var ProductId = WareHouseDetailValue.Select(r => r.Urun_Id).ToList();
                        Products = Products.Where(r => ProductId.Contains(r.Id)).ToList();
                    }
                    // True means per-warehouse mode, which decides below where minimum, maximum
                    // and stock values are read from.
                    bool StokDegeriBulunamadi = MinimumStockCount == 0;

                    List<int> DocumentsId = new List<int>();
                    // Projecting empty lists gives these variables the anonymous element types
                    // that the later AddRange calls fill.
                    var Customers = new List<TBL_CARI>().Select(x => new { Code = x.CariKod, x.Id, x.Unvan }).ToList();
                    var Documents = new List<TBL_EVRAK>()
                        .Select(x => new
                        {
                            DocType = x.Evrak_Tipi,
                            CustomerId = x.Cari_Id,
                            x.Id,
                            Date = x.Evrak_Tarih
                        }).ToList();

                    // Documents and customers are fetched only when the buying-customer column is
                    // displayed, and the documents are limited to non-return ones with a customer.
                    if (Query.DisplayColumnNames.IndexOf(Resources.Sepet_MinimumStock_BuyingCustomer) != -1)
                    {
                        // read documents
                        SetMessage("Evraklar isteniyor...", Query.LoadControl);
                        Documents.AddRange(Dao.Query<TBL_EVRAK>(x => x.Cari_Id != null && !x.Iade).Select(x => new
                        {
                            DocType = x.Evrak_Tipi,
                            CustomerId = x.Cari_Id,
                            x.Id,
                            Date = x.Evrak_Tarih
                        }).ToList());
                        DocumentsId = Documents.Select(x => x.Id).ToList();

                        // read customers
                        SetMessage("Cari kodlar hazırlanıyor...", Query.LoadControl);
                        List<int?> CustomersId = Documents.Select(x => x.CustomerId).Distinct().ToList();
                        SetMessage("Cariler isteniyor...", Query.LoadControl);
                        // With a customer filter only that customer is loaded; otherwise all
                        // customers referenced by the loaded documents are loaded.
                        if (Query.CustomerId != null)
                        {
                            int CustomerId = (int)Query.CustomerId;
                            Customers.AddRange(Dao.Query<TBL_CARI>(x => x.Id == CustomerId).Select(x => new
                            {
                                Code = x.CariKod,
                                x.Id,
                                x.Unvan
                            }).ToList());
                        }
                        else
                        {
                            Customers.AddRange(Dao.Query<TBL_CARI>(x => CustomersId.Contains(x.Id)).Select(x => new
                            {
                                Code = x.CariKod,
                                x.Id,
                                x.Unvan
                            }).ToList());
                        }
                    }
                    int counter = 0;

                    DateTime SatisTarih = DateTime.Now;
                    List<int> SatisEvrakId = new List<int>();
                    // The sales window starts at midnight N days back, so N = 7 on a Wednesday
                    // afternoon starts at the previous Wednesday 00:00, and only non-return
                    // invoices and waybills dated strictly after that count.
                    if (Query.SatisSorgulanacakGunSayisi > 0)
                    {
                        SatisTarih = SatisTarih.AddDays(Query.SatisSorgulanacakGunSayisi * -1).Date.Add(new TimeSpan(0, 0, 0));
                        var SatisDocuments = Dao.Query<TBL_EVRAK>(a => (a.Evrak_Tipi == (int)EVRAK_TURU.Fatura || a.Evrak_Tipi == (int)EVRAK_TURU.Irsaliye) && a.Evrak_Tarih > SatisTarih && !a.Iade)
                                     .Select(x => new
                                     {
                                         DocType = x.Evrak_Tipi,
                                         CustomerId = x.Cari_Id,
                                         x.Id,
                                         Date = x.Evrak_Tarih
                                     }).ToList();
                        SatisEvrakId = SatisDocuments.Select(a => a.Id).ToList();
                    }

                    bool DisplayBuyingAmountColumn = Query.DisplayColumnNames.Contains(Resources.Sepet_MinimumStock_Miktar2);

                    // Each product is paired with every remaining warehouse, and each pairing
                    // yields one candidate row.
                    foreach (var product in Products)
                    {
                        foreach (var warehouse in WareHouses)
                        {
                            var Report = new QMinimumStock();

                            if (Documents.Count > 0)
                            {
                                // The last supplier comes from the incoming movement with the
                                // highest Id among those whose document was loaded, and that
                                // movement's document customer becomes the row's buying customer.
                                var RecentDocument = product.Urun_Hareketleri_Ozet.Where(x => x.Ana_Giris > 0 && DocumentsId.Contains(x.Evrak_Id)).OrderByDescending(x => x.Id).FirstOrDefault();
                                if (RecentDocument != null)
                                {
                                    var Document = Documents.Where(x => x.Id == RecentDocument.Evrak_Id).FirstOrDefault();
                                    if (Document != null)
                                    {
                                        var Customer = Customers.Where(x => x.Id == Document.CustomerId).FirstOrDefault();
                                        if (Customer != null)
                                        {
                                            Report.BuyingCustomer = Customer.Unvan;
                                            Report.BuyingCustomerCode = Customer.Code;
                                        }
                                        else
                                        {
                                            // A document whose customer was not loaded leaves an
                                            // empty name, which the customer filter below treats
                                            // as no supplier.
                                            Report.BuyingCustomer = "";
                                        }
                                    }
                                }
                            }
                            if (!StokDegeriBulunamadi)
                            {
                                Report.MaximumStock = product.Maximum_Stok;
                                Report.MinimumStock = product.MinimumStok;
                                Report.Stock = product.Stok;
                            }
                            else
                            {
                                // In per-warehouse mode, minimum and maximum come from the detail
                                // row for this warehouse and product, or the type's default when
                                // there is none.
                                Report.MinimumStock = WareHouseDetailValue.Where(r => r.Depo_Id == warehouse.Id && r.Urun_Id == product.Id).Select(r => r.MinimumStok).FirstOrDefault();
                                Report.MaximumStock = WareHouseDetailValue.Where(r => r.Depo_Id == warehouse.Id && r.Urun_Id == product.Id).Select(r => r.MaximumStok).FirstOrDefault();
                                // Stock is the sum of entries minus exits at this warehouse, so
                                // entries of 10 and 4 with an exit of 3 give 11, and it is 0 when
                                // no summary list is present.
                                Report.Stock = product.Urun_Hareketleri_Ozet == null ? 0 : product.Urun_Hareketleri_Ozet.Where(r => r.Depo_Id == warehouse.Id)
                                   .Sum(x => x.Ana_Giris - x.Ana_Cikis);
                            }
                            if (Query.SatisSorgulanacakGunSayisi > 0)
                                Report.SatisMiktar = product.Urun_Hareketleri_Ozet.Where(a => SatisEvrakId.Contains(a.Evrak_Id)).Sum(a => a.Ana_Cikis);

                            if (DisplayBuyingAmountColumn)
                            {
                                // Unit records are queried separately for each product, and the
                                // row shows the name of the record's first unit together with its
                                // denominator.
                                var Birim_Kayitlar = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Urun_Id == product.Id).FirstOrDefault();
                                if (Birim_Kayitlar != null)
                                {
                                    Report.Birim2 = UnitOfMeasures.Where(a => a.Id == Birim_Kayitlar.Birim1_Id).Select(a => a.BirimAdi).FirstOrDefault();
                                    Report.Payda = Birim_Kayitlar.Payda;
                                }
                            }

                            Report.ProductCode = product.StokKod;
                            Report.ProductName = product.UrunAdi;
                            Report.AlternatifUrunAdi = product.AlternatifUrunAdi;
                            Report.Alan1 = product.Alan1;
                            Report.Alan2 = product.Alan2;
                            // A buying price of -1 marks that the user lacks the cost view
                            // permission.
                            Report.BuyingPrice = PermissionService.MaliyetYonetim.Value.Incele ? product.Alis_Fiyat : -1;
                            Report.Store = warehouse.DepoAd;

                            // A row is kept only when its minimum stock and buying amount are both
                            // positive, and with a customer filter it also needs a resolved
                            // supplier name.
                            if (Report.MinimumStock > 0 && Report.BuyingAmount > 0)
                            {
                                if (Query.CustomerId == null || !string.IsNullOrEmpty(Report.BuyingCustomer))
                                    result.Reports.Add(Report);
                            }
                        }

                        // The counter is post-incremented, so progress shows 0/N after the first
                        // product and N-1/N after the last.
                        SetMessage($"{counter++}/{Products.Count}", Query.LoadControl);
                    }
                    result.Successful = true;
                }
                else
                {
                    result.Successful = false;
                    result.ErrorMessage = "Minimum Stok Rapor Yönetim Incele yetkiniz bulunmamaktadır.";
                }
            }
            catch (Exception err) { Logger.WriteLog(err, "GetReport", ""); result.Successful = false; result.ErrorMessage = err.Message; }
            return result;
        }
        /// <summary>
        /// Returns the distinct non-empty manufacturer names, and an empty result sets the
        /// not-found message, which in turn makes Successful false.
        /// </summary>
        public QManufacturerResponse GetManufacturer()
        {
            var result = new QManufacturerResponse();
            var Manufacturers = Dao.Query<TBL_URUN>(x => x.Uretici != null && x.Uretici.Length > 0).Select(x => x.Uretici).Distinct().ToList();
            if (Manufacturers.Count == 0)
            {
                result.ErrorMessage = Resources.ErrorMessage_ManufacturerNotFound;
            }
            result.Manufacturers = Manufacturers.Select(x => new QManufacturer() { ManufacturerName = x }).ToList();
            result.Successful = result.ErrorMessage == null;
            return result;
        }
        /// <summary>
        /// Lists the product groups with a positive Id as name and id pairs, and it does not set
        /// Successful.
        /// </summary>
        public QZGroupResponse GetGroups()
        {
            var result = new QZGroupResponse();
            result.ErrorMessage = null;
            result.Groups = Dao.Query<TBL_URUN_GRUP, QZGroup>(x => x.Id > 0, x => new QZGroup() { GroupName = x.Grup_isim, Id = x.Id }).ToList();
            return result;
        }
        /// <summary>
        /// Returns the brand of every product that has a stock code; values are not deduplicated,
        /// so a brand appears once per product and null brands are included.
        /// </summary>
        public QZMarkaResponse GetMarka()
        {
            var result = new QZMarkaResponse();
            result.Markalar = Dao.Query<TBL_URUN, string>(x => x.StokKod != null, x => x.Marka).ToList();
            result.ErrorMessage = null;
            return result;
        }

        #endregion
    }
}
