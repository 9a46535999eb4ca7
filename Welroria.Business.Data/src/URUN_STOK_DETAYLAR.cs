/*
 * Reads and writes the per-store stock settings of a product: minimum stock, maximum stock and
 * shelf number. Getir lists a product's rows with their store names. Save replaces all rows of one
 * product from a list, and AllUpdate applies a spreadsheet table across many products. Both
 * writers report failure as a message and leave it null on success. Save commits through the
 * shared AppServices.Workspace, while AllUpdate uses a workspace it creates itself.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Ürün Stok Detayları
    /// </summary>
    public class URUN_STOK_DETAYLAR
    {
        /// <summary>
        /// Ürüne ait stok bilgilerini getirir.
        /// </summary>
        /// <param name="ProductId"></param>
        /// <returns></returns>
        public static List<QProductStockInfo> Getir(int ProductId)
        {
            // Projects only the settings columns; the stock amount itself is not returned.
            var stok = Dao.Select<TBL_URUN_DEPO_STOK_DETAY, QProductStockInfo>(r => new QProductStockInfo { 
            MaximumStok=r.MaximumStok,
            RafNo=r.RafNo,
            DepoId=r.Depo_Id,
            MinimumStok=r.MinimumStok
            }, x => x.Urun_Id== ProductId).ToList();
            // Runs one store-name query per row; a store id with no matching store leaves Depo
            // null.
            stok.ForEach(r => { r.Depo = Dao.Select<TBL_DEPO, string>(x => x.DepoAd, x => x.Id == r.DepoId).FirstOrDefault(); });
            return stok;
        }


        /// <summary>
        /// Toplu excel ile Stok bilgisi giriş/güncellemesidir
        /// </summary>
        /// <param name="productStockInfoUpdateQuery"></param>
        /// <returns></returns>
        public static string AllUpdate(QProductStockInfoUpdateQuery productStockInfoUpdateQuery)
        {
            try
            {
                var table  =productStockInfoUpdateQuery.Table;
                // The stock code column is required because it is how each row finds its product.
                if (table.Columns.IndexOf(Resources.Sepet_StokKod) == -1)
                {
                    return $"{Resources.Sepet_StokKod} kolonu bulunamadı";
                }
                List<string> Columns = new List<string>();
                var depolar = DEPOLAR.All().Source;
                // Settings columns are named as a store name plus one of these suffixes, each
                // starting with a space; for example "Merkez Raf No" gives the store name
                // "Merkez".
                var _MinimumStok = " Minimum Stok Miktarı";
                var _MaximumStok = " Maksimum Stok Miktarı";
                var _RafNo = " Raf No";
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    if (table.Columns[i].ColumnName.EndsWith(_MinimumStok))
                    {
                        Columns.Add(table.Columns[i].ColumnName.Replace(_MinimumStok, ""));
                    }
                    else if (table.Columns[i].ColumnName.EndsWith(_MaximumStok))
                    {
                        Columns.Add(table.Columns[i].ColumnName.Replace(_MaximumStok, ""));
                    }
                    else if (table.Columns[i].ColumnName.EndsWith(_RafNo))
                    {
                        Columns.Add(table.Columns[i].ColumnName.Replace(_RafNo, ""));
                    }
                }
                // A store with several settings columns appears only once here, so its row is
                // loaded and written once per spreadsheet row.
                Columns = Columns.Distinct().ToList();
                // All changes go into this one workspace and are committed by a single call after
                // the loop.
                var workspace = WorkspaceFactory.Create();
                foreach (DataRow dr in table.Rows)
                {
                    var stokkod = dr[Resources.Sepet_StokKod].ToString();
                    var urunid = Dao.Select<TBL_URUN, int>(a => a.Id, a => a.StokKod == stokkod).FirstOrDefault();
                    // Rows whose stock code matches no product are skipped silently.
                    if (urunid > 0)
                    {
                        foreach (var Column in Columns)
                        {
                            if (Column != null)
                            {
                                // Store names match without regard to case; a name that matches no
                                // store yields 0, and its columns are ignored.
                                int DepoId = depolar.Where(a => a.DepoAdi != null && a.DepoAdi.ToLower() ==  Column.ToLower()).Select(a=>a.Id).FirstOrDefault();
                                if (DepoId > 0)
                                {
                                    var MinimumStok = 0.0;
                                    var MaximumStok = 0.0;
                                    var Stok_Id = Dao.Select<TBL_URUN_DEPO_STOK_DETAY, int>(a => a.Id, a => a.Urun_Id == urunid && a.Depo_Id == DepoId).FirstOrDefault();
                                    // Updates the existing row for this product and store if there
                                    // is one, otherwise builds a new one.
                                    var Stok = Stok_Id > 0 ? Dao.Query<TBL_URUN_DEPO_STOK_DETAY>(a => a.Id == Stok_Id).FirstOrDefault() : new TBL_URUN_DEPO_STOK_DETAY();
                                    Stok.Depo_Id = DepoId;
                                    Stok.Urun_Id = urunid;
                                    bool Modified = false;
                                    // An empty or unparseable number leaves the current value
                                    // unchanged rather than setting zero.
                                    if (table.Columns.IndexOf(Column + _MinimumStok ) != -1 &&
                                        double.TryParse(dr[Column+ _MinimumStok].ToString(), out MinimumStok))
                                    {
                                        Stok.MinimumStok = MinimumStok;
                                        Modified = true;
                                    }
                                    if (table.Columns.IndexOf(Column + _MaximumStok) != -1 &&
                                        double.TryParse(dr[Column + _MaximumStok].ToString(), out MaximumStok))
                                    {
                                        Stok.MaximumStok = MaximumStok;
                                        Modified = true;
                                    }
                                    // The shelf number is taken as text whenever its column
                                    // exists, so an empty cell clears it.
                                    if (table.Columns.IndexOf(Column + _RafNo) != -1 )
                                    {
                                        Stok.RafNo = dr[Column + _RafNo].ToString();
                                        Modified = true;
                                    }
                                    // Rows with nothing applied are neither added nor refreshed.
                                    if (Modified)
                                    {
                                        if (Stok_Id>0)
                                        {
                                            workspace.Refresh(Stok);
                                        }
                                        else
                                        {
                                            workspace.Add(Stok);
                                        }

                                    }

                                }
                            }
                        }
                    }

                }

                if (!workspace.CommitChanges())
                {
                    return Resources.ErrorMessage_DBSaveError;
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "AllUpdateStockInfo", "", true);
                return "Hata oluştu . "+ex.Message;
            }
            // Null signals success; any other return value is a message for the user.
            return null;
        }

        /// <summary>
        /// Stok bilgisi kaydetme işlemi
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ProductId"></param>
        /// <returns></returns>
        public static QProductStockInfoSaveResponse Save(List<QProductStockInfo> list, int ProductId)
        {
            var result = new QProductStockInfoSaveResponse();
            result.ErrorMessage = null;
            try
            {
                // Existing rows are loaded first, both to delete them and to carry over their
                // stock amounts.
                var stok = Dao.Query<TBL_URUN_DEPO_STOK_DETAY>(x => x.Urun_Id == ProductId).ToList();
                var Depolar = Dao.Query<TBL_DEPO>().ToList();
                
                // Every existing row of the product is deleted and rebuilt from the list, so a
                // store missing from the list loses its row.
                foreach (var r1 in stok) // Silinecek stok detayları
                {
                    AppServices.Workspace.Delete(r1);
                }
                foreach (var r in list)
                {
                    var _stok = new TBL_URUN_DEPO_STOK_DETAY();
                    // The store is resolved by exact name; an unknown name gives store id 0.
                    _stok.Depo_Id = Depolar.Where(r1 => r.Depo == r1.DepoAd).Select(r1 => r1.Id).FirstOrDefault();
                    _stok.MinimumStok = r.MinimumStok;
                    _stok.MaximumStok = r.MaximumStok;
                    // Stock amount is carried over from the existing row of the same store, or 0.
                    _stok.Stok = stok.Where(r1 => r1.Depo_Id == _stok.Depo_Id).Select(r1 => r1.Stok).FirstOrDefault();
                    _stok.Urun_Id = ProductId;
                    _stok.RafNo = r.RafNo;

                    AppServices.Workspace.Add(_stok);
                }
                // The deletes and inserts are committed in one call on the shared application
                // workspace.
                if (!AppServices.Workspace.CommitChanges())
                {
                    result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Save", "",true);
                // Exceptions are logged, and their message is returned in ErrorMessage.
                result.ErrorMessage = ex.Message;
            }
            return result;
        }


    }

  
}
