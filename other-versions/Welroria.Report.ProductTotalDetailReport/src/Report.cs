/*
 * Builds a sales report as a DataTable: one row per stock code or product group, with a quantity
 * and an amount column for each store plus two total columns. GetReport checks the view permission
 * and composes a document predicate from the query. It loads the matching documents with their
 * movement lines and flattens those lines, narrowing them by store and responsibility centre. It
 * then sums each line into its row and store columns, and finally adds up the store columns into
 * the totals. GetUsers, GetStores and GetSorumlulukMerkezi return the lists a caller can use to
 * fill the query's user, store and centre filters.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Report.ProductTotalDetailReport
{
    /// <summary>
    /// Exported through MEF as IDepoBazliSatisRaporu, so a composition container can supply this
    /// class wherever that contract is imported.
    /// </summary>
    [Export(typeof(IDepoBazliSatisRaporu))]
    public class Report : IDepoBazliSatisRaporu
    {
        /// <summary>
        /// Outcomes show in ErrorMessage: null on success, empty string when no movement matches,
        /// the permission resource text when access is denied, and the exception message on
        /// failure. The Query object is changed in place, because its dates are filled and widened
        /// below.
        /// </summary>
        public RDepoSatisRaporu GetReport(QDepoBazliSatisRaporu Query)
        {
            RDepoSatisRaporu ReturnObject = new RDepoSatisRaporu();
            ReturnObject.ErrorMessage = null;
            ReturnObject.Table = new DataTable();

            try
            {
                if (!Query.EndDate.HasValue)
                {
                    // With no end date the report covers the start date alone; if both are null,
                    // no date filter is added further down.
                    Query.EndDate = Query.StartDate;
                }

                QUser user = Query.User;

                // With no user, the shared UrunAnalizRaporYonetim permission decides. Otherwise
                // the permission is looked up by Names[11] for that user's Id with -1 as the third
                // argument, and its Incele flag decides.
                bool isUserHasAVariance = user is null ? PermissionService.UrunAnalizRaporYonetim.Value.Incele : PermissionService.GetPermission(PermissionService.Names[11], user.Id, -1).Value.Incele;
                if (isUserHasAVariance)
                {
                    // Starts as an always-true condition so that every filter below can be joined
                    // onto it with Dao.And.
                    Expression<Func<TBL_EVRAK, bool>> predicate = x => x.Id > 0;
                    List<Expression<Func<TBL_EVRAK, object>>> includes = new List<Expression<Func<TBL_EVRAK, object>>>();

                    if (!Query.DocumentType.HasValue)
                    {
                        // Document types used when the query names none.
                        List<int> SatisFaturaTipi = new List<int> { 0, 13, 2, 11 };
                        predicate = Dao.And<TBL_EVRAK>(predicate, x => SatisFaturaTipi.Contains(x.Evrak_Tipi));
                    }
                    else
                    {
                        int documentType = Query.DocumentType.Value;
                        predicate = Dao.And<TBL_EVRAK>(predicate, x => x.Evrak_Tipi == documentType);
                    }

                    // Documents with Iade set are left out in every case.
                    predicate = Dao.And<TBL_EVRAK>(predicate, a => !a.Iade);

                    if (Query.EndDate.HasValue)
                    {
                        // An end date given without a start date adds no date filter at all.
                        if (Query.StartDate.HasValue)
                        {
                            // For a single day, or a range under two minutes, both ends go through
                            // Translate.ToSQLDate with true and false so the range covers more
                            // than one instant. The comparison below includes both ends.
                            if (Query.StartDate.Value == Query.EndDate.Value || (Query.EndDate.Value - Query.StartDate.Value).TotalMinutes < 2)
                            {
                                Query.StartDate = Translate.ToSQLDate(Query.StartDate.Value, true);
                                Query.EndDate = Translate.ToSQLDate(Query.EndDate.Value, false);
                            }

                            predicate = Dao.And<TBL_EVRAK>(predicate, x => x.Evrak_Tarih >= Query.StartDate.Value && x.Evrak_Tarih <= Query.EndDate.Value);
                        }
                    }

                    if (Query.UserId.HasValue)
                    {
                        // Matches the user who recorded the document, not the user asking for the
                        // report.
                        predicate = Dao.And<TBL_EVRAK>(predicate, x => x.Kayit_Kullanici_Id == Query.UserId);
                    }

                    if (Query.CustomerId.HasValue)
                    {
                        predicate = Dao.And<TBL_EVRAK>(predicate, x => x.Cari_Id == Query.CustomerId);
                    }

                    SetMessage(Query.LoadControl, "Evraklar isteniyor...");

                    includes.Add(x => x.Urun_Hareketler);

                    // Urun_Hareketler is passed as an include so that each document comes back
                    // with its movement lines loaded for the flattening below.
                    var evraklar = Dao.Query<TBL_EVRAK>(predicate, includes.ToArray());

                    List<TBL_URUN_HAREKET> hareketler = new List<TBL_URUN_HAREKET>();

                    // Sorting by descending Id fixes the order of the movements, so report rows
                    // appear in the order their codes are first met in the newest documents.
                    var query = (from a in evraklar
                                 select new
                                 {
                                     Urun_Hareketler = a.Urun_Hareketler,
                                     Iade = a.Iade,
                                     Evrak_Tipi = a.Evrak_Tipi,
                                     Evrak_Tarih = a.Evrak_Tarih,
                                     Id = a.Id,
                                     Cari_Id = a.Cari_Id
                                 }).OrderByDescending(x => x.Id).ToList();

                    foreach (var item in query)
                    {
                        hareketler.AddRange(item.Urun_Hareketler);
                    }

                    // Store and centre filters act on single movement lines, not on documents. A
                    // document with lines in several stores adds only its matching lines.
                    if (Query.StoreId != null)
                    {
                        hareketler = hareketler.Where(x => x.Depo_Id == Query.StoreId).ToList();
                    }

                    if (Query.SorumlulukMerkeziId != null)
                    {
                        hareketler = hareketler.Where(x => x.SorumlulukMerkezi_Id == Query.SorumlulukMerkeziId).ToList();
                    }

                    // With nothing left after the filters, the table keeps no columns and
                    // ErrorMessage becomes an empty string instead of null.
                    if (hareketler.Count > 0)
                    {
                        SetMessage(Query.LoadControl, "Ürün hareketleri isteniyor...");

                        // The empty source only fixes the anonymous type, so that the full product
                        // list assigned below has the same shape and compiles.
                        var urunler = (from a in new List<TBL_URUN>()
                                       select new { UrunAdi = a.UrunAdi, StokKod = a.StokKod, Id = a.Id, Grup_Id = a.Grup_Id }).ToList();

                        var birimler = (from a in new List<TBL_URUN_BIRIM>()
                                        select new { Id = a.Id, BirimAdi = a.BirimAdi }).ToList();

                        // Groups is loaded once for the group-name lookup in group mode.
                        var Groups = Dao.Query<TBL_URUN_GRUP>(r => r.Id > 0).ToList();

                        SetMessage(Query.LoadControl, "Ürün kartları isteniyor...");

                        int length2 = hareketler.Select(x => x.Urun_Id).Distinct().ToList().Count;

                        urunler = (from a in Dao.Query<TBL_URUN>(x => x.Id > 0)
                                   select new { UrunAdi = a.UrunAdi, StokKod = a.StokKod, Id = a.Id, Grup_Id = a.Grup_Id }).ToList();

                        int voucherCounter = 0;

                        string COLUMN_MIKTAR_PREFIX = "{0} miktar";
                        string COLUMN_TUTAR_PREFIX = "{0} tutar";

                        string COLUMN_TOTAL_MIKTAR = "Toplam miktar";
                        string COLUMN_TOTAL_TUTAR = "Toplam tutar";

                        // Column layout: Kod, Ürün Adı, then a "miktar" and "tutar" double column
                        // per store, then the two totals. With stores A and B the indexes are 0
                        // Kod, 1 Ürün Adı, 2 A miktar, 3 A tutar, 4 B miktar, 5 B tutar, 6 and 7
                        // totals. Two stores with the same DepoAd would give a duplicate column
                        // name, which DataTable rejects with an exception.
                        ReturnObject.Table.Columns.Add("Kod");
                        ReturnObject.Table.Columns.Add("Ürün Adı");
                        var depot = Dao.Query<TBL_DEPO>((a => a.Id > 0)).ToList();
                        foreach (var item in depot)
                        {
                            ReturnObject.Table.Columns.Add(string.Format(COLUMN_MIKTAR_PREFIX, item.DepoAd), typeof(double));
                            ReturnObject.Table.Columns.Add(string.Format(COLUMN_TUTAR_PREFIX, item.DepoAd), typeof(double));
                        }


                        ReturnObject.Table.Columns.Add(COLUMN_TOTAL_MIKTAR, typeof(double));
                        ReturnObject.Table.Columns.Add(COLUMN_TOTAL_TUTAR, typeof(double));

                        foreach (var hareket in hareketler)
                        {
                            var anaEvrak = query.Where(x => x.Id == hareket.Evrak_Id).FirstOrDefault();

                            var urun = urunler.Where(x => x.Id == hareket.Urun_Id).FirstOrDefault();
                            // In stock mode the row key is the stock code. In any other mode it is
                            // the group Id as text, so all products of one group share a row.
                            string FilterString = Query.ReportCardType == EProductDetailCardType.Stok ? urun.StokKod : urun.Grup_Id.ToString();

                            // Single quotes are doubled to escape the DataTable filter literal, so
                            // the code O'K becomes 'O''K'. A null key is searched as an empty
                            // string.
                            var row = ReturnObject.Table.Select("Kod='" + (FilterString ?? string.Empty).Replace("'", "''") + "'").FirstOrDefault() ;
                            var hasXREcord = row is null ? false : true;
                            if (row is null)
                            {
                                row = ReturnObject.Table.NewRow();
                                row.BeginEdit();
                                row[0] = Query.ReportCardType == EProductDetailCardType.Stok ? urun.StokKod : urun.Grup_Id.ToString(); // StokKodu
                                row[1] = Query.ReportCardType == EProductDetailCardType.Stok ? urun.UrunAdi : Groups.Where(a => a.Id == urun.Grup_Id).Select(a => a.Grup_isim).FirstOrDefault(); //Stok adı
                                row.EndEdit();
                            }

                            // A store Id missing from depot leaves depo null, so the column name
                            // becomes " miktar", and the row lookup then throws into the catch.
                            var depo = depot.Where(a => a.Id == hareket.Depo_Id).Select(a => a.DepoAd).FirstOrDefault();

                            var miktar = row[string.Format(COLUMN_MIKTAR_PREFIX, depo)];
                            var tutar = row[string.Format(COLUMN_TUTAR_PREFIX, depo)];

                            // Quantity uses Evrak_Miktar while the amount below uses Ana_Miktar,
                            // so the two columns need not come from the same quantity field.
                            double newMiktar = Translate.ToDouble(miktar) + (hareket.Evrak_Miktar);
                            // The amount is Orj_Fiyat raised by Kdv_Oran percent, times Kur and
                            // Ana_Miktar, minus Iskonto_Tutar. It is added to what the row already
                            // holds for this store.
                            double newTutar = Translate.ToDouble(tutar) + ((hareket.Orj_Fiyat * (1 + hareket.Kdv_Oran / 100) * hareket.Kur * hareket.Ana_Miktar) - hareket.Iskonto_Tutar);

                            row[string.Format(COLUMN_MIKTAR_PREFIX, depo)] = newMiktar;
                            row[string.Format(COLUMN_TUTAR_PREFIX, depo)] = newTutar;

                            // A new row gets 0 in every still-empty column, so stores without
                            // movements show 0 and the totals start from 0. It is added to the
                            // table only now, so Select can find it for later movements with the
                            // same key.
                            if (!hasXREcord)
                            {
                                //empty value Control
                                for (int i = 0; i < ReturnObject.Table.Columns.Count; i++)
                                {
                                    if (row[i] == DBNull.Value)
                                        row[i] = 0d;
                                }
                                ReturnObject.Table.Rows.Add(row);
                            }

                            voucherCounter++;
                            // Progress shows as processed/total movements, for example 3/120.
                            SetMessage(Query.LoadControl, string.Format("{0}/{1}", voucherCounter, hareketler.Count));
                        }

                        for (int i = 0; i < ReturnObject.Table.Rows.Count; i++)
                        {
                            var row = ReturnObject.Table.Rows[i];
                            // The loop skips the two key columns and stops before the two total
                            // columns, so the totals are never added to themselves. Each store
                            // column goes to the quantity or amount total according to whether its
                            // name contains "miktar" or "tutar".
                            for (int colCounter = 2; colCounter < ReturnObject.Table.Columns.Count - 2; colCounter++)
                            {
                                if (ReturnObject.Table.Columns[colCounter].ColumnName.Contains("miktar"))
                                {
                                    row[COLUMN_TOTAL_MIKTAR] = Translate.ToDouble(row[COLUMN_TOTAL_MIKTAR]) + Translate.ToDouble(row[colCounter]);
                                }

                                if (ReturnObject.Table.Columns[colCounter].ColumnName.Contains("tutar"))
                                {
                                    row[COLUMN_TOTAL_TUTAR] = Translate.ToDouble(row[COLUMN_TOTAL_TUTAR]) + Translate.ToDouble(row[colCounter]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty string, not null, marks "no data", so the caller can tell it
                        // apart from success.
                        ReturnObject.ErrorMessage = string.Empty;
                    }
                }
                else
                {
                    ReturnObject.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and its message returned, and the table keeps whatever
                // columns and rows were built before the failure.
                LoggingService.Logger.WriteLog(ex, "GetReport", string.Empty, true);
                ReturnObject.ErrorMessage = ex.Message;
            }

            return ReturnObject;
        }

        /// <summary>
        /// Shows progress text only when a control was passed in. A null control turns progress
        /// reporting off.
        /// </summary>
        void SetMessage(System.Windows.Forms.Control loadControl, string message)
        {
            if (loadControl != null)
            {
                loadControl.Text = message;
            }
        }

        List<int> SalesType => new List<int> { 0, 13, 2 };
        List<int> BuyingType => new List<int> { 1, 7 };

        /// <summary>
        /// Unlike the other two list methods, this one has no try/catch, so a query error reaches
        /// the caller and Successful is set only after the list loads. Each name is Ad and Soyad
        /// joined by one space.
        /// </summary>
        public QProductDetailUserResponse GetUsers()
        {
            QProductDetailUserResponse response = new QProductDetailUserResponse();
            response.Users = Dao.Query<TBL_KULLANICI>(Dao.AddToSube<TBL_KULLANICI>()).Select(x => new QProductDetailUser() { UserId = x.Id, UserName = string.Format("{0} {1}", x.Ad, x.Soyad) }).ToList();
            response.Successful = true;

            return response;
        }

        /// <summary>
        /// Only Id and DepoAd are projected. On error the failure is logged and Stores stays unset
        /// while ErrorMessage holds the message.
        /// </summary>
        public QProductDetailStoreResponse GetStores()
        {
            QProductDetailStoreResponse response = new QProductDetailStoreResponse();
            response.ErrorMessage = null;

            try
            {
                response.Stores = Dao.Query<TBL_DEPO, QProductDetailStore>(x => x.Id > 0, x => new QProductDetailStore()
                {
                    Id = x.Id,
                    Name = x.DepoAd
                }).ToList();
            }
            catch (Exception ex)
            {
                LoggingService.Logger.WriteLog(ex, "GetStores ProductDetailReport", string.Empty, true);
                response.ErrorMessage = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Follows the same pattern as GetStores for responsibility centres, returning Id and
        /// SorumlulukMerkeziAdi as Name.
        /// </summary>
        public QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi()
        {
            QProductDetailSorumlulukMerkeziResponse response = new QProductDetailSorumlulukMerkeziResponse();
            response.ErrorMessage = null;

            try
            {
                response.SorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI, QProductDetailSorumlulukMerkezi>(x => x.Id > 0, x => new QProductDetailSorumlulukMerkezi()
                {
                    Id = x.Id,
                    Name = x.SorumlulukMerkeziAdi
                }).ToList();
            }
            catch (Exception ex)
            {
                LoggingService.Logger.WriteLog(ex, "WS GetSorumlulukMerkezi", string.Empty, true);
                response.ErrorMessage = ex.Message;
            }

            return response;
        }
    }
}
