/*
 * Product data helpers on a partial static class. They cover a product card type list cached per
 * enabled company, a product row count, a price update that either stages the price for approval
 * or applies it with audit fields, and conversions between lot ids and lot numbers. They also list
 * products not yet on a document and build a minimum/maximum stock report pivoted into a DataTable
 * with three columns per warehouse. Data access goes through Dao and workspaces. The price update
 * and the report catch and log failures and return them in result objects, the product list
 * returns null, and the lot lookups let exceptions propagate.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// The list is reloaded when nothing is cached yet or when the enabled company's name
        /// differs from the name the cache was built for, so a company switch never serves the
        /// previous company's types.
        /// </summary>
        public static List<QProductCardType> ProductCardType
        {
            get
            {
                if (_productCardType == null || CacheCompanyName != Infrastructure.LocalSettings.EnabledCompany.CompanyName)
                {
                    CacheCompanyName = Infrastructure.LocalSettings.EnabledCompany.CompanyName;
                    _productCardType = GetProductCardType();
                }
                return _productCardType;
            }
        }
        public static int Count
        {
            get
            {
                // Counts product rows under the filter that Dao.AddToSube builds for TBL_URUN.
                return Dao.Count<TBL_URUN>(Dao.AddToSube<TBL_URUN>());
            }
        }
        #region  Update 
        /// <summary>
        /// Successful is derived only from ErrorMessage, so an unknown ProductCode also returns a
        /// successful result even though nothing was changed.
        /// </summary>
        public static ProductCommitResult UpdateProductPrice(string ProductCode, double Price, bool Save)
        {
            var commitResult = new ProductCommitResult();
            try
            {
                // Without update permission the product is not queried and the result carries the
                // permission error.
                if (PermissionService.UrunYonetim.Value.Guncelle)
                {
                    var product = Dao.Query<TBL_URUN>(x => x.StokKod == ProductCode).FirstOrDefault();
                    if (product != null)
                    {
                        // When price changes need approval, only the pending price is set; the
                        // sale price and the audit user and date fields keep their old values.
                        if ((AppServices.ParametreService.FiyatDegisiklikOnaylanacak))
                        {
                            product.Onay_Bekleyen_Fiyat = Price;
                        }
                        else
                        {
                            product.Satis_Fiyat = Price;
                            product.GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;

                            product.GuncellemeTarih = Dao.GetDate();
                            product.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                            product.Fiyat_GuncellemeTarih = Dao.GetDate();
                        }

                        AppServices.Workspace.Refresh(product);
                        // With Save false nothing is committed here, and the change waits in
                        // AppServices.Workspace until a later CommitChanges.
                        if (Save)
                        {
                            AppServices.Workspace.CommitChanges();
                        }
                    }
                }
                else
                {
                    commitResult.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }

            }
            catch (Exception ex)
            {
                // Both the permission error and any exception message end up in ErrorMessage,
                // which makes Successful false.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "UpdatEProductPrice", "", true);
                commitResult.ErrorMessage = ex.Message;
            }
            commitResult.Successful = commitResult.ErrorMessage == null;
            return commitResult;
        }
        #endregion
        #region Helper Functions
        /// <summary>
        /// Returns the products that have no movement row on document DocumentId, optionally
        /// limited to group GroupId, as code, name and stock. As a side effect it deletes that
        /// document's movement rows whose quantity equals Double.MinValue. Any failure is logged
        /// and yields null rather than an empty list.
        /// </summary>
        public static List<EnumeratedListProduct> EnumeratedProductList(int DocumentId, int GroupId = -1)
        {
            try
            {
                var data = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == DocumentId).ToList();
                var ws = WorkspaceFactory.Create();
                // The marked rows are deleted through a separate workspace. The in-memory copy is
                // filtered the same way, so those products count as absent from the document. For
                // example, if the document holds products 5 and 7 and only 7's row is marked, 7's
                // row is deleted and product 7 is offered again.
                foreach (var item in data.Where(r => r.Evrak_Miktar == Double.MinValue).ToList())
                {
                    ws.Delete(item);
                }
                data = data.Where(r => r.Evrak_Miktar != Double.MinValue).ToList();
                // A failed commit is turned into an exception, so the caller gets null instead of
                // a list computed from rows that still exist.
                if (!ws.CommitChanges())
                    throw new Exception("DB SAVE ERROR");
                var productsId = data.Select(a => a.Urun_Id).ToList();
                // Products are fetched with only the three basket columns requested, and the group
                // and document filters are then applied in memory.
                var products = Welroria.Business.Data.Dapper.URUNLER.Getir("*", new List<string>() { Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_UrunAdi, Resources.Sepet_Urun_Stok }, default(QListType), -1, null, null, -1, null).Products;

                // A GroupId of -1, the default, skips group filtering.
                if (GroupId != -1)
                {
                    products = products.Where(r => r.Grup_Id == GroupId).ToList();
                }
                products = products.Where(r => !productsId.Contains(r.Id)).ToList();

                return products.Select(x => new EnumeratedListProduct() { StokKod = x.StokKod, Aciklama = x.UrunAdi, Stok = x.Stok }).ToList();
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "EnumeratedProductList", Resources.ErrorMessage_BilinmeyenHata, true);
            }
            return null;
        }
        /// <summary>
        /// Returns an empty string, not null, when no lot has this id.
        /// </summary>
        public static string GetLot(int LotId)
        {
            var lotresult = Dao.Query<TBL_URUN_LOTPARTI>(x => x.Id == LotId)
                .Select(x =>
                       new
                       {
                           LotNumarasi = x.LotNumarasi
                       }
                ).FirstOrDefault();
            if (lotresult == null)
            {
                return "";
            }
            return lotresult.LotNumarasi;
        }
        /// <summary>
        /// Returns -1 when no lot matches. An unknown ProductCode makes UrunId 0 through
        /// FirstOrDefault, and the lot search then runs with product id 0.
        /// </summary>
        public static int GetLotId(string LotNumarasi, string ProductCode)
        {
            int UrunId = Dao.Query<TBL_URUN>(x => x.StokKod == ProductCode).Select(x => x.Id).FirstOrDefault();

            var lotresult = Dao.Query<TBL_URUN_LOTPARTI>(x => (x.LotNumarasi == LotNumarasi && x.Urun_Id == UrunId))
                .Select(x => new
                {
                    Id = x.Id
                })
                .FirstOrDefault();
            if (lotresult == null)
            {
                return -1;
            }
            return lotresult.Id;
        }
        /// <summary>
        /// Builds one row per stock code, with min, max and shelf columns for each warehouse that
        /// has detail rows. Errors go to HataMesaj, and Reports is then left unset.
        /// </summary>
        public static RMinimumStokRaporu MinimumStokRaporu(QProductMinimumStockQuery productMinimumStockQuery)
        {
            var Rapor = new RMinimumStokRaporu();
            Rapor.HataMesaj = null;
            try
            {
                // The Id > 0 filter serves as match-all. It is replaced when ProductsCode, which
                // holds product ids compared with Urun_Id, is non-empty; a null ProductsCode ends
                // in HataMesaj through the outer catch.
                Expression<Func<TBL_URUN_DEPO_STOK_DETAY, bool>> filter = x => x.Id > 0;
                if (productMinimumStockQuery.ProductsCode.Count > 0)
                {
                    filter = a => productMinimumStockQuery.ProductsCode.Contains(a.Urun_Id);
                }

                var list = new List<QProductMinimumStock>();
                // If the query with the id Contains filter fails, every detail row is loaded and
                // filtered by product id in memory, which yields the same rows.
                try
                {
                    list = Dao.Select<TBL_URUN_DEPO_STOK_DETAY, QProductMinimumStock>(
                                   x => new QProductMinimumStock
                                   {
                                       Raf_No = x.RafNo,
                                       Urun_Id = x.Urun_Id,
                                       DepoId = x.Depo_Id,
                                       MaximumStok = x.MaximumStok,
                                       MinimumStok = x.MinimumStok,
                                       StokKod = "",
                                       UrunAdi = ""
                                   }, filter
                                  ).ToList();

                }
                catch
                {
                    filter = x => x.Id > 0;
                    list = Dao.Select<TBL_URUN_DEPO_STOK_DETAY, QProductMinimumStock>(
                                   x => new QProductMinimumStock
                                   {
                                       Raf_No = x.RafNo,
                                       Urun_Id = x.Urun_Id,
                                       DepoId = x.Depo_Id,
                                       MaximumStok = x.MaximumStok,
                                       MinimumStok = x.MinimumStok,
                                       StokKod = "",
                                       UrunAdi = ""
                                   }, filter
                                  ).ToList();
                    list = list.Where(a => productMinimumStockQuery.ProductsCode.Contains(a.Urun_Id)).ToList();
                }
                // All warehouses are loaded here and narrowed further down to those that appear in
                // the detail rows.
                var Depo = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();

                var urunkodu = list.Select(a => a.Urun_Id).Distinct().ToList();

                var ProductList = new List<QProductBasic>();
                try
                {
                    ProductList = Dao.Select<TBL_URUN, QProductBasic>(
                        a => new QProductBasic
                        {
                            ProductName = a.UrunAdi,
                            ProductCode = a.StokKod,
                            ProductId = a.Id,
                        }, a => urunkodu.Contains(a.Id)).ToList();
                }
                catch
                {
                    // The id-filtered product query failed, so all products are loaded instead
                    // and matched by id in the loop below.
                    ProductList = Dao.Select<TBL_URUN, QProductBasic>(
                        a => new QProductBasic
                        {
                            ProductName = a.UrunAdi,
                            ProductCode = a.StokKod,
                            ProductId = a.Id,
                        }, a => a.Id > 0).ToList();
                }

                // Fills in warehouse and product names. DepoAdi stays null for a warehouse id with
                // no TBL_DEPO row, and each detail row's product id has to be in ProductList,
                // because product is dereferenced without a check.
                foreach (var row in list)
                {
                    var product = ProductList.Where(a => a.ProductId == row.Urun_Id).FirstOrDefault();
                    row.DepoAdi = Depo.Where(a => a.Id == row.DepoId).Select(a => a.DepoAd).FirstOrDefault();
                    row.StokKod = product.ProductCode;
                    row.UrunAdi = product.ProductName;
                }

                var DepoId = list.Select(a => a.DepoId).Distinct().ToList();
                // Dropping warehouses without detail rows keeps the table free of column triples
                // that would be empty in every row.
                Depo = Depo.Where(a => DepoId.Contains(a.Id)).ToList();
                var dt = new DataTable();

                // The two fixed columns must come first, because rows fill them by index 0 and 1.
                dt.Columns.Add(Resources.Sepet_StokKod);
                dt.Columns.Add(Resources.Sepet_UrunAdi);

                var RafNo = "{0} Raf No";
                var MinimumStokMiktari = "{0} Minimum Stok Miktarı";
                var MaksimumStokMiktari = "{0} Maksimum Stok Miktarı";

                // Column names contain the warehouse name, so two warehouses with the same DepoAd
                // would make Columns.Add throw and the report would end in HataMesaj.
                foreach (var depo in Depo)
                {
                    dt.Columns.Add(string.Format(MinimumStokMiktari, depo.DepoAd));
                    dt.Columns.Add(string.Format(MaksimumStokMiktari, depo.DepoAd));
                    dt.Columns.Add(string.Format(RafNo, depo.DepoAd));
                }

                var List = new List<string>();
                // List records the stock codes already written, so each code yields one row even
                // with several detail rows. For example, product A with rows for warehouses 1 and
                // 2 becomes one row with both triples filled.
                foreach (var row in list)
                {
                    if (!List.Contains(row.StokKod))
                    {
                        List.Add(row.StokKod);
                        var newrow = dt.NewRow();
                        newrow[0] = row.StokKod;
                        newrow[1] = row.UrunAdi;
                        for (int j = 0; j < Depo.Count; j++)
                        {
                            // Cells are addressed by the same formatted names used to create the
                            // columns. A warehouse without a row for this code gets the default
                            // value that FirstOrDefault returns.
                            newrow[string.Format(MinimumStokMiktari, Depo[j].DepoAd)] = list.Where(a => a.StokKod == row.StokKod && a.DepoId == Depo[j].Id).Select(a => a.MinimumStok).FirstOrDefault();
                            newrow[string.Format(MaksimumStokMiktari, Depo[j].DepoAd)] = list.Where(a => a.StokKod == row.StokKod && a.DepoId == Depo[j].Id).Select(a => a.MaximumStok).FirstOrDefault();
                            newrow[string.Format(RafNo, Depo[j].DepoAd)] = list.Where(a => a.StokKod == row.StokKod && a.DepoId == Depo[j].Id).Select(a => a.Raf_No).FirstOrDefault();
                        }
                        dt.Rows.Add(newrow);
                    }
                }
                Rapor.Reports = dt;
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "MinimumStokRaporu", "", true);
                Rapor.HataMesaj = ex.Message;
            }
            return Rapor;
        }
        #endregion
    }

}
