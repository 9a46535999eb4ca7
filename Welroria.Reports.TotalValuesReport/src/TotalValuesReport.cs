/*
 * Builds a per-group stock value report from products fetched for one store or all stores, and
 * supplies the manufacturer, store and brand lists used to filter it. GroupTotalValuesReport
 * fetches products and narrows them by brand, licence state and manufacturer. It then converts
 * prices with currency rates and sums buy and sale values, taxes and stock for each parent group.
 * When StoreId is set, each product's per-store Stok is used; otherwise ToplamStok is used. The
 * lookup methods query the product or store tables and return the results, or an error message, in
 * a response object.
 */
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using URUNLER = Welroria.Business.Data.Dapper.URUNLER;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.ControlService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Welroria.Reports.TotalValuesReport
{
    /// <summary>
    /// Exported through MEF as ITotalValuesReportModule, so callers obtain it by composition rather
    /// than constructing it directly.
    /// </summary>
    [Export(typeof(ITotalValuesReportModule))]
    public class TotalValuesReport : ITotalValuesReportModule
    {
        public RTotalValues GroupTotalValuesReport(QTotalValuesQuery query)
        {
            RTotalValues rResult = new RTotalValues();
            rResult.ErrorMessage = null;
            rResult.GroupsTotalValues = new List<QGroupTotalValues>();
            // The listed resource columns select which product fields are returned. When no store
            // is chosen, -1 is passed as the store id, and the end date and user are passed
            // through unchanged.
            URUNLER.ProductsResponse response2 = URUNLER.Getir("", new List<string>
            {
                Resources.Sepet_Urun_AlisFiyatKdvli,
                Resources.Sepet_Urun_Vergi,
                Resources.Sepet_Urun_AlisVergi,
                Resources.Sepet_Urun_StokKod,
                Resources.Sepet_Urun_Marka,
                Resources.Sepet_Urun_Uretici,
                Resources.Sepet_Urun_AlisFiyat,
                Resources.Sepet_Urun_SatisFiyat,
                Resources.Sepet_Urun_Stok,
                Resources.Sepet_Urun_Grup,
                Resources.Sepet_Urun_ToplamStok,
                Resources.Sepet_Urun_ParaBirimi
            }, QListType.Barcode, ((!query.StoreId.HasValue) ? -1 : query.StoreId.Value), query.EndDate, query.User);
            
            if (response2.Successful)
            {
                // An empty or null BrandName means no brand filter. The match ignores case through
                // ToLower, and products with a null brand are dropped.
                if (query.BrandName != null && query.BrandName != "")
                    response2.Products = response2.Products.Where(x => x.Marka != null && x.Marka.ToLower() == query.BrandName.ToLower()).ToList();

                // Without an active or demo licence, only the first ten in-stock products ordered
                // by Id are kept and the result is flagged Demo. Stock here is judged the same way
                // as in the sums below. This cut happens before the manufacturer filter, so fewer
                // than ten products can remain.
                var license = License.CheckLicense("TotalValuesReport");
                if (!license.ActiveLicense && !license.DemoLicense)
                {
                    response2.Products = (from x in response2.Products
                                          where query.StoreId.HasValue ? x.Stok > 0.0 : x.ToplamStok > 0.0
                                          orderby x.Id
                                          select x).Take(10).ToList();
                    rResult.Demo = true;
                }

                List<QProductView> allProducts = response2.Products;
                if (query != null && query.ManufacturerName != null && query.ManufacturerName.Length > 0)
                {
                    // A product matches when its manufacturer equals the requested name under
                    // either lower-case or upper-case comparison.
                    allProducts = allProducts.Where(x => x.Uretici != null && (x.Uretici.ToLower() == query.ManufacturerName.ToLower() || x.Uretici.ToUpper() == query.ManufacturerName.ToUpper())).ToList();
                }
                // Output rows come only from these parent groups. Products whose Ana_Grup_Id
                // matches none of them are left out of every total.
                List<ViewGroup> parentGroups = GRUPLAR.GetGroupsV2("", false);
                List<QCurrency> Currencys = PARA_BIRIMI.Currencys().Currencys.ToList();
                GRUPLAR.GetGroups("", false);
                foreach (ViewGroup gs in parentGroups)
                {
                    List<QProductView> list = allProducts.Where(x => x.Ana_Grup_Id == gs.Id).ToList();
                    list.ForEach(delegate (QProductView x)
                    {
                        // The currency is matched by name. If there is no match, the prices stay
                        // as they are. A match multiplies the prices in place on the product
                        // objects.
                        QCurrency currency = Currencys.Where(r => r.DovizAdi == x.Para_Birimi_Adi).FirstOrDefault();
                        if (currency != null)
                        {
                            x.Satis_Fiyat = x.Satis_Fiyat * currency.Kur;
                            x.Alis_Fiyat = x.Alis_Fiyat * currency.Kur;
                            x.Alis_Fiyat_Kdvli = x.Alis_Fiyat_Kdvli * currency.Kur;
                            x.NetAlisFiyat = x.NetAlisFiyat * currency.Kur;
                        }
                        if (x.NetAlisFiyat > 0.0)
                        {
                            // A positive net purchase price overrides the VAT-inclusive buy price.
                            // For example, NetAlisFiyat 100 with Alis_KDV 18 gives 100 × 1.18 =
                            // 118.
                            x.Alis_Fiyat_Kdvli = x.NetAlisFiyat * (1.0 + x.Alis_KDV / 100.0);
                        };
                    });

                    QGroupTotalValues gridRow = new QGroupTotalValues();
                    // Rows are looked up by group name, so groups sharing a name add into one row.
                    // New marks a row not yet in the result, so each row is added only once.
                    QGroupTotalValues rRecord = rResult.GroupsTotalValues.Where(x => x.Name == gs.Grup_Isim).FirstOrDefault();
                    if (rRecord == null)
                    {
                        rRecord = new QGroupTotalValues();
                        rRecord.Id = gs.Id;
                        rRecord.Name = gs.Grup_Isim;
                        rRecord.New = true;
                    }
                    gridRow = rRecord;
                    gridRow.TotalBuyPrice += list.Sum((QProductView x) => x.Alis_Fiyat_Kdvli * (!query.StoreId.HasValue ? x.ToplamStok : x.Stok));
                    gridRow.TotalSalePrice += list.Sum((QProductView x) => x.Satis_Fiyat * (!query.StoreId.HasValue ? x.ToplamStok : x.Stok));
                    // Sale tax is taken out of the tax-inclusive sale price. For example, a price
                    // of 118 at 18% gives 118 − 118/1.18 = 18 per unit, which is then multiplied
                    // by stock.
                    gridRow.TotalSaleTax += list.Sum((QProductView x) => ((x.Satis_Fiyat - x.Satis_Fiyat / (1.0 + x.Satis_KDV / 100.0)) * (!query.StoreId.HasValue ? x.ToplamStok : x.Stok)));
                    gridRow.TotalBuyTax += list.Sum((QProductView x) => ((x.Alis_Fiyat_Kdvli - x.Alis_Fiyat_Kdvli / (1.0 + x.Alis_KDV / 100.0)) * (!query.StoreId.HasValue ? x.ToplamStok : x.Stok)));
                    gridRow.TotalStock += list.Sum((QProductView x) => query.StoreId.HasValue ? x.Stok : x.ToplamStok);
                    // VarietyNumber counts every product in the group, while VarietyStockNumber
                    // counts only those with positive stock.
                    gridRow.VarietyNumber += list.Count();
                    gridRow.VarietyStockNumber += list.Where((QProductView x) => query.StoreId.HasValue ? x.Stok > 0.0 : x.ToplamStok > 0.0).Count();
                    if (gridRow.New)
                    {
                        gridRow.New = false;
                        rResult.GroupsTotalValues.Add(gridRow);
                    }
                }
                // Groups with no products are removed. Groups whose products all have zero stock
                // are kept.
                rResult.GroupsTotalValues.RemoveAll((QGroupTotalValues x) => x.VarietyNumber == 0);
            }
            else
            {
                rResult.ErrorMessage = response2.ErrorMessage;
            }
            // Success is derived solely from whether an error message was set.
            rResult.Successful = rResult.ErrorMessage == null;
            return rResult;
        }

        public QManufacturerResponse GetManufacturer()
        {
            QManufacturerResponse rResult = new QManufacturerResponse();
            // Lists each distinct non-empty manufacturer name. When none exist, an error message
            // is set, but an empty list is still returned.
            List<string> manList = Dao.Query<TBL_URUN>(x => x.Uretici != null && x.Uretici.Length > 0).Select(x => x.Uretici).Distinct().ToList();
            if (manList.Count == 0)
            {
                rResult.ErrorMessage = Resources.ErrorMessage_ManufacturerNotFound;
            }
            rResult.Manufacturers = manList.Select(x => new QManufacturer() { ManufacturerName = x }).ToList();
            rResult.Successful = rResult.ErrorMessage == null;
            return rResult;
        }

        public QStoreResponse GetStores()
        {
            QStoreResponse rResult = new QStoreResponse();
            rResult.ErrorMessage = null;
            try
            {
                // Only stores with a positive Id are listed. Any exception is reported through
                // ErrorMessage instead of being thrown.
                rResult.Stores = Dao.Query<TBL_DEPO>(x => x.Id > 0).Select(x => new QStore2() { StoreId = x.Id, StoreName = x.DepoAd }).ToList();
            }
            catch (Exception ex)
            {
                rResult.ErrorMessage = ex.Message;
            }
            return rResult;
        }

        public QBrandResponse GetBrands()
        {
            QBrandResponse rResult = new QBrandResponse();
            rResult.ErrorMessage = null;
            try
            {
                // Collects the distinct brand values from products whose Aktif flag is true.
                rResult.Brands = Dao.Distinct<TBL_URUN>(x => x.Aktif, y => y.Marka).Select(x => new QBrand() { BrandName = x }).ToList();
            }
            catch (Exception ex)
            {
                rResult.ErrorMessage = ex.Message;
            }
            return rResult;
        }

    }
}
