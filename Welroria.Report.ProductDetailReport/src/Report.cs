/*
 * Builds and runs a product-movement detail report. GetReport turns a QProductDetailQuery into a
 * SQL WHERE clause with Dapper parameters, selects only the columns whose localized display names
 * the caller asked for, and runs the query. It then fills in document type names and, in one
 * narrow case, a running stock balance. If nothing is found and the caller gave no end date, it
 * retries itself once over a thirty-day window. The other public methods supply the report's
 * filter lists and start automatic production for selected movements; all but GetUsers log errors
 * and return them in ErrorMessage instead of throwing.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Persistance.Data.Dapper;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Report.ProductDetailReport
{
    /// <summary>
    /// Exported through MEF, so a composition container can supply this class wherever
    /// IProductDetailReportModule is imported.
    /// </summary>
    [Export(typeof(IProductDetailReportModule))]
    public class Report : IProductDetailReportModule
    {
        /// <summary>
        /// Changes the query it is given: EndDate, StartDate and ProductId may be rewritten below,
        /// so a caller that reuses the object sees the adjusted values.
        /// </summary>
        public QProductDetailResponse GetReport(QProductDetailQuery Query)
        {
            QProductDetailResponse Cevap = new QProductDetailResponse();
            Cevap.ProductDetails = new List<QProductDetail>();
            try
            {
                // Keeps the end date the caller actually sent, because EndDate is overwritten
                // next. A null here is what later allows the thirty-day retry.
                DateTime? IlkBitisTarihi = Query.EndDate;

                if (Query.EndDate == null)
                    Query.EndDate = Query.StartDate;
                // Without the Incele permission on product analysis reports, nothing is queried
                // and only the permission error is returned.
                if (PermissionService.UrunAnalizRaporYonetim.Value.Incele)
                {
                    string EvrakSARTI = "";
                    DynamicParameters VParameters = new DynamicParameters();
                    // The store defaults to the logged-in user's depot. The branch becomes the
                    // first office when sub-branches may see all documents, which widens the
                    // branch filter built below.
                    int MagazaId = AppServices.CurrentLoggedInUser.Depo_Id;
                    int SubeId = AppServices.AktifSube.Id;
                    int RSubeId = LocalSettings.FirstOfficeId;
                    if (AppServices.ParametreService.AltSubelerTumEvraklariGorebilir)
                        SubeId = RSubeId;
                    if (Query.StoreId != null)
                        MagazaId = Query.StoreId.Value;
                    // Base visibility rule: a movement is shown if it belongs to the permitted
                    // branches, with the branch SQL retargeted to uh.Sube_Id, or to the chosen
                    // depot. From here on the condition is never empty, so each later filter is
                    // joined with AND.
                    EvrakSARTI = " (" + Dao.AddToSubeSQL<TBL_EVRAK>(RSubeId, SubeId).Replace("Sube_Id", "uh.Sube_Id") + "  OR (uho.Depo_Id=@Depo_Id)) ";
                    VParameters.Add("@Depo_Id", MagazaId);

                    // An explicit store turns the OR alternative above into a strict requirement
                    // that the movement is in that depot.
                    if (Query.StoreId != null)
                    {
                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += " uho.Depo_Id=@Depo_Id";
                    }
                    if (Query.CompanyId != null)
                    {

                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += " ev.Sube_Id=@Sube_Id";
                        VParameters.Add("@Sube_Id", Query.CompanyId.Value);
                    }
                    // Only a true value filters; it drops documents whose invoice number ends in
                    // "X-". False and null both leave every document in.
                    if (Query.ResmiEvrak != null)
                    {
                        if (Query.ResmiEvrak.Value)
                        {
                            if (EvrakSARTI != "")
                                EvrakSARTI += " AND ";
                            EvrakSARTI += "  ev.Fatura_No NOT LIKE @Fatura_No";
                            VParameters.Add("@Fatura_No", "%X-");
                        }
                    }
                    if (Query.DocumentType != null)
                    {
                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += "  ev.Evrak_Tipi=@Evrak_Tipi";
                        VParameters.Add("@Evrak_Tipi", Query.DocumentType.Value);

                    }
                    // Dates filter only when no row cap is set; with TotalLineLength the report
                    // returns the newest N rows regardless of date.
                    if (Query.TotalLineLength == null)
                    {
                        if (Query.EndDate != null && Query.StartDate != null)
                        {
                            // A zero-length or near-zero range is treated as a single point and
                            // both bounds go through Translate.ToSQLDate, the end with false. For
                            // example, 10:00 to 10:01 is 1 minute, which is under 2, so it is
                            // rewritten; 10:00 to 10:05 is kept as given. If both dates are null,
                            // no date filter is added.
                            if (Query.StartDate.Value == Query.EndDate.Value || (Query.EndDate.Value - Query.StartDate.Value).TotalMinutes < 2)
                            {
                                Query.StartDate = Translate.ToSQLDate(Query.StartDate.Value);
                                Query.EndDate = Translate.ToSQLDate(Query.EndDate.Value, false);
                            }
                            if (EvrakSARTI != "")
                                EvrakSARTI += " AND ";
                            EvrakSARTI += "  ev.Evrak_Tarih>=@Baslangic_Tarih and ev.Evrak_Tarih<=@Bitis_Tarih";
                            VParameters.Add("@Baslangic_Tarih", Query.StartDate.Value);
                            VParameters.Add("@Bitis_Tarih", Query.EndDate.Value);
                        }
                    }
                    // Set only when exactly one product is filtered on; the running balance below
                    // depends on it.
                    int? ProductId = null;
                    if (Query.ProductCode != null)
                    {
                        // A product code is resolved to an id only when no id was passed; an empty
                        // code is ignored.
                        if (Query.ProductId == null && Query.ProductCode.Length > 0)
                        {
                            Query.ProductId = Dao.Select<TBL_URUN, int>(n => n.Id, n => n.StokKod == Query.ProductCode).FirstOrDefault();
                        }
                    }
                    if (Query.ProductId != null)
                    {
                        // A single-product filter applies only when ProductsId holds at most one
                        // entry; with several ids, ProductId is not used as a filter.
                        if (Query.ProductsId == null || Query.ProductsId.Count <= 1)
                        {
                            if (Query.ProductId != null)
                            {

                                ProductId = Query.ProductId.Value;
                                if (EvrakSARTI != "")
                                    EvrakSARTI += " AND ";
                                EvrakSARTI += "  uho.Urun_Id=@Urun_Id";
                                VParameters.Add("@Urun_Id", Query.ProductId);
                            }
                        }
                    }
                    if (Query.SorumlulukMerkeziId != null)
                    {
                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        // A responsibility centre matches on either the document header or the
                        // individual movement line.
                        EvrakSARTI += "  (ev.SorumlulukMerkezi_Id=@SorumlulukMerkezi_Id or uh.SorumlulukMerkezi_Id=@SorumlulukMerkezi_Id)";
                        VParameters.Add("@SorumlulukMerkezi_Id", Query.SorumlulukMerkeziId.Value);

                    }
                    if (Query.UserId != null)
                    {

                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += " ev.Kayit_Kullanici_Id=@Kullanici_Id";
                        VParameters.Add("@Kullanici_Id", Query.UserId.Value);
                    }
                    if (Query.CustomerId != null)
                    {
                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += " ev.Cari_Id=@Cari_Id";
                        VParameters.Add("@Cari_Id", Query.CustomerId.Value);
                    }
                    // Users who may not view costs never see purchase or goods-receipt documents.
                    // Dapper expands the list parameter into the IN set.
                    if (!PermissionService.MaliyetYonetim.Value.Incele)
                    {

                        if (EvrakSARTI != "")
                            EvrakSARTI += " AND ";
                        EvrakSARTI += " ev.Evrak_Tipi NOT IN @DevreDisi_EvrakTipi";
                        VParameters.Add("@DevreDisi_EvrakTipi", BuyingType);

                    }
                    this.SetMessage(Query.LoadControl, "Evraklar isteniyor...");
                    // These columns are always selected because the code after the query reads
                    // them for type names, the depot check and the balance.
                    string strSQL = @" ev.Evrak_Tipi as 'DocumentType_Id', ev.Iade as 'Document_Return', uh.Id as 'Id', uho.Depo_Id as 'Depo_Id',uho.Beden_Id as 'Beden_Id' ";
                    // On SQL Server the row cap is written as TOP right after SELECT; MySQL gets
                    // LIMIT at the end instead.
                    if (Query.TotalLineLength != null && LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.SqlServer)
                    {
                        strSQL = " TOP " + Query.TotalLineLength.ToString() + strSQL;
                    }
                    // With the two buying types, this produces "ev.Evrak_Tipi!=a AND
                    // ev.Evrak_Tipi!=b", which the price CASE expressions below use to tell sales
                    // from purchases.
                    string notBuyingCondition = "";
                    foreach (int i in BuyingType)
                    {
                        if (notBuyingCondition != "")
                            notBuyingCondition += " AND ";
                        notBuyingCondition += " ev.Evrak_Tipi!=" + i.ToString() + " ";
                    }
                    if (notBuyingCondition.EndsWith("OR"))
                        notBuyingCondition = notBuyingCondition.Substring(0, notBuyingCondition.Length - 2);
                    // Display names from QProductDetail properties that carry
                    // LocalizedDisplayNameAttribute. FieldsSQL must match this list index for
                    // index, so adding a property or a SQL column means keeping both in the same
                    // order.
                    List<string> Fields = (from a in typeof(QProductDetail).GetProperties()
                                           select (a.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), false).FirstOrDefault()) into r
                                           where r != null
                                           select (LocalizedDisplayNameAttribute)r into a
                                           select a.DisplayName)
                                           .ToList();
                    // For non-purchase documents, ProductPurchase removes tax from cost: cost 118
                    // with Maliyet_KDV 18 gives 118/1.18 = 100. ProductGain is net price ×
                    // quantity − net discount − net cost × quantity; for example, price 80 × 2 =
                    // 160, discount 11.8 at 18% tax = 10, cost 59 at 18% = 50 × 2 = 100, so gain =
                    // 50.
                    List<string> FieldsSQL = new List<string>() {
                    "uh.Tarih as 'Date'",
                    "ev.Id as 'DocumentId'",
                    "uh.StokKodu as 'ProductCode'",
                    "uh.Barkod as 'ProductBarcode'",
                    "(select ur.UrunAdi from URUNLER ur where ur.Id=uh.Urun_Id) as 'ProductName'",
                    "(select(select ug.Grup_isim from URUN_GRUPLAR ug where ug.Id=ur.Grup_Id) from URUNLER ur where ur.Id=uh.Urun_Id) as 'ProductGroupName'",
                    "uh.Orj_Fiyat_VergiDahil as 'ProductPrice'",
                    " (case WHEN " + notBuyingCondition + " THEN uh.Orj_Fiyat else uh.Orj_Maliyet end) as 'ProductPriceNotIncludeTax'",
                    " (case WHEN " + notBuyingCondition + " THEN uh.Orj_Maliyet/(1+(uh.Maliyet_KDV/100.00)) else uh.Orj_Maliyet end) as 'ProductPurchase'",
                    "( case WHEN {evraktipi} then ((((uh.Orj_Fiyat)*uh.Ana_Miktar)-(case when  uh.IskontoKDVDahil=1 then uh.Iskonto_Tutar / (1+(uh.Kdv_Oran/100.00)) else  uh.Iskonto_Tutar end))-(((uh.Orj_Maliyet/(1+(uh.Maliyet_KDV/100.00))))*uh.Ana_Miktar)) else null end) as 'ProductGain'",
                    "uh.Evrak_Miktar as 'ProductQuantity'",
                    "(select ub.BirimAdi from URUN_BIRIMLER ub where ub.Id=uh.Evrak_Birim_Id) as  'ProductUnit'",
                    "uh.Ana_Miktar as 'ProductDefaultQuantity'",
                    "(select ub.BirimAdi from URUN_BIRIMLER ub where ub.Id=uh.Ana_Birim_Id) as  'ProductDefaultUnit'",
                    "(CASE WHEN ev.Cari_Id IS NULL THEN '' ELSE(select cr.Unvan from CARILER cr where cr.Id=ev.Cari_Id)  END ) AS 'CustomerName'",
                    "(CASE WHEN ev.Cari_Id IS NULL THEN '' ELSE(select cr.Bolge from CARILER cr where cr.Id=ev.Cari_Id)  END ) AS 'CustomerArea'",
                    "((uh.Orj_Fiyat_VergiDahil*uh.Evrak_Miktar)) as 'WithoutDiscountTotal'",
                    "(uh.Iskonto_Tutar) as 'Discount'",
                    "((uh.Orj_Fiyat_VergiDahil*uh.Evrak_Miktar)-uh.Iskonto_Tutar) as 'Total'",
                    "(uho.LotParti_Id) as 'Lot_Id', URUN_LOTPARTI.LotNumarasi as 'Lot'",
                    "(case when uho.Beden_Id IS NULL THEN  (select ur.Beden from URUNLER ur where ur.Id=uh.Urun_Id) ELSE  ( select ub.Beden from URUN_BEDENLER ub where ub.Id=uho.Beden_Id and ub.Urun_Id=uho.Urun_Id) END) as 'Beden'",
                    "(select sm.SorumlulukMerkeziAdi from SORUMLULUK_MERKEZI sm where sm.Id=uh.SorumlulukMerkezi_Id) as 'SorumlulukMerkezi'",
                    "'' AS 'DocumentType' ",
                    "(uho.Ana_Giris) as 'Giris'",
                    "(uho.Ana_Cikis) as 'Cikis'",
                    "NULL as 'Bakiye'",
                    "(select dr.DepoAd from DEPOLAR dr where dr.Id=uho.Depo_Id) as 'Depo'",
                    "ev.Fatura_No as 'EvrakNumarasi'",
                    "uh.Kur as 'Kur'",
                    "((((uh.Orj_Fiyat)*uh.Ana_Miktar)-(case when  uh.Iskonto_Tutar>0 THEN CASE WHEN  uh.IskontoKDVDahil=1 then uh.Iskonto_Tutar / (1+(uh.Kdv_Oran/100.00)) else  uh.Iskonto_Tutar END  ELSE 0 END))/uh.Ana_Miktar) as 'IskontoDahilFiyat'",
                    "(select k.Ad+' '+k.Soyad from KULLANICILAR k where k.Id=ev.Kayit_Kullanici_Id) as 'Kullanici'",
                    "(select ur.Alan1 from URUNLER ur where ur.Id=uh.Urun_Id) as 'Alan1'",
                    "(select ur.Alan2 from URUNLER ur where ur.Id=uh.Urun_Id) as 'Alan2'",
                    "uh.Satir_Aciklama as 'SatirAciklamasi'",
                    "uh.Fifo_Evrak_Id as 'Maliyet_Evrak_Id'",
                    "sb.Sube_Adi as 'Sube'",
                    "uh.Iskonto_Oran as 'Discount_Rate'",
                    "(select ur.Renk from URUNLER ur where ur.Id=uh.Urun_Id) as 'Renk'"
                };
                    // Both joins are kept only when their columns are requested, because
                    // sb.Sube_Adi and URUN_LOTPARTI.LotNumarasi need them.
                    string iLotClause = " LEFT JOIN URUN_LOTPARTI ON URUN_LOTPARTI.Id=uho.LotParti_Id ";
                    string iSube = " INNER JOIN SUBELER sb ON sb.Id=ev.Sube_Id ";
                    if (Query.DisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_ProductDetail_Gain))
                    {
                        // The gain column's position in Fields is also its position in FieldsSQL.
                        // Position 0 or not found skips filling the {evraktipi} placeholder.
                        int gainSirasi = Fields.IndexOf(Welroria.Localization.Properties.Resources.Sepet_ProductDetail_Gain);
                        if (gainSirasi > 0)
                        {
                            string eTipiStr = "(";
                            // Each index into the document name list is cast to EVRAK_TURLERI, so
                            // the list order follows the enum values. Gain is computed only for
                            // types where CalculateEarnings is true; the others get null.
                            List<string> evrakTipleri = Document.AllDocumentName;
                            for (int i = 0; i < evrakTipleri.Count; i++)
                            {
                                if (EVRAK.CalculateEarnings((Welroria.Business.Types.EVRAK_TURLERI)i))
                                {
                                    eTipiStr += " ev.Evrak_Tipi=" + i.ToString() + " OR ";
                                }
                            }
                            if (eTipiStr.Length > 0)
                            {

                                // Drops the trailing " OR " so the result reads like "(
                                // ev.Evrak_Tipi=1 OR ev.Evrak_Tipi=4 ) ".
                                if (eTipiStr.EndsWith("OR "))
                                    eTipiStr = eTipiStr.Substring(0, eTipiStr.Length - 3);
                                eTipiStr += ") ";
                                FieldsSQL[gainSirasi] = FieldsSQL[gainSirasi].Replace("{evraktipi}", eTipiStr);
                            }
                        }
                        // With FIFO costing, gain uses the FIFO cost, and NULLIF turns a zero FIFO
                        // cost into NULL. That makes the gain NULL instead of counting the full
                        // price as profit.
                        if (AppServices.ParametreService.MaliyetHesaplamaTuru == 1)
                        {//Fifo
                            FieldsSQL[gainSirasi] = FieldsSQL[gainSirasi].Replace("uh.Orj_Maliyet", "NULLIF(uh.Fifo_Maliyet,0)");

                        }
                    }
                    if (!Query.DisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_ProductDetail_Sube))
                        iSube = "";
                    if (!Query.DisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_ProductDetail_Lot))
                        iLotClause = "";
                    // Walks Fields and FieldsSQL in step, appending the SQL for each requested
                    // column only; sayac advances for every field so the indexes stay aligned.
                    int sayac = 0;
                    foreach (string head in Fields)//colheader
                    {
                        if (Query.DisplayColumnNames.Contains(head))
                        {
                            strSQL += "," + FieldsSQL[sayac] + "";
                        }
                        sayac++;
                    }
                    // Newest documents come first, so a TOP or LIMIT cap keeps the most recent
                    // rows.
                    strSQL="SELECT " + strSQL + " FROM URUN_HAREKET_OZET uho INNER JOIN EVRAKLAR ev on ev.Id=uho.Evrak_Id INNER JOIN URUN_HAREKETLERI uh on uho.Urun_Hareket_Id=uh.Id " + iSube + " " + iLotClause + "  where " + EvrakSARTI + " ORDER BY ev.Evrak_Tarih DESC";
                    if (Query.TotalLineLength != null && LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.MySql)
                    {
                        strSQL += " LIMIT " + Query.TotalLineLength.Value.ToString();
                    }

                    // The connection type follows the active company's database type, matching the
                    // TOP/LIMIT choice above.
                    QDapperBaglantiBilgi BaglantiBilgi = new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.SqlServer ? EVeritabaniBaglantiTuru.SqlServer : EVeritabaniBaglantiTuru.MySql, VeritabaniBaglantiYolu = LocalSettings.ConnectionString };
                    // Sorted oldest first in memory so the running balance below can build forward
                    // from the earliest row.
                    List<QProductDetail> Urunler = DAL.Query<QProductDetail>(strSQL,VParameters, BaglantiBilgi).OrderBy(a => a.Date).ToList();
                    // A balance makes sense only when every row is from one depot; a null Depo_Id
                    // counts as one distinct value.
                    bool magazaQuantityHesapla = Urunler.Select(a => a.Depo_Id).Distinct().Count() == 1;
                    if (Urunler.Count > 0)
                    {

                        int i = 0;
                        foreach (QProductDetail QUrunler in Urunler)
                        {

                            QUrunler.DocumentType = Document.GetDocumentName((EVRAK_TURLERI)QUrunler.DocumentType_Id, QUrunler.Document_Return);
                            // The balance is computed only for a single filtered product in a
                            // single depot, and only when the Bakiye column is shown; otherwise
                            // Bakiye stays as selected.
                            if (ProductId != null && magazaQuantityHesapla && Query.DisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_ProductDetail_Bakiye))
                            {
                                if (i != 0)
                                {
                                    // Each row adds its own movement to the previous row's
                                    // balance: previous 10, Giris 5 and Cikis 2 give 13.
                                    var _bakiye = Urunler[i - 1];
                                    var _gir = QUrunler.Giris;
                                    var _cik = QUrunler.Cikis;
                                    QUrunler.Bakiye = _bakiye.Bakiye + (_gir - _cik);
                                }
                                else
                                {
                                    // The first row is seeded with the stored stock level for the
                                    // product and depot at that row's date. If the depot is null,
                                    // no seed is set.
                                    if (QUrunler.Depo_Id != null)
                                        QUrunler.Bakiye = Welroria.Business.Data.Dapper.URUNLER.StokMiktarHesapla(new Welroria.Business.Data.Dapper.URUNLER.QDBUrunStokMiktar() { Urun_Id = ProductId.Value, Depo_Id = QUrunler.Depo_Id.Value, Tarih = QUrunler.Date });
                                }
                            }
                            i++;
                        }
                        // The output is turned back to newest first after the balance has been
                        // built in ascending order.
                        Cevap.ProductDetails = Urunler.OrderByDescending(a => a.Date).ToList();
                        bool _MaliyetRapor = AppServices.ParametreService.RaporMaliyetiVergisizHesapla;
                        Cevap.Successful = true;
                    }
                    else
                    {
                        Cevap.Successful = false;
                        Cevap.ErrorMessage = "";
                        // Retries only when the caller sent no end date, over StartDate's day
                        // minus 30 days up to now. The retry has an end date, so it cannot retry
                        // again. ProductCode is not copied, but ProductId, possibly already
                        // resolved from the code, is.
                        if (IlkBitisTarihi == null)
                        {
                            return GetReport(new QProductDetailQuery()
                            {
                                CustomerId = Query.CustomerId,
                                CompanyId = Query.CompanyId,
                                ResmiEvrak = Query.ResmiEvrak,
                                ProductsId = Query.ProductsId,
                                DisplayColumnNames = Query.DisplayColumnNames,
                                DocumentType = Query.DocumentType,
                                EndDate = Translate.ToSQLDate(DateTime.Now, false),
                                LoadControl = Query.LoadControl,
                                ProductId = Query.ProductId,
                                SorumlulukMerkeziId = Query.SorumlulukMerkeziId,
                                StartDate = Translate.ToSQLDate(Query.StartDate.Value).Date.AddDays(-30),
                                StoreId = Query.StoreId,
                                TotalLineLength = Query.TotalLineLength,
                                UserId = Query.UserId
                            });
                        }
                    }
                }
                else
                {
                    Cevap.Successful = false;
                    Cevap.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, is logged and returned as an unsuccessful
                // response with the exception message.
                Logger.WriteLog(ex, "GetReport", "", true);
                Cevap.ErrorMessage = ex.Message;
                Cevap.Successful = false;
            }
            return Cevap;
        }
        /// <summary>
        /// Reports progress through the loading control's text when one is supplied; a null control
        /// is ignored.
        /// </summary>
        private void SetMessage(Control loadControl, string message)
        {
            if (loadControl != null)
                loadControl.Text = message;
        }
        /// <summary>
        /// Builds a new list on each access, holding retail sale, wholesale sale and call-card
        /// document types.
        /// </summary>
        List<int> SalesType
        {
            get
            {
                return new List<int> {
                    (int)Welroria.Business.Types.EVRAK_TURLERI.PERAKENDE_TURU_SATIS,
                    (int)Welroria.Business.Types.EVRAK_TURLERI.TOPTAN_TURU_SATIS,
                   (int)Welroria.Business.Types.EVRAK_TURLERI.CAGRI_KARTI
                };
            }
        }

        /// <summary>
        /// Purchase and goods-receipt types. These drive the price CASE expressions and are hidden
        /// from users without cost permission.
        /// </summary>
        List<int> BuyingType
        {
            get
            {
                return new List<int> {
                    (int)Welroria.Business.Types.EVRAK_TURLERI.SATIN_ALMA,
                   (int)Welroria.Business.Types.EVRAK_TURLERI.MALKABUL
                };
            }
        }


        #region Kayıtlı Kullanıcıları Çekme

        /// <summary>
        /// Lists users under the branch filter Dao.AddToSube builds for the user table, showing
        /// first and last name. There is no try/catch, so a query failure propagates to the caller.
        /// </summary>
        public QProductDetailUserResponse GetUsers()
        {
            QProductDetailUserResponse Cevap = new QProductDetailUserResponse();
            List<QProductDetailUser> Users = (from x in Dao.Query<TBL_KULLANICI>(Dao.AddToSube<TBL_KULLANICI>())
                                              select new QProductDetailUser()
                                              {
                                                  UserId = x.Id,
                                                  UserName = string.Format("{0} {1}", x.Ad, x.Soyad)

                                              }).ToList();
            Cevap.Users = Users;
            Cevap.Successful = true;
            return Cevap;
        }
        #endregion
        /// <summary>
        /// Lists every depot with a positive id. Failure is reported only through ErrorMessage;
        /// Successful is not set here.
        /// </summary>
        public QProductDetailStoreResponse GetStores()
        {
            QProductDetailStoreResponse Cevap = new QProductDetailStoreResponse();
            Cevap.ErrorMessage = null;
            try
            {
                Cevap.Stores = Dao.Query<TBL_DEPO, QProductDetailStore>(x => x.Id > 0, x => new QProductDetailStore()
                {
                    Id = x.Id,
                    Name = x.DepoAd
                }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetStores ProductDetailReport", "", true);
                Cevap.ErrorMessage = ex.Message;
            }
            return Cevap;
        }
        /// <summary>
        /// Lists branches with positive ids, reusing the store response shape with the branch name
        /// as Name.
        /// </summary>
        public QProductDetailStoreResponse GetCompanys()
        {
            QProductDetailStoreResponse Cevap = new QProductDetailStoreResponse();
            Cevap.ErrorMessage = null;
            try
            {
                Cevap.Stores = Dao.Query<TBL_SUBE, QProductDetailStore>(x => x.Id > 0, x => new QProductDetailStore()
                {
                    Id = x.Id,
                    Name = x.Sube_Adi
                }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetCompanys ProductDetailReport", "", true);
                Cevap.ErrorMessage = ex.Message;
            }
            return Cevap;
        }
        /// <summary>
        /// Lists responsibility centres with positive ids for the report's filter.
        /// </summary>
        public QProductDetailSorumlulukMerkeziResponse GetSorumlulukMerkezi()
        {
            QProductDetailSorumlulukMerkeziResponse Cevap = new QProductDetailSorumlulukMerkeziResponse();
            Cevap.ErrorMessage = null;
            try
            {
                Cevap.SorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI, QProductDetailSorumlulukMerkezi>(x => x.Id > 0, x => new QProductDetailSorumlulukMerkezi()
                {
                    Id = x.Id,
                    Name = x.SorumlulukMerkeziAdi
                }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS GetSorumlulukMerkezi", "", true);
                Cevap.ErrorMessage = ex.Message;
            }
            return Cevap;
        }
        #region Üretim Yap
        /// <summary>
        /// Runs automatic production once per movement and collects failures, each on a new line.
        /// ErrorMessage stays null when every item succeeds. An exception stops the remaining
        /// items, earlier productions stay done, and the collected messages are replaced by the
        /// exception message.
        /// </summary>
        public QProductDetailUretimResponse CreateUretim(QProductDetailUretimQuery uretimQuery)
        {
            QProductDetailUretimResponse Cevap = new QProductDetailUretimResponse();
            Cevap.ErrorMessage = null;
            try
            {
                
                foreach (var item in uretimQuery.ProductsMovement)
                {
                    var otomatikUretim = URUN_RECETELER.UretimYapOtomatik(new QOtomatikUretimQuery()
                    {
                        Beden = item.Beden,
                        BedenId = item.Beden_Id,
                        Quantity = item.Miktar,
                        ProductCode = item.Urun_Kodu,
                        LotId = item.Lot_Id,
                        DocumentId = item.Evrak_Id,
                    });
                    if (!otomatikUretim.Successful) {
                        if (Cevap.ErrorMessage == null)
                            Cevap.ErrorMessage = "";
                        Cevap.ErrorMessage += Environment.NewLine + otomatikUretim.ErrorMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS CreateUretim", "", true);
                Cevap.ErrorMessage = ex.Message;
            }
            return Cevap;
        }
        #endregion

        /// <summary>
        /// Row shape for document header columns such as number, date, type, return flag, customer
        /// and recording user.
        /// </summary>
        public class QDocumentDb
        {
            public int Evrak_Id { get; set; }
            public DateTime Evrak_Tarih { get; set; }
            public int Kayit_Kullanici_Id { get; set; }
            public string Fatura_No { get; set; }
            public bool Iade { get; set; }
            public int Evrak_Tipi { get; set; }
            public int Id { get; set; }
            public int? Cari_Id { get; set; }
            public DateTime Kayit_Tarih { get; set; }
        }
    }

}
