/*
 * Builds a pivot table of product movement quantities and amounts for a reporting module exported
 * through MEF. It also supplies lookup lists of users, stores and responsibility centres for the
 * report's filters. GetReport first snaps the query's date range to the chosen period, then
 * composes one document filter expression from document type, date, product, store, responsibility
 * centre, user and customer. It loads the matching documents and their product movements, lays out
 * a DataTable with a quantity and an amount column per day, month or year, and adds each movement
 * into a row keyed by stock code or product group. Progress text goes to an optional control while
 * it runs, and failures are logged and returned in ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using Welroria.Services.LoggingService;
using System.Data;
using Welroria.Services;
using System.Windows.Forms;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Business.Convert;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Report.ProductTotalDetailReport
{
    /// <summary>
    /// Exported to MEF under IProductTotalDetailReportModule. The class has no instance fields, and
    /// each list property builds a fresh list on every access.
    /// </summary>
    [Export(typeof(IProductTotalDetailReportModule))]
    public class Report : IProductTotalDetailReportModule
    {
        /// <summary>
        /// Twelve month labels in calendar order, with index 0 for January. GetReport uses them to
        /// name the monthly columns and, through Evrak_Tarih.Month - 1, to pick a movement's
        /// column, so the two uses rely on this order.
        /// </summary>
        List<string> Aylar
        {
            get { return new List<string> { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" }; }
        }
        /// <summary>
        /// Pads a one-digit number with a leading zero so day columns are named "01" to "31": 7
        /// gives "07" and 12 stays "12". Only the digit count is checked, so -5 comes back as "-5".
        /// </summary>
        public string MonthToString(int d)
        {
            if (d.ToString().Length != 1)
                return d.ToString();
            return "0" + d.ToString();
        }
        /// <summary>
        /// Returns the pivot table, or puts the failure or a missing permission into ErrorMessage,
        /// since every exception inside is caught. The Query object is changed in place: its
        /// StartDate and EndDate are rewritten to the snapped range and stay that way for the
        /// caller.
        /// </summary>
        public RProductTotalDetailResponse GetReport(QProductTotalDetailQuery Query)
        {
            RProductTotalDetailResponse result = new RProductTotalDetailResponse();
            result.ErrorMessage = null;
            result.Table = new DataTable();
            try
            {
                // A query with only a start date becomes a zero-width range here, which the
                // widening step further down turns into a usable interval.
                if (Query.EndDate == null)
                    Query.EndDate = Query.StartDate;
                QUser u = Query.User;
                // With no user on the query, the shared UrunAnalizRaporYonetim permission is
                // checked; otherwise the permission looked up for that user id decides. In both
                // cases only the Incele flag matters.
                if ((u == null) ? PermissionService.UrunAnalizRaporYonetim.Value.Incele : PermissionService.GetPermission(PermissionService.Names[11], u.Id, -1).Value.Incele)
                {
                    // Id > 0 is a neutral seed so that every later filter can be joined with
                    // Dao.And. The includes list stays empty in this method.
                    Expression<Func<TBL_EVRAK, bool>> expBase = x => x.Id > 0;
                    List<Expression<Func<TBL_EVRAK, object>>> includes = new List<Expression<Func<TBL_EVRAK, object>>>();

                    // Stays null while no product, store or centre filter applies. Null means no
                    // document-id restriction, while an empty list means no document can match.
                    List<int> DocumentsIdProduct = null;
                    if (Query.ReportDateType == EProductDetailDateType.Monthly)
                    {
                        // Monthly mode always covers the whole calendar year of StartDate. For
                        // example, 2024-05-10 becomes 2024-01-01 to 2025-01-01 00:00, the end
                        // bound being exclusive. The date string is parsed with the current culture.
                        DateTime start = Convert.ToDateTime(string.Format("01-01-{0} 00:00:00", Query.StartDate.Value.Year));
                        DateTime end = Convert.ToDateTime(string.Format("01-01-{0} 00:00:00", Query.StartDate.Value.Year + 1));
                        Query.StartDate = start;
                        Query.EndDate = end;
                    }
                    if (Query.ReportDateType == EProductDetailDateType.Daily)
                    {
                        // Daily mode covers the whole month of StartDate. For example, 2024-02-10
                        // becomes 2024-02-01 to 2024-03-01 00:00, the end bound being exclusive.
                        DateTime start = Convert.ToDateTime(string.Format("01-{1}-{0} 00:00:00", Query.StartDate.Value.Year, Query.StartDate.Value.Month));
                        DateTime end = start.AddMonths(1);
                        Query.StartDate = start;
                        Query.EndDate = end;
                    }
                    #region DocumentType
                    if (!Query.DocumentType.HasValue)
                    {
                        // Default document types used when the query names none. SatisFaturasi is
                        // removed when IrsaliyeEvraklarindaStokCalistir is off or
                        // IrsaliyeRaporlardaSatisEvrakiAlgilama is on.
                        List<int> SatisFaturaTipi = new List<int> { (int)EvrakTipi.PerakendeSatisFaturasi, (int)EvrakTipi.SatinAlmaIadeFaturasi, (int)EvrakTipi.SatisFaturasi, (int)EvrakTipi.VeresiyeToptanSatisFisi };
                        if (!AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir || AppServices.ParametreService.IrsaliyeRaporlardaSatisEvrakiAlgilama)
                            SatisFaturaTipi.Remove((int)EvrakTipi.SatisFaturasi);
                        // VeresiyeToptanSatisFisi documents count only when Toplam_Tutar is
                        // positive; the other listed types pass on type alone.
                        expBase = Dao.And(expBase, x => SatisFaturaTipi.Contains(x.Evrak_Tipi) && ((int)EvrakTipi.VeresiyeToptanSatisFisi == x.Evrak_Tipi ? x.Toplam_Tutar > 0 : true));
                    }
                    else
                    {
                        // Copied into a local so the expression captures a plain int instead of
                        // the nullable query property.
                        int documentType = Query.DocumentType.Value;
                        expBase = Dao.And(expBase, x => x.Evrak_Tipi == documentType);
                    }
                    #endregion

                    #region MyRegion
                    if (Query.EndDate != null)
                    {
                        // No date filter is added when StartDate is null.
                        if (Query.StartDate.HasValue)
                        {
                            // When the range is a single instant or under two minutes wide, both
                            // ends are widened with Translate.ToSQLDate. The true flag is used for
                            // the start bound and false for the end. The filter below includes the
                            // start and excludes the end.
                            if (Query.StartDate.Value == Query.EndDate.Value || new TimeSpan(Query.EndDate.Value.Ticks - Query.StartDate.Value.Ticks).TotalMinutes < 2)
                            {
                                Query.StartDate = Translate.ToSQLDate(Query.StartDate.Value, true);
                                Query.EndDate = Translate.ToSQLDate(Query.EndDate.Value, false);
                            }
                            expBase = Dao.And(expBase, x => x.Evrak_Tarih >= Query.StartDate && x.Evrak_Tarih < Query.EndDate);
                        }
                    }
                    #endregion
                    if (Query.ProductId.HasValue)
                    {
                        // Distinct ids of documents that hold at least one movement of the chosen
                        // product.
                        DocumentsIdProduct = Dao.Distinct<TBL_URUN_HAREKET>(x => x.Urun_Id == Query.ProductId, x => x.Evrak_Id).ToList();
                    }
                    if (Query.StoreId.HasValue)
                    {
                        // The store list, narrowed to the product when one is set, replaces any
                        // earlier product list. With both filters, the id set is documents having
                        // that product in that store.
                        List<int> storeDocumentIds = new List<int>();
                        if (Query.ProductId.HasValue)
                            storeDocumentIds = Dao.Distinct<TBL_URUN_HAREKET>(x => x.Urun_Id == Query.ProductId && x.Depo_Id == Query.StoreId, x => x.Evrak_Id).ToList();
                        else
                            storeDocumentIds = Dao.Distinct<TBL_URUN_HAREKET>(x => x.Depo_Id == Query.StoreId, x => x.Evrak_Id).ToList();
                        DocumentsIdProduct = new List<int>();
                        if (DocumentsIdProduct != null)
                            DocumentsIdProduct.AddRange(storeDocumentIds);
                    }
                    if (Query.SorumlulukMerkeziId.HasValue)
                    {
                        List<int> centerDocumentIds = Dao.Distinct<TBL_URUN_HAREKET>(x => x.SorumlulukMerkezi_Id == Query.SorumlulukMerkeziId, x => x.Evrak_Id).ToList();
                        if (centerDocumentIds.Count > 0 && DocumentsIdProduct == null)
                            DocumentsIdProduct = new List<int>();
                        if (DocumentsIdProduct != null)
                            DocumentsIdProduct.AddRange(centerDocumentIds);
                        expBase = Dao.And(expBase, x => x.SorumlulukMerkezi_Id == Query.SorumlulukMerkeziId);
                    }
                    #region EvrakId
                    if (DocumentsIdProduct != null)
                    {
                        DocumentsIdProduct = DocumentsIdProduct.Distinct().ToList();//Tekrarlanan id leri engelliyor.
                        // An empty list here matches no document, which leads to the empty-result
                        // branch.
                        expBase = Dao.And(expBase, x => DocumentsIdProduct.Contains(x.Id));
                    }
                    #endregion
                    #region Kullanıcı
                    if (Query.UserId != null)
                    {
                        expBase = Dao.And(expBase, x => x.Kayit_Kullanici_Id == Query.UserId);
                    }
                    #endregion
                    #region Cari
                    if (Query.CustomerId != null)
                    {
                        expBase = Dao.And(expBase, x => x.Cari_Id == Query.CustomerId);
                    }
                    #endregion

                    SetMessage(Query.LoadControl, "Evraklar isteniyor...");
                    // Only the five fields the pivot needs are projected, newest id first. When
                    // nothing matches, the table comes back with no columns and ErrorMessage is
                    // set to an empty string instead of null.
                    var Documents = Dao.Query<TBL_EVRAK>(expBase, includes.ToArray()).Select(x => new
                    {
                        x.Iade,
                        x.Evrak_Tipi,
                        x.Evrak_Tarih,
                        x.Id,
                        x.Cari_Id,
                    }).OrderByDescending(x => x.Id).ToList();

                    //Tüm evrak kimliklerine erişmek için.
                    if (Documents.Count > 0)
                    {
                        // These ids limit the movement query to the documents just loaded.
                        var DocumentsId = Documents.Select(x => x.Id).Distinct().ToList();

                        SetMessage(Query.LoadControl, "Ürün hareketleri isteniyor...");
                        Expression<Func<TBL_URUN_HAREKET, bool>> product_exp = null;

                        var AllProducts = new List<TBL_URUN>().Select(
                            x => new
                            {
                                x.UrunAdi,
                                x.StokKod,
                                x.Id,
                                x.Grup_Id
                            }).ToList();

                        // All product groups are loaded once so that group names can be found in
                        // memory for each new row.
                        var ProductGroups = Dao.Query<TBL_URUN_GRUP>(r => r.Id > 0).ToList();

                        // The product condition is applied again here, so other products'
                        // movements on the same documents are left out.
                        product_exp = x => DocumentsId.Contains(x.Evrak_Id);
                        if (Query.ProductId.HasValue)
                        {
                            product_exp = Dao.And(product_exp, x => x.Urun_Id == Query.ProductId);
                        }
                        List<TBL_URUN_HAREKET> ProductDetail = Dao.Query<TBL_URUN_HAREKET>(product_exp).ToList();
                        SetMessage(Query.LoadControl, "Ürün kartları isteniyor...");
                        // Only products that actually have movements are fetched.
                        var ProductsId = ProductDetail.Select(x => x.Urun_Id).Distinct().ToList();
                        AllProducts.AddRange(Dao.Query<TBL_URUN>(x => ProductsId.Contains(x.Id)).Select(x => new
                        {
                            x.UrunAdi,
                            x.StokKod,
                            x.Id,
                            x.Grup_Id
                        }).ToList());

                        int say = 0;
                        string miktar = "{0} miktar";
                        string tutar = "{0} tutar";
                        string TotalMiktar = "Toplam miktar";
                        string TotalTutar = "Toplam tutar";
                        // The column order is fixed: index 0 is the code, 1 the name, then one
                        // quantity/amount pair per period, then the two totals last. The totals
                        // loop at the end depends on this order.
                        result.Table.Columns.Add("Kod");
                        result.Table.Columns.Add("Ürün Adı");
                        int dd;
                        switch (Query.ReportDateType)
                        {
                            case EProductDetailDateType.Daily:
                                // Example: a Daily report for February 2024 gets 29 pairs, "01
                                // miktar" and "01 tutar" through "29 miktar" and "29 tutar".
                                dd = DateTime.DaysInMonth(Query.StartDate.Value.Year, Query.StartDate.Value.Month);
                                for (int i = 1; i <= dd; i++)
                                {
                                    result.Table.Columns.Add(string.Format(miktar, MonthToString(i)), typeof(Double));
                                    result.Table.Columns.Add(string.Format(tutar, MonthToString(i)), typeof(Double));
                                }
                                break;
                            case EProductDetailDateType.Monthly:
                                // Monthly reports get 12 pairs, each labelled with the matching
                                // Aylar entry.
                                for (int i = 0; i < Aylar.Count; i++)
                                {
                                    result.Table.Columns.Add(string.Format(miktar, Aylar[i]), typeof(Double));
                                    result.Table.Columns.Add(string.Format(tutar, Aylar[i]), typeof(Double));
                                }
                                break;
                            case EProductDetailDateType.Yearly:
                                // Yearly keeps the caller's range and adds one pair per calendar
                                // year, from StartDate.Year to EndDate.Year inclusive. For
                                // example, 2022-03-01 to 2024-01-01 yields 2022, 2023 and 2024,
                                // and 2024 stays zero because the end bound is exclusive.
                                for (int i = Query.StartDate.Value.Year; i <= Query.EndDate.Value.Year; i++)
                                {
                                    result.Table.Columns.Add(string.Format(miktar, i), typeof(Double));
                                    result.Table.Columns.Add(string.Format(tutar, i), typeof(Double));
                                }
                                break;
                        }
                        result.Table.Columns.Add(TotalMiktar, typeof(double));
                        result.Table.Columns.Add(TotalTutar, typeof(double));

                        foreach (var item in ProductDetail)
                        {
                            // Each movement's document is in Documents, because the movements were
                            // filtered by DocumentsId. The lookup is a linear scan per movement.
                            var doc = Documents.Where(x => x.Id == item.Evrak_Id).FirstOrDefault();
                            var product = AllProducts.Where(x => x.Id == item.Urun_Id).FirstOrDefault();
                            // Rows are keyed by stock code for StockCart reports and by group id
                            // otherwise, so in group mode all products of one group add into a
                            // single row.
                            var productCode = Query.ReportCardType == EProductDetailCardType.StockCart ? product.StokKod : product.Grup_Id.ToString();
                            // Single quotes are doubled so the code forms a valid DataTable.Select
                            // string literal. A null code is looked up as the empty string.
                            DataRow foundRow = result.Table.Select("Kod='" + (productCode ?? string.Empty).Replace("'", "''") + "'").FirstOrDefault();
                            DataRow dr;
                            if (foundRow == null)
                            {
                                // A new row is filled but only added to the table after its first
                                // amounts are written, so its period cells are still DBNull when
                                // they are read below.
                                dr = result.Table.NewRow();
                                dr.BeginEdit();
                                dr[0] = Query.ReportCardType == EProductDetailCardType.StockCart ? product.StokKod : product.Grup_Id.ToString();
                                dr[1] = Query.ReportCardType == EProductDetailCardType.StockCart ? product.UrunAdi : ProductGroups.Where(a => a.Id == product.Grup_Id).Select(a => a.Grup_isim).FirstOrDefault();
                                dr.EndEdit();
                            }
                            else
                                dr = foundRow;

                            // A return (Iade) takes its quantity and amount off the period.
                            double sign = doc.Iade ? -1 : 1;
                            #region 
                            switch (Query.ReportDateType)
                            {
                                case EProductDetailDateType.Daily:
                                    // The day is padded with MonthToString so it matches the "05
                                    // miktar" style column names built above.
                                    string day = MonthToString(doc.Evrak_Tarih.Date.Day);
                                    double totalMiktarDaily = Translate.ToDouble(dr[string.Format(miktar, day)]) + sign * item.Evrak_Miktar;
                                    // The amount is Orj_Fiyat × (1 + Kdv_Oran/100) × Kur ×
                                    // Ana_Miktar − Iskonto_Tutar, then signed. For example, price
                                    // 10, Kdv_Oran 18, Kur 1, Ana_Miktar 2 and Iskonto_Tutar 3
                                    // give 10 × 1.18 × 2 − 3 = 20.6, or −20.6 on a return. The
                                    // quantity uses Evrak_Miktar, while the amount uses
                                    // Ana_Miktar.
                                    double totalTutarDaily = Translate.ToDouble(dr[string.Format(tutar, day)]) + sign * (item.Orj_Fiyat * (1 + item.Kdv_Oran / 100d) * item.Kur * item.Ana_Miktar - item.Iskonto_Tutar);

                                    dr[string.Format(miktar, day)] = totalMiktarDaily;
                                    dr[string.Format(tutar, day)] = totalTutarDaily;
                                    break;
                                case EProductDetailDateType.Monthly:
                                    // Month - 1 turns the 1-based month into the Aylar index, so a
                                    // May document lands in Aylar[4].
                                    string month = Aylar[doc.Evrak_Tarih.Month - 1].ToString();

                                    double totalMiktar = Translate.ToDouble(dr[string.Format(miktar, month)]) + sign * item.Evrak_Miktar;
                                    double totalTutar = Translate.ToDouble(dr[string.Format(tutar, month)]) + sign * (item.Orj_Fiyat * (1 + item.Kdv_Oran / 100d) * item.Kur * item.Ana_Miktar - item.Iskonto_Tutar);

                                    dr[string.Format(miktar, month)] = totalMiktar;
                                    dr[string.Format(tutar, month)] = totalTutar;
                                    break;
                                case EProductDetailDateType.Yearly:
                                    // The year string matches a column made by the Yearly loop,
                                    // since the date filter keeps documents inside the StartDate
                                    // to EndDate years.
                                    string year = doc.Evrak_Tarih.Year.ToString();
                                    dr[string.Format(miktar, year)] = Translate.ToDouble(dr[string.Format(miktar, year)]) + sign * item.Evrak_Miktar;
                                    dr[string.Format(tutar, year)] = Translate.ToDouble(dr[string.Format(tutar, year)]) + sign * (item.Orj_Fiyat * (1 + item.Kdv_Oran / 100d) * item.Kur * item.Ana_Miktar - item.Iskonto_Tutar);
                                    break;
                            }
                            #endregion

                            if (foundRow == null)
                            {
                                // Fills every still-empty cell of a new row with 0.0, so untouched
                                // periods show zero before the totals loop adds them up. Only new
                                // rows need this, because existing rows were filled when they were
                                // first added.
                                for (int i = 0; i < result.Table.Columns.Count; i++)
                                {
                                    if (dr[i] == DBNull.Value)
                                        dr[i] = 0.0;
                                }
                                result.Table.Rows.Add(dr);
                            }
                            say++;
                            // Reports progress after each movement, for example "15/240".
                            SetMessage(Query.LoadControl, string.Format("{0}/{1}", say, ProductDetail.Count));
                        }
                        for (int i = 0; i < result.Table.Rows.Count; i++)
                        {
                            DataRow dr;
                            dr = result.Table.Rows[i];

                            // j starts after the code and name columns and stops before the two
                            // total columns, so the totals are never added into themselves. A
                            // Monthly table has 28 columns, so j runs from 2 to 25.
                            for (int j = 2; j < result.Table.Columns.Count - 2; j++)
                            {
                                // Each period column name ends in miktar or tutar, which sends its
                                // value to the matching total.
                                if (result.Table.Columns[j].ColumnName.Contains("miktar"))
                                {
                                    dr[TotalMiktar] = Translate.ToDouble(dr[TotalMiktar]) + Translate.ToDouble(dr[j]);
                                }
                                if (result.Table.Columns[j].ColumnName.Contains("tutar"))
                                {
                                    dr[TotalTutar] = Translate.ToDouble(dr[TotalTutar]) + Translate.ToDouble(dr[j]);
                                }
                            }
                        }
                    }
                    else
                        result.ErrorMessage = "";
                }
                else
                    result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message returned. The table may be left partly
                // built.
                Logger.WriteLog(ex, "GetReport", "", true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Writes the progress text to the control's Text when a control is given; a null control
        /// means no progress is shown.
        /// </summary>
        private void SetMessage(Control loadControl, string message)
        {
            if (loadControl != null)
                loadControl.Text = message;
        }
        /// <summary>
        /// Document type codes, built as a new list on each access, just like BuyingType below.
        /// </summary>
        List<int> SalesType
        {
            get { return new List<int> { (int)EvrakTipi.PerakendeSatisFaturasi, (int)EvrakTipi.SatinAlmaIadeFaturasi, (int)EvrakTipi.SatisFaturasi }; }
        }
        List<int> BuyingType
        {
            get { return new List<int> { (int)EvrakTipi.AlisFaturasi, (int)EvrakTipi.SatisIadeFaturasi }; }
        }
        public QProductDetailUserResponse GetUsers()
        {
            QProductDetailUserResponse result = new QProductDetailUserResponse();
            // Users are limited by the Dao.AddToSube filter, and each name is formed as "Ad
            // Soyad". This method has no try/catch, so a failing query reaches the caller instead
            // of filling an error message.
            result.Users = Dao.Query<TBL_KULLANICI>(Dao.AddToSube<TBL_KULLANICI>()).Select(x => new QProductDetailUser
            {
                UserId = x.Id,
                UserName = string.Format("{0} {1}", x.Ad, x.Soyad)
            }).ToList();
            result.Successful = true;
            return result;
        }
        public QProductDetailStoreResponse GetStores()
        {
            QProductDetailStoreResponse result = new QProductDetailStoreResponse();
            result.ErrorMessage = null;
            try
            {
                // Every store with Id > 0 is projected to its id and DepoAd. A failure is logged
                // and returned in ErrorMessage, and Stores is then left unset.
                result.Stores = Dao.Query<TBL_DEPO, QProductDetailStore>(x => x.Id > 0, x => new QProductDetailStore { Id = x.Id, Name = x.DepoAd }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetStores ProductDetailReport", "", true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
        public QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi()
        {
            QProductDetailSorumlulukMerkeziResponse result = new QProductDetailSorumlulukMerkeziResponse();
            result.ErrorMessage = null;
            try
            {
                // Same pattern as GetStores: every centre with Id > 0 is projected to its id and
                // SorumlulukMerkeziAdi, and errors go to ErrorMessage.
                result.SorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI, QProductDetailSorumlulukMerkezi>(x => x.Id > 0, x => new QProductDetailSorumlulukMerkezi { Id = x.Id, Name = x.SorumlulukMerkeziAdi }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS GetSorumlulukMerkezi", "", true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
    }
}
