/*
 * Builds raw SQL reports over the document, line, stock and account-movement tables, and shapes
 * the rows into report objects. One entry point returns the lines of a single document: counting
 * documents get counted quantities, differences and their price effects, and other documents get
 * product lines with net prices and serial numbers. The other entry point lists documents for a
 * date range. It selects only the columns the caller asks for and filters them by license, user
 * permissions, branch and many optional criteria, then loads each document's payment rows with the
 * same filter and fills derived fields in memory. Both methods pick the SQL dialect and connection
 * from LocalSettings.EnabledCompany.DBType and LocalSettings.ConnectionString and run the text
 * through DAL.Query. Errors are caught and logged with Logger.WriteLog, and the caller learns of
 * them only through the returned object, never through an exception.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Infrastructure;
using Welroria.Persistance.Data;
using Welroria.Persistance.Data.Dapper;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.ControlService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Business.Reports.Dapper;

using Welroria.Business.Data;


namespace Welroria.Business.Reports.Dapper
{
    /// <summary>
    /// Static report builders with no instance state; every member is static, so the class is used
    /// without construction and all callers share the same settings and callback slot.
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// Signature for a message callback that receives a single string.
        /// </summary>
        public delegate void LogHandler(string Message);
        /// <summary>
        /// Static slot for such a callback; one assignment here is seen by every caller in the
        /// process.
        /// </summary>
        public static LogHandler SetMessage;

        /// <summary>
        /// Document type ids that count as purchases. When the user may not view costs, the
        /// document list excludes these types from its WHERE clause. A new list is built on every
        /// read, so nothing a caller does to it leaks into later reads.
        /// </summary>
        private static List<int> BuyingType
        {
            get { return new List<int>() { (int)EVRAK_TURLERI.ALIS, (int)EVRAK_TURLERI.MUSTAHSIL_ALIS }; }
        }

        /// <summary>
        /// Makes a value fit between single quotes in a SQL literal by doubling each quote, and on
        /// MySQL also doubling each backslash. Example: the input a'b\c becomes a''b\\c on MySQL
        /// and a''b\c on SQL Server. Only the serial number filter of the document list passes
        /// through here.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            string escaped = value;
            // MySQL treats a backslash inside a string literal as an escape character by default,
            // so a lone backslash would change the meaning of the following character; SQL Server
            // does not, so the value is left alone there.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                escaped = escaped.Replace("\\", "\\\\");
            }
            // Doubling the quote is what keeps a quote in the value from ending the literal; the
            // backslash step before it never produces quotes, so the two steps do not interfere.
            return escaped.Replace("'", "''");
        }

        #region Report Query

        #region Document Detail QUERY

        #region Product Move Report
        /// <summary>
        /// Fills the line details of one document into the given object and returns that same
        /// instance. It reads DocumentType (a display name), DocumentTypeId, DocumentId and Iade.
        /// Counting documents fill DocumentCountingDetails and leave DocumentProductDetail as an
        /// empty list; all others do the reverse. On any exception both lists become null.
        /// </summary>
        public static DocumentDetail DocumentDetail(DocumentDetail DocumentInfo)
        {
            // Raw rows of the product-line query, read back by position when the final list is
            // built.
            List<ProductDetail> pd = new List<ProductDetail>();
            // Product lines returned to the caller after their totals and net prices are filled
            // in.
            List<ProductDetail> ProductDetails = new List<ProductDetail>();
            // Counting lines returned to the caller; replaced by a grouped list for counts that
            // are not finalized.
            List<CountingDetail> Countings = new List<CountingDetail>();
            try
            {

                // Turns the display name back into a document type. The localized return suffix (a
                // space followed by Resources.Iade) is stripped first, so a return document maps
                // to its base type.
                EVRAK_TURLERI DocumentType = Document.GetDocument(DocumentInfo.DocumentType.Replace($" {Welroria.Localization.Properties.Resources.Iade}", string.Empty));
                // The counting branch runs for a finalized counting type or for the not-finalized
                // counting name. The latter is compared on the raw display name, because
                // Document.GetDocument is not relied on to map it.
                if (DocumentType == EVRAK_TURLERI.SAYIM || DocumentInfo.DocumentType == Welroria.Localization.Properties.Resources.EvrakTurleri_KesinlesmemisSayim)
                {
                    // Columns shared by both kinds of count, each resolved by a correlated
                    // subquery on the line. SatisFiyatFarki and AlisFiyatFarki start out as the
                    // unit sale price and unit cost; the loop further down turns them into price
                    // times difference.
                    string Query = $"SELECT uh.StokKodu as 'StokKodu'," +
                        $"(SELECT u.UrunAdi FROM URUNLER u WHERE u.Id = uh.Urun_Id) as 'UrunAdi', " +
                        $"(SELECT ub.BirimAdi FROM URUN_BIRIMLER ub WHERE ub.Id = uh.Evrak_Birim_Id) as 'Birim', " +
                        $"(SELECT ug.Grup_isim FROM URUN_GRUPLAR ug WHERE ug.Id = (SELECT u.Grup_Id FROM URUNLER u WHERE u.Id = uh.Urun_Id)) as 'Grup', " +
                        $"(SELECT d.DepoAd FROM DEPOLAR d WHERE d.Id = uh.Depo_Id) as 'Depo', " +
                        $"(SELECT ub.Beden FROM URUN_BEDENLER ub where ub.Id = uh.Beden_Id) as 'Beden', " +
                        $"(uh.Orj_Fiyat) as 'SatisFiyatFarki', " +
                        $"(uh.Orj_Maliyet) as 'AlisFiyatFarki' ";


                    // Finalized counts read quantities from the stock summary rows. SayimMiktar
                    // adds up the document's lines for the same product whose Satir_Isim equals
                    // the summary row's lot number, or all of them when the summary row has no
                    // lot. Fark adds Orj_Giris minus Orj_Cikis over the line's summary rows for
                    // that lot. These subqueries refer to the alias uho, which exists only because
                    // of the join added below.
                    if (DocumentType == EVRAK_TURLERI.SAYIM)
                    {
                        Query += $",(SELECT SUM(uha.Evrak_Miktar) FROM URUN_HAREKETLERI uha where uha.Evrak_Id= {DocumentInfo.DocumentId} and (uho.LotParti_Id IS NULL OR (select count(*) from URUN_LOTPARTI WHERE URUN_LOTPARTI.Id=uho.LotParti_Id and URUN_LOTPARTI.LotNumarasi = uha.Satir_Isim)>0) and  uha.Urun_Id=uh.Urun_Id) as 'SayimMiktar'";
                        Query += $",(SELECT SUM(uhof.Orj_Giris - uhof.Orj_Cikis) FROM URUN_HAREKET_OZET uhof where uhof.Urun_Hareket_Id = uh.Id and (uhof.LotParti_Id=uho.LotParti_Id OR uho.LotParti_Id IS NULL)) as 'Fark' ";
                        Query += $",(SELECT ul.LotNumarasi FROM URUN_LOTPARTI ul where ul.Id = uho.LotParti_Id) as 'Lot' ";
                    }
                    else
                    {
                        // For counts that are not finalized, each line carries its own figures:
                        // the counted amount, the difference as Ana_Miktar minus Evrak_Miktar, and
                        // Satir_Isim as the lot.
                        Query += $", uh.Evrak_Miktar as 'SayimMiktar'";
                        Query += $", uh.Ana_Miktar-uh.Evrak_Miktar as 'Fark'";
                        Query += $", uh.Satir_Isim as 'Lot'";
                    }
                    Query += $" FROM URUN_HAREKETLERI uh ";
                    // The summary join is added only for finalized counts, because only their
                    // columns use uho. As an inner join it drops lines that have no summary row,
                    // and it repeats a line once per lot row it has.
                    if (DocumentType == EVRAK_TURLERI.SAYIM)
                    {
                        Query += $" INNER JOIN URUN_HAREKET_OZET uho ON uho.Urun_Hareket_Id = uh.Id ";
                    }

                    // The document id is written into the SQL text as a number, so this WHERE
                    // clause picks exactly one document's lines.
                    Query += $" WHERE uh.Evrak_Id={DocumentInfo.DocumentId}";

                    // The connection type follows the company's database kind: MySQL maps to the
                    // MySql connection and anything else to MsSql.
                    QDapperBaglantiBilgi con_inf = new QDapperBaglantiBilgi
                    {
                        VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MySql : EVeritabaniBaglantiTuru.MsSql,
                        VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                    };

                    // Each row is mapped to a CountingDetail by the column aliases above.
                    Countings = DAL.Query<CountingDetail>(Query, con_inf).ToList();

                    // Counts that are not finalized are collapsed to one row per stock code. Every
                    // descriptive field comes from the first row of the group, including Lot and
                    // Beden, which then also decide which rows are summed.
                    if (DocumentType != EVRAK_TURLERI.SAYIM)
                    {
                        List<CountingDetail> newCountings = Countings.GroupBy(a => a.StokKodu).Select(a => new CountingDetail
                        {
                            AlisFiyatDeger = a.FirstOrDefault().AlisFiyatDeger,
                            AlisFiyatFarki = a.FirstOrDefault().AlisFiyatFarki,
                            SatisFiyatDeger = a.FirstOrDefault().SatisFiyatDeger,
                            SatisFiyatFarki = a.FirstOrDefault().SatisFiyatFarki,
                            Grup = a.FirstOrDefault().Grup,
                            StokKodu = a.FirstOrDefault().StokKodu,
                            Lot = a.FirstOrDefault().Lot,
                            Beden = a.FirstOrDefault().Beden,
                            Birim = a.FirstOrDefault().Birim,
                            Depo = a.FirstOrDefault().Depo,
                            UrunAdi = a.FirstOrDefault().UrunAdi
                        }).ToList();

                        // For each collapsed row, the quantity is the sum over rows with the same
                        // code, lot and size, skipping the Double.MinValue marker. Fark is that
                        // sum minus the first matching row's Fark+SayimMiktar, which equals that
                        // row's Ana_Miktar. Example: two rows with code A, lot L, Evrak 3 and 2,
                        // Ana 10 each give a count of 5 and a Fark of 5-10=-5. With no matching
                        // rows both values are 0.
                        foreach (var pds in newCountings)
                        {
                            List<CountingDetail> cp = Countings.Where(a => a.StokKodu == pds.StokKodu && a.SayimMiktar != Double.MinValue && a.Lot == pds.Lot && a.Beden == pds.Beden).ToList();
                            pds.SayimMiktar = cp.Sum(a => a.SayimMiktar);
                            pds.Fark = pds.SayimMiktar - cp.Select(a => a.Fark + a.SayimMiktar).FirstOrDefault();
                        }
                        // The grouped list replaces the raw rows, so only one row per stock code
                        // reaches the caller.
                        Countings = newCountings.ToList();
                    }

                    // Turns unit prices into money: the value columns are price times counted
                    // quantity, and the difference columns are price times Fark.
                    foreach (CountingDetail item in Countings)
                    {

                        // The counted quantity passes through Translate.ToReportPrice before it
                        // multiplies the prices, so the value columns use that converted figure
                        // while the difference columns use Fark as it is.
                        double total_report = Welroria.Business.Convert.Translate.ToReportPrice(item.SayimMiktar);

                        // The value columns must be computed first, because the next two lines
                        // overwrite the unit prices they read. Example: sale price 4, cost 3,
                        // counted 5, Fark -2 give values 20 and 15 (if the conversion keeps 5) and
                        // differences -8 and -6.
                        item.SatisFiyatDeger = item.SatisFiyatFarki * total_report;
                        item.AlisFiyatDeger = item.AlisFiyatFarki * total_report;
                        item.SatisFiyatFarki = item.SatisFiyatFarki * item.Fark;
                        item.AlisFiyatFarki = (item.AlisFiyatFarki * item.Fark);
                    }
                }
                else
                {
                    // Product-line query. IndirimOran is the discount amount as a percentage of
                    // the gross line: it uses the VAT-inclusive price when IskontoKDVDahil is 1
                    // and the net price otherwise. NULLIF turns a zero discount into NULL rather
                    // than 0%. The LEFT JOINs keep lines that have no unit, currency, summary,
                    // fuel or tax-detail row, but a line with several such rows comes back once
                    // per match.
                    string Query = $"SELECT uh.StokKodu as 'StokKod'," +
                        $"uh.Barkod as 'Barkod'," +
                        $"u.UrunAdi as 'Aciklama'," +
                        $"uh.Ana_Miktar as 'AnaMiktar'," +
                        $"aub.BirimAdi as 'AnaBirim'," +
                        $"uh.Evrak_Miktar as 'EvrakMiktar'," +
                        $"eub.BirimAdi as 'EvrakBirim'," +
                        $"uh.Orj_Fiyat as 'Fiyat'," +
                        $"uh.Orj_Fiyat* uh.Evrak_Miktar as 'Tutar'," +
                        $"uh.Orj_Fiyat_VergiDahil as 'VergiliFiyat'," +
                        $"uh.Orj_Fiyat_VergiDahil* uh.Evrak_Miktar as 'VergiliTutar'," +
                        $"pb.ParaBirimAdi as 'DovizCinsi'," +
                        $"(CASE WHEN uh.IskontoKDVDahil =1 THEN ((NULLIF(uh.Iskonto_Tutar,0)/(uh.Orj_Fiyat_VergiDahil * uh.Ana_Miktar))*100.00) ELSE  (NULLIF(uh.Iskonto_Tutar,0)/(uh.Orj_Fiyat * uh.Ana_Miktar)) * 100 END ) as 'IndirimOran'," +
                        $"uh.Iskonto_Tutar as 'IndirimTutar'," +
                        $"uh.Kdv_Oran as 'KdvOran'," +
                        $"uh.Kdv_Tutar as 'KdvTutar'," +
                        $"(SELECT ul.LotNumarasi FROM URUN_LOTPARTI ul where ul.Id = uho.LotParti_Id) as 'LotNumarasi'," +
                        $"(select d.DepoAd FROM DEPOLAR d where d.Id = uh.Depo_Id) as 'Depo'," +
                        $"uh.Satir_Aciklama as 'SatirAciklama'," +
                        $"(SELECT sm.SorumlulukMerkeziAdi FROM SORUMLULUK_MERKEZI sm where sm.Id = uh.SorumlulukMerkezi_Id) as 'SorumlulukMerkezi', " +
                        $"(SELECT CONCAT(pr.Ad, ' ', pr.Soyad) from PLASIYERLER pr where pr.Id = uh.Plasiyer_Id) as 'Plasiyer', " +
                        $"uh.Kur as 'Kur', " +
                        $"(CASE WHEN uh.Beden_Id IS NOT NULL THEN (SELECT ub.Beden FROM URUN_BEDENLER ub where ub.Id = uh.Beden_Id) else u.Beden END) as 'Beden', " +
                        $"(CASE WHEN uh.Beden_Id IS NOT NULL THEN (SELECT ub.Beden FROM URUN_BEDENLER ub where ub.Id = uh.Beden_Id) else u.Renk END) as 'Renk', " +
                        $"uh.Iskonto_Oran as 'IndirimOranNot', " +
                        $"uh.KDV_Muafiyet_Kodu as 'IstisnaKodu', " +
                        $"yh.Plaka as 'Plaka', " +
                        $"yh.Filo_Unvan as 'FiloUnvan', " +
                        $"yh.Filo_Kodu as 'FiloKodu', " +
                        $"yh.Tarih as 'AkaryakitTarih', " +
                        $"u.MuhasebeKodu as 'MuhasebeKodu', " +
                        $"uh.Karsilanan_Miktar as 'Karsilanan_Miktar', " +
                        $"u.SeriNoTakip as 'SeriTakip', " +
                        $"uh.Id as 'Urun_Hareket_Id', " +
                        $" u.Kart_Turu as 'Kart_Turu', " +
                        $" uh.IskontoKDVDahil as 'IskontoKDVDahil', " +
                        $" uvd.Tevkifat_Oran2 as 'TevkifatOran' " +
                        $"FROM URUN_HAREKETLERI uh " +
                        $"INNER JOIN URUNLER u ON uh.Urun_Id = u.Id " +
                        $"LEFT JOIN URUN_BIRIMLER aub ON aub.Id = uh.Ana_Birim_Id " +
                        $"LEFT JOIN URUN_BIRIMLER eub ON eub.Id = uh.Evrak_Birim_Id " +
                        $"LEFT JOIN PARA_BIRIMLERI pb ON pb.Id = uh.Doviz_Cinsi_Id " +
                        $"LEFT JOIN URUN_HAREKET_OZET uho ON uho.Urun_Hareket_Id = uh.Id " +
                        $"LEFT JOIN YAKIT_HAREKETLERI yh ON yh.Urun_Hareket_Id = uh.Id " +
                        $"LEFT JOIN URUN_VERGI_DETAYLARI uvd ON uvd.Urun_Hareket_Id = uh.Id " +
                        $" where uh.Evrak_Id = {DocumentInfo.DocumentId}";


                    // For documents that EVRAK.DocumentTypePurchase counts as purchases (the
                    // second argument says whether it is a return), the price columns are
                    // rewritten to cost columns, so every price, total and discount ratio in the
                    // query is based on cost.
                    if (Welroria.Business.Data.EVRAK.DocumentTypePurchase((EVRAK_TURLERI)DocumentInfo.DocumentTypeId, DocumentInfo.Iade == (int)EACIKKAPALI.ACIK) == true)
                    {
                        // The VAT-inclusive column must be replaced first. Replacing the plain
                        // name first would also match the start of Orj_Fiyat_VergiDahil and leave
                        // a column name that does not exist. The 100.00 keeps the rate division
                        // from being an integer division.
                        Query = Query.Replace("uh.Orj_Fiyat_VergiDahil", "uh.Orj_Maliyet * (1+(uh.Kdv_Oran/100.00))").Replace("uh.Orj_Fiyat", "uh.Orj_Maliyet");
                    }

                    QDapperBaglantiBilgi con_inf = new QDapperBaglantiBilgi
                    {
                        VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MySql : EVeritabaniBaglantiTuru.MsSql,
                        VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                    };

                    // Rows are mapped to ProductDetail by alias, and Distinct is applied to the
                    // objects before they are listed.
                    pd = DAL.Query<ProductDetail>(Query, con_inf).Distinct().ToList();

                    List<int> uHareketIds = new List<int>();

                    // The list holds row positions in pd. Transfer lines can appear twice, so
                    // only the first row of each id is kept. Other types keep every row.
                    if (DocumentInfo.DocumentTypeId == (int)EVRAK_TURLERI.DEPOLAR_ARASI_SEVK)
                    {
                        // Keeps the position of the first row for each line id. Example: rows with
                        // ids 5, 5, 7 give positions 0 and 2.
                        uHareketIds = pd.Select((a, i) => new { a.Urun_Hareket_Id, i }).GroupBy(a => a.Urun_Hareket_Id).Select(a => a.First().i).ToList();
                    }
                    else
                    {
                        uHareketIds = Enumerable.Range(0, pd.Count).ToList();
                    }

                    // A comma-separated parameter lists the document type ids whose net price
                    // starts from the VAT-inclusive price. Entries are compared as exact strings,
                    // so "3,5" matches type 5 but "3, 5" does not.
                    string[] documentMultiTax = AppServices.ParametreService.NetFiyatKDVDahilCalisacakEvrakTurleri.Split(',');

                    // The type parsed from the display name is used here, not
                    // DocumentInfo.DocumentTypeId.
                    string DocumentTypeId = ((int)DocumentType).ToString();

                    bool calculateKDVMulti = documentMultiTax.Where(a => a == DocumentTypeId).Count() > 0;


                    // Every kept position is read back from pd, finished, and added to
                    // ProductDetails in order.
                    foreach (int uId in uHareketIds)
                    {
                        ProductDetail Detail = pd[uId];
                        // Serial numbers are loaded only for products with serial tracking, with
                        // one extra query per such line. Each serial gets an Id numbered from 1.
                        if (Detail.SeriTakip == true)
                        {
                            // On SQL Server, ROW_NUMBER gives the Id in serial-number order.
                            string query = $"SELECT  ROW_NUMBER() OVER (ORDER BY SeriNo)  as 'Id', ur.SeriNo as 'Serial' FROM URUN_SERILER ur where ur.Id IN(select uh.Seri_Id FROM URUN_SERIHAREKETLER uh where UH.Urun_Hareket_Id={Detail.Urun_Hareket_Id})";
                            if (con_inf.VeritabaniTuru == EVeritabaniBaglantiTuru.MySql)
                            {
                                // MySQL drops the ROW_NUMBER fragment, including its trailing
                                // comma, so the query stays valid; the numbering is then done in
                                // code.
                                query = query.Replace("ROW_NUMBER() OVER (ORDER BY SeriNo)  as 'Id',", "");
                            }
                            Detail.Serials = DAL.Query<QProductSerial>(query, con_inf).ToList();
                            if (con_inf.VeritabaniTuru == EVeritabaniBaglantiTuru.MySql)
                            {
                                int id = 1;
                                // On MySQL the Ids are assigned 1, 2, 3 in the order the rows come
                                // back, since that query has no ORDER BY.
                                foreach (QProductSerial serial in Detail.Serials)
                                {
                                    serial.Id = id;
                                    id++;
                                }
                            }
                        }
                        // Totals are recomputed from the main quantity. This replaces the SQL
                        // values, which multiplied by the document quantity instead.
                        Detail.Tutar = Translate.ToReportPrice(Detail.Fiyat * Detail.AnaMiktar);
                        Detail.VergiliTutar = Translate.ToReportPrice(Detail.VergiliFiyat * Detail.AnaMiktar);
                        // The line's discount is taken as VAT-inclusive when its flag equals the
                        // ACIK value.
                        bool iskontokdvdahil = Detail.IskontoKdvDahil == (int)EACIKKAPALI.ACIK ? true : false;
                        // A discount that rounds to 100% at three decimals gives a net price of
                        // exactly 0. For example, 99.9996 counts as 100 and avoids a tiny
                        // remainder.
                        if (Math.Round(Detail.IndirimOran, 3) == 100)
                        {
                            Detail.NetFiyat = 0;
                        }
                        else
                        {
                            // For types listed in the parameter, the net price is the
                            // VAT-inclusive price reduced by the discount rate. Otherwise it is
                            // the net price minus the discount per main unit, and a VAT-inclusive
                            // discount is first divided by 1+rate/100. Example: price 100,
                            // quantity 2, discount 24 VAT-inclusive at 20% gives 24/1.2=20, then
                            // 20/2=10 per unit, so NetFiyat 90 and NetTutar 180. A main quantity
                            // of 0 gives infinity or NaN, not an exception.
                            Detail.NetFiyat = calculateKDVMulti ? Detail.VergiliFiyat - Detail.VergiliFiyat * (Detail.IndirimOran / 100) : Detail.Fiyat - (iskontokdvdahil ? Detail.IndirimTutar / (1 + (Detail.KdvOran / 100)) : Detail.IndirimTutar) / Detail.AnaMiktar;
                        }
                        Detail.NetTutar = Detail.NetFiyat * Detail.AnaMiktar;
                        ProductDetails.Add(Detail);
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name goes into the log together with the exception and its message.
                Logger.WriteLog(ex, "DocumentDetail", ex.Message, true);
                // Lines that failed to load come back as no lists, not as empty or partial ones.
                ProductDetails = null;
                Countings = null;
            }

            // The lists are set on the caller's object, which is returned as the result, so
            // callers may also read them from the instance they passed in.
            DocumentInfo.DocumentProductDetail = ProductDetails;
            DocumentInfo.DocumentCountingDetails = Countings;
            return DocumentInfo;
        }

        /// <summary>
        /// Lists documents matching the filters in property, and returns them together with their
        /// payment rows. The flow is: permissions, license, date range, column fragments, then one
        /// WHERE clause. That clause serves both the document query and the payment query.
        /// Afterwards the rows are filtered and enriched in memory. With User null, the logged-in
        /// user and preloaded permission objects are used.
        /// </summary>
        public static QDetailReport DocumentDetailReport(QDocumentDetailProperty property, QUser User = null)
        {
            // The result starts as successful with empty lists, so each early return still gives
            // the caller non-null lists.
            QDetailReport _return = new QDetailReport();
            _return.Documents = new List<DocumentDetail>();
            _return.Payments = new List<PaymentDetail>();
            _return.Successful = true;
            _return.DateEnabled = true;
            try
            {
                DateTime StartDate = property.StartDate;
                DateTime EndDate = property.EndDate;

                // Without a user, the preloaded permission objects are used; with a user, each
                // permission is looked up by its entry in PermissionService.Names and the user's
                // id. This must happen before User is replaced below, because the choice depends
                // on whether User was passed.
                var ChangeDocument = User == null ? PermissionService.IslemSatırYonetim : PermissionService.GetPermission(PermissionService.Names[0], User.Id, -1);
                // The update right forces the description and cargo columns into the query even
                // when they were not asked for.
                bool Updateable = ChangeDocument.Value.Guncelle;

                var ViewCost = User == null ? PermissionService.MaliyetYonetim : PermissionService.GetPermission(PermissionService.Names[20], User.Id, -1);

                var ViewPos = User == null ? PermissionService.GunsonuYonetimi : PermissionService.GetPermission(PermissionService.Names[7], User.Id, -1);

                // From here on User is never null. It carries the logged-in user's id, store and
                // branch, which the branch, store and own-records filters read.
                if (User == null)
                {
                    User = new QUser
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }

                // An inactive license ends the call with the license error before any query runs.
                var license = Welroria.Services.ControlService.License.CheckLicense("DocumentDetail");
                if (!license.ActiveLicense)
                {
                    _return.Successful = false;
                    _return.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_LicenseError;
                    return _return;
                }


                // Users may list documents if they may view document management, or if the
                // parameter lets them see their own records. In the second case a creator filter
                // is added further down.
                if (ChangeDocument.Value.Incele == true || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                {
                    // A range that is empty or shorter than two minutes is widened by ToSQLDate()
                    // on the start and ToSQLDate(false) on the end. Today then becomes false,
                    // which lets the customer-movement window below move the start date.
                    bool Today = true;
                    if (StartDate == EndDate || (EndDate - StartDate).TotalMinutes < 2)
                    {
                        StartDate = StartDate.ToSQLDate();
                        EndDate = EndDate.ToSQLDate(false);
                        Today = false;
                    }
                    // Demo licenses allow at most 7 whole days. Days counts only complete days, so
                    // a span of 7 days and 23 hours passes and 8 days fails.
                    if (license.DemoLicense)
                    {
                        if ((EndDate - StartDate).Days > 7)
                        {
                            _return.Successful = false;
                            _return.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_UIEndDaysUndefined;
                            return _return;
                        }
                    }

                    // The e-Adisyon license decides whether the three adisyon columns are
                    // selected.
                    var EADISYON = Welroria.Services.ControlService.License.CheckLicense("EAdisyon");

                    int CustomerId = 0;
                    var CustomerIds = new List<int>();
                    // The customer code becomes an id, which is also returned in Cari_Id. An
                    // unknown code gives 0, because FirstOrDefault on int yields 0.
                    if (property.CustomerCode != null)
                    {
                        CustomerId = Dao.Select<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI, int>(x => x.Id, x => x.CariKod == property.CustomerCode).FirstOrDefault();
                        _return.Cari_Id = CustomerId;
                    }

                    // CustomerCodes already holds ids, so they are copied without a lookup.
                    if (property.CustomerCodes != null)
                    {
                        CustomerIds = property.CustomerCodes.ToList();
                    }


                    // Transfers, which have no customer but do have a source store, show
                    // "source-->target" store names; every other document shows its customer's
                    // title.
                    string columnNameParameters = ", CASE WHEN e.Cari_Id IS NULL AND e.Kaynak_Depo_Id IS NOT NULL THEN " +
                    "  CONCAT((SELECT c.DepoAd FROM DEPOLAR c where c.Id=e.Kaynak_Depo_Id) ,  '-->', (SELECT c.DepoAd FROM DEPOLAR c where c.Id=e.Hedef_Depo_Id)) " +
                    "ELSE " +
                    " (SELECT c.Unvan FROM CARILER c where c.Id=e.Cari_Id) END  as 'Cari'";

                    // One VAT-amount column per rate. The rate comes from a resource string
                    // written straight into the SQL, so each of those resources must read as a
                    // number.
                    string columnNameTax8 = $" ,(SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax2}) as 'Tax8'";
                    string columnNameTax18 = $", (SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax3}) as 'Tax18'";
                    string columnNameTax1 = $", (SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax1}) as 'Tax1'";
                    string columnNameTax0 = $" ,(SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax0}) as 'Tax0'";
                    string columnNameTax10 = $" ,(SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax4}) as 'Tax10'";
                    string columnNameTax20 = $" ,(SELECT SUM(u.Kdv_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran={Welroria.Localization.Properties.Resources.Tax5}) as 'Tax20'";
                    string columnNameTotalDiscount = $", (SELECT SUM(u.Iskonto_Tutar) FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id) as 'Discount'";

                    #region CARI_HESAP_HAREKETLERI PARAMETRELERI
                    // These six fragments depend on the filter. With a safe, they sum that safe's
                    // movements, and balances are credit minus debt. With customers, they sum
                    // those customers' movements, and balances are debt minus credit. Otherwise
                    // they use each document's own customer, and give 0 when it has none. In all
                    // three cases the running balance covers movements up to the document's date.
                    string columnNameDebt = "";
                    string columnNameCredit = "";
                    string columnNameBalance = "";
                    string columnNameAdditional1 = "";
                    string columnNameAdditional2 = "";
                    string columnNameAdditional3 = "";

                    if (property.SafeId != null)
                    {

                        columnNameDebt = $", (SELECT SUM(ch.Orj_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Id=e.Id) as 'Debt'";
                        columnNameCredit = $",(SELECT SUM(ch.Orj_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Id=e.Id) as 'Credit'";
                        columnNameBalance = $",(SELECT SUM(ch.Orj_Alacak-ch.Orj_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Tarih<=e.Evrak_Tarih)  as 'Balance'";
                        columnNameAdditional1 = $", (SELECT SUM(ch.Ana_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Id=e.Id) as 'DebtMain'";
                        columnNameAdditional2 = $",(SELECT SUM(ch.Ana_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Id=e.Id) as 'CreditMain'";
                        columnNameAdditional3 = $",(SELECT SUM(ch.Ana_Alacak-ch.Ana_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Kasa_Id={property.SafeId}  and ch.Evrak_Tarih<=e.Evrak_Tarih)  as 'BalanceMain'";
                    }
                    else if (CustomerId > 0 || CustomerIds.Count > 0)
                    {
                        // The doubled braces leave a literal {CariKod} placeholder in the string,
                        // which is replaced with the single id further down.
                        string CustomerSqlCode = $" ch.Cari_Id={{CariKod}} ";
                        if (CustomerIds.Count > 0)
                        {
                            // Several ids become an IN list, with a comma added before every id
                            // except the first. Example: ids 4 and 9 give " ch.Cari_Id IN (4,9)".
                            CustomerSqlCode = $" ch.Cari_Id IN ";
                            CustomerSqlCode += "(";
                            foreach (int id in CustomerIds)
                            {
                                if (!CustomerSqlCode.EndsWith("("))
                                {
                                    CustomerSqlCode += ",";
                                }
                                CustomerSqlCode += id;
                            }
                            CustomerSqlCode += ")";
                        }
                        else
                        {
                            CustomerSqlCode = CustomerSqlCode.Replace("{CariKod}", CustomerId.ToString());
                        }
                        columnNameDebt = $", (SELECT SUM(ch.Orj_Borc) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}  and ch.Evrak_Id=e.Id) as 'Debt'";
                        columnNameCredit = $",(SELECT SUM(ch.Orj_Alacak) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}   and ch.Evrak_Id=e.Id) as 'Credit'";
                        columnNameBalance = $",(SELECT SUM(ch.Orj_Borc-ch.Orj_Alacak) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}   and ch.Evrak_Tarih<=e.Evrak_Tarih)  as 'Balance'";
                        columnNameAdditional1 = $", (SELECT SUM(ch.Ana_Borc) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}   and ch.Evrak_Id=e.Id) as 'DebtMain'";
                        columnNameAdditional2 = $",(SELECT SUM(ch.Ana_Alacak) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}   and ch.Evrak_Id=e.Id) as 'CreditMain'";
                        columnNameAdditional3 = $",(SELECT SUM(ch.Ana_Borc-ch.Ana_Alacak) FROM CARI_HESAP_HAREKETLERI ch where {CustomerSqlCode}   and ch.Evrak_Tarih<=e.Evrak_Tarih)  as 'BalanceMain'";

                        if (CustomerIds.Count > 0)//birden fazla cari secildi ise bakiye hesaplanamaz
                        {
                            columnNameBalance = "";
                            columnNameAdditional3 = "";
                        }

                    }
                    else
                    {
                        columnNameDebt = ", (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Orj_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Id=e.Id) ELSE 0 END) as 'Debt'";
                        columnNameCredit = ", (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Orj_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Id=e.Id) else 0 end) as 'Credit'";
                        columnNameBalance = ", (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Orj_Borc-ch.Orj_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Tarih<=e.Evrak_Tarih)  else 0 end)  as 'Balance'";
                        columnNameAdditional1 = ",  (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Ana_Borc) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Id=e.Id)  ELSE 0 END) as 'DebtMain'";
                        columnNameAdditional2 = ", (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Ana_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Id=e.Id)  ELSE 0 END) as 'CreditMain'";
                        columnNameAdditional3 = ", (CASE WHEN e.Cari_Id IS NOT NULL THEN (SELECT SUM(ch.Ana_Borc-ch.Ana_Alacak) FROM CARI_HESAP_HAREKETLERI ch where ch.Cari_Id=e.Cari_Id  and ch.Evrak_Tarih<=e.Evrak_Tarih)  ELSE 0 END)  as 'BalanceMain'";
                    }
                    #endregion

                    // The counter account is named only when exactly one movement of the document
                    // belongs to a safe or to a customer other than the document's own; it is the
                    // safe name or the customer title. The count check ensures that the inner
                    // scalar subquery returns one row; otherwise the column is empty.
                    string columnNameOppositeAccount = $", (select CASE WHEN (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI chh where chh.Evrak_Id=e.Id and (chh.Cari_Id IS NULL OR chh.Cari_Id != e.Cari_Id)) =1 THEN (SELECT (CASE WHEN Kasa_Id IS NOT NULL THEN (SELECT k.KasaAdi FROM KASALAR k where k.Id=ch.Kasa_Id) else case when Cari_Id IS NOT NULL THEN (select c.Unvan FROM CARILER c where c.Id=ch.Cari_Id) END end ) AS 'Kasa' FROM CARI_HESAP_HAREKETLERI ch WHERE ch.Evrak_Id=e.Id AND (ch.Cari_Id IS NULL OR ch.Cari_Id != e.Cari_Id) ) ELSE '' END) AS 'KarsiHesapAdi'";

                    // User, controller and responsibility names fall back to '' when the id is
                    // null, so these columns never come back NULL.
                    string UpdaterNameParameters = $",( CAST( CASE WHEN e.Guncelleyen_Kullanici_Id IS NOT NULL THEN( SELECT CONCAT(gk.Ad , ' ',  gk.Soyad) FROM KULLANICILAR gk where gk.Id=e.Guncelleyen_Kullanici_Id) ELSE '' END AS CHAR(100)) ) as 'UpdateUserName'";
                    string ControllerNameParameters = $", ( CAST(CASE WHEN e.Kontrol_Kullanici_Id IS NOT NULL THEN( SELECT CONCAT(gk.Ad,  ' ',  gk.Soyad) FROM KULLANICILAR gk where gk.Id=e.Kontrol_Kullanici_Id) ELSE '' END AS CHAR(100))) as 'CheckUserName'";

                    string ResponsibilityParameters = $",  ( CASE WHEN e.SorumlulukMerkezi_Id IS NOT NULL THEN( SELECT gk.SorumlulukMerkeziAdi FROM SORUMLULUK_MERKEZI gk where gk.Id=e.SorumlulukMerkezi_Id) ELSE '' END ) as 'SorumlulukMerkezi'";
                    string TerminalNameParameters = $", (select T.TerminalAdi from TERMINALLER T WHERE T.Id  = e.Terminal_Id) as 'TerminalAdi'";

                    string eFaturaGonderenKullaniciParameters = $", CAST(CASE  WHEN e.EFatura_Onay_Kullanici_Id IS NOT NULL THEN( SELECT CONCAT(efk.Ad, ' ',   efk.Soyad) FROM KULLANICILAR efk where efk.Id=e.EFatura_Onay_Kullanici_Id) ELSE '' END  AS CHAR(300)) as 'EFatura_GonderenKullanici' ";

                    string TableNameParameters = $",   ( CASE WHEN e.Masa_Id IS NOT NULL THEN( SELECT em.Adi FROM MASALAR em where em.Id=e.Masa_Id) ELSE '' END ) as 'Masa'  ";
                    string CariVergiNumarasiParameters = $",   ( CASE WHEN e.Cari_Id IS NOT NULL THEN( SELECT C.VergiNumarasi FROM CARILER C where C.Id=e.Cari_Id) ELSE '' END ) as 'CariVergiNumarasi'  ";
                    string CariVergiDairesiParameters = $",    ( CASE WHEN  e.Cari_Id IS NOT NULL THEN( SELECT C.VergiDairesi FROM CARILER C where C.Id=e.Cari_Id) ELSE '' END ) as 'CariVergiDairesi'  ";
                    // Net amount per VAT rate, converted with each line's Kur. For document types
                    // 1 and 7 that are not returns, it uses cost times quantity minus the
                    // discount. For all others it uses price times quantity minus the discount,
                    // where a VAT-inclusive discount is first divided by 1+rate/100. The six
                    // fragments differ only in the rate literal: 8, 1, 0, 18, 10 or 20.
                    string Tax8TotalParameters = $",    (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END  FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=8) as 'Tax8Total' ";
                    string Tax1TotalParameters = $",   (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=1) as 'Tax1Total' ";
                    string Tax0TotalParameters = $",    (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=0) as 'Tax0Total' ";
                    string Tax18TotalParameters = $",  (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=18) as 'Tax18Total' ";
                    string Tax10TotalParameters = $",  (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=10) as 'Tax10Total' ";
                    string Tax20TotalParameters = $",  (SELECT case WHEN (( e.Evrak_Tipi=1 OR e.Evrak_Tipi=7) and e.Iade=0) THEN sum(((u.Orj_Maliyet * u.Ana_Miktar) * u.Kur) - u.Iskonto_Tutar) ELSE sum(((u.Orj_Fiyat * u.Ana_Miktar) * u.Kur) - (CASE WHEN u.IskontoKDVDahil=1 THEN u.Iskonto_Tutar / (1 + (u.KDV_Oran / 100.00)) ELSE u.Iskonto_Tutar END ) *  u.Kur) END FROM URUN_HAREKETLERI u where u.Evrak_Id=e.Id and u.Kdv_Oran=20) as 'Tax20Total' ";
                    string CustomerCodeParameters = $", ( CASE WHEN e.Cari_Id IS NOT NULL THEN( SELECT C.CariKod FROM CARILER C where C.Id=e.Cari_Id) ELSE '' END ) as 'CariKodu' ";

                    string TakeUserNameParameters = $", ( CAST( CASE WHEN e.Teslim_Kullanici_Id IS NOT NULL THEN( SELECT CONCAT(gk.Ad ,  ' ' ,  gk.Soyad) FROM KULLANICILAR gk where gk.Id=e.Teslim_Kullanici_Id) ELSE '' END AS CHAR(100)) ) as 'TeslimKullanici' ";

                    string CustomerMuhasebeKoduParameters = $", ( CASE WHEN e.Cari_Id IS NOT NULL THEN( SELECT C.MuhasebeKodu1 FROM CARILER C where C.Id=e.Cari_Id) ELSE '' END ) as 'CariMuhasebeKodu' ";


                    // Each fragment from here on begins with a comma, because it is appended after
                    // the base column list, which does not end in one.
                    string DateParameters = $", e.Evrak_Tarih as 'Date' ";
                    string InsertDateParameters = $", e.Kayit_Tarih as 'Insert_Date' ";

                    string DocumentTypeIdParameters = $",  e.Evrak_Tipi AS 'DocumentTypeId' ";
                    string TotalPaymentParameters = $",  e.Toplam_Tutar  as 'Total' ";
                    string TotalKDVSizParameters = $",  e.Toplam_Tutar-e.Toplam_KDV as 'TotalKDVSIZ' ";
                    string TotalTaxParameters = $",  e.Toplam_KDV as 'TaxTotal' ";
                    string TotalDiscountParameters = $", Toplam_Iskonto as 'Total_Discount' ";
                    string OrjinalTotalDiscountParameters = $",  e.Evrak_Orj_Tutar as 'OrjinalTutar' ";
                    string CurrencyParameters = $", e.Evrak_Orj_Kur as 'Kur' ";
                    // Gain: line revenue in local currency minus the discount, with a
                    // VAT-inclusive discount netted, minus cost with its own VAT removed. The
                    // {evraktipi} placeholder, left in the text by the doubled braces, is later
                    // replaced with the list of types that earn; other types give 0. Example:
                    // price 50, Kur 1, quantity 2, discount 10 on the net price, cost 36 with
                    // Maliyet_KDV 20 give 100-10-30*2=30.
                    string GainParameters = $", (select case WHEN {{evraktipi}} THEN sum(((((uhh.Orj_Fiyat * uhh.Kur) * uhh.Ana_Miktar) - (case when uhh.IskontoKDVDahil=1 then uhh.Iskonto_Tutar / (1 + (uhh.Kdv_Oran / 100.00)) else  uhh.Iskonto_Tutar end)) - (((uhh.Orj_Maliyet / (1 + (uhh.Maliyet_KDV / 100.00))) * uhh.Kur) * uhh.Ana_Miktar))) else 0 end from URUN_HAREKETLERI uhh where uhh.Evrak_Id=e.Id and uhh.Evrak_Miktar>-1.7976931348623157E+308) as 'Gain' ";
                    // FIFO gain uses Fifo_Maliyet. NULLIF turns a zero FIFO cost into NULL, which
                    // makes that line's whole term NULL, so SUM leaves such lines out of the gain
                    // entirely.
                    string GainFifoParameters = $", (SELECT  case WHEN {{evraktipi}} THEN  sum((((uhh.Orj_Fiyat * uhh.Kur) * uhh.Ana_Miktar) - (case when uhh.IskontoKDVDahil=1 then uhh.Iskonto_Tutar / (1 + (uhh.Kdv_Oran / 100.00)) else  uhh.Iskonto_Tutar end)) - (((NULLIF(uhh.Fifo_Maliyet,0) / (1 + (uhh.KDV_Oran / 100.00))) * uhh.Kur) * uhh.Ana_Miktar))  else 0 end  FROM URUN_HAREKETLERI uhh where uhh.evrak_Id=e.Id)as 'Gain' ";
                    string DocumentIdParameters = $", e.Id as 'DocumentId' ";
                    string InvoiceNumberParameters = $", e.Fatura_No as 'InvoiceNumber' ";
                    string UserNameParameters = $", CONCAT(kk.Ad , ' ' , kk.Soyad) as 'UserName' ";
                    string DescriptionParameters = $", e.Aciklama as 'Description' ";
                    string Description2Parameters = $", e.Aciklama1 as 'Description2' ";
                    string Description3Parameters = $", e.Aciklama2 as 'Description3' ";
                    string Description4Parameters = $", e.Aciklama3 as 'Description4' ";
                    string Description5Parameters = $", e.Aciklama4 as 'Description5' ";
                    string Description6Parameters = $", e.Aciklama5 as 'Description6' ";
                    string Description7Parameters = $", e.Aciklama6 as 'Description7' ";
                    string Description8Parameters = $", e.Aciklama7 as 'Description8' ";
                    string Description9Parameters = $", e.Aciklama8 as 'Description9' ";
                    string Description11Parameters = $", e.Aciklama9 as 'Description11' ";
                    string Description10Parameters = $",  e.Aciklama10 as 'Description10' ";
                    string BranchParameters = $", s.Sube_Adi as 'Sube' ";

                    string SendDateParameters = $", e.Sevk_Tarih as 'SendDate' ";
                    string UpdateDateParameters = $", e.Guncelleme_Tarih as 'UpdateDate' ";
                    string CheckDateParameters = $", e.Kontrol_Tarih as 'CheckDate' ";


                    string EFaturaGuidParameters = $", e.EFatura_Guid as 'EFatura_Guid' ";
                    string EFaturaTuruParameters = $", e.EFatura_Turu as 'EFatura_Turu', e.EFatura_Turu as 'EFatura_Turu2' ";
                    string EFaturaNumarasiParameters = $", e.EFatura_Fatura_Numarasi as 'EFatura_Numarasi' ";
                    string EFaturaGonderimTarihParameters = $", e.EFatura_Onay_Tarih as 'EFatura_GonderimTarih' ";
                    string TeslimTarihParameters = $", e.Teslim_Tarih as 'TeslimTarih' ";

                    string EvrakGuidParameters = $", e.Evrak_Guid as 'Evrak_Guid' ";

                    string CargoParameters = $", (CASE WHEN e.Kargo_Guid IS NULL THEN e.Kargo ELSE (select kgr.Kargo_Adi from KARGOLAR kgr where kgr.Guid=e.Kargo_Guid) end )as 'Kargo' ";
                    string CargoDeliveryParameters = $", (CASE WHEN e.Kargo_Guid IS NULL THEN '' ELSE (select kgr.Gonderim_Durum_Adi from KARGO_GONDERIM_DURUMLARI kgr where kgr.Guid=e.Kargo_Gonderim_Guid) end )as 'KargoGonderiDurumu' ";

                    string CargoTakipNumarasiParameters = $", e.Kargo_Takip_Numarasi as 'KargoTakipNumarasi' ";
                    string KargoUrlParameters = $", e.Kargo_Takip_URL as 'Kargo_Takip_URL' ";
                    string KargoDurumParameters = $", e.Kargo_Durumu as 'Kargo_Durum' ";
                    string KargoDesiParameters = $", e.Kargo_Desi as 'Desi' ";
                    // Adds up the package desi of every package row that carries the document's
                    // guid.
                    string AmbalajDesiParameters = ", (SELECT SUM(ega.Ambalaj_Desi) FROM EVRAK_GONDERIM_AMBALAJLAR as ega where ega.Evrak_Guid=e.Evrak_Guid) as 'Ambalaj_Desi' ";
                    // SQL Server form: the parent document number is the first document whose guid
                    // equals this one's Fatura_UUID, shown as its invoice number or, when that is
                    // empty, its id.
                    string UstEvrakNumaralariParameters = $", (SELECT TOP 1 (CASE WHEN Fatura_No IS NOT NULL and LEN(Fatura_No)>0 THEN Fatura_No ELSE CAST(Id as nvarchar) END) FROM EVRAKLAR er where er.Evrak_Guid=e.Fatura_UUID) as 'UstEvrakNumaralari' ";
                    // The child numbers are joined with FOR XML PATH(''), which yields ",A,B".
                    // SUBSTRING from position 2 drops the leading comma and gives "A,B".
                    string DownDocumentNumbersParameters = $", ( SELECT SUBSTRING((SELECT ',' +(CASE WHEN Fatura_No IS NOT NULL and LEN(Fatura_No)>0 THEN Fatura_No ELSE cast(Id as nvarchar) END) FROM EVRAKLAR g WHERE g.Fatura_UUID = e.Evrak_Guid FOR XML PATH('')), 2, 200000) ) as 'AltEvrakNumaralari' ";
                    string PackingDetailsParameters = $", ( SELECT SUBSTRING((SELECT ',' + g.Ambalaj_Adi FROM EVRAK_GONDERIM_AMBALAJLAR g WHERE g.Evrak_Guid = e.Evrak_Guid FOR XML PATH('')), 2, 200000) ) as 'Ambalaj_Detay' ";

                    string ShippingCompanyParameters = $",  (CASE WHEN e.Teslimat_Cari_Id IS NOT NULL THEN ( SELECT crt.Unvan FROM CARILER crt WHERE crt.Id = e.Teslimat_Cari_Id ) ELSE '' END) as 'Teslimat_Cari' ";
                    string TevkifatTutarParameters = $",  (SELECT SUM(uvd.Tevkifat_Tutar) FROM URUN_VERGI_DETAYLARI uvd INNER JOIN URUN_HAREKETLERI uhk ON uhk.Id=uvd.Urun_Hareket_Id where uhk.Evrak_Id=e.Id) as 'TevkifatTutar' ";
                    string EvrakTevkifatNetTutarParameters = $",  (e.Toplam_Tutar-  (SELECT SUM(uvd.Tevkifat_Tutar) FROM URUN_VERGI_DETAYLARI uvd INNER JOIN URUN_HAREKETLERI uhk ON uhk.Id=uvd.Urun_Hareket_Id where uhk.Evrak_Id=e.Id)) as 'EvrakTevkifatNetTutar' ";

                    string AdisyonBelgeNumarasiParameters = $", e.Adisyon_Belge_Numarasi as 'Adisyon_Belge_Numarasi' ";
                    string AdisyonOnayTarihParameters = $", e.Adisyon_Onay_Tarih as 'Adisyon_Onay_Tarih' ";
                    string AdisyonUUIDParameters = $", e.Adisyon_UUID as 'Adisyon_UUID' ";

                    if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                    {
                        // MySQL joins package names with GROUP_CONCAT, turns a NULL (no packages)
                        // into '', and casts the text to char.
                        PackingDetailsParameters = $",  cast(IFNULL((SELECT  GROUP_CONCAT(g.Ambalaj_Adi )FROM EVRAK_GONDERIM_AMBALAJLAR g WHERE g.Evrak_Guid = e.Evrak_Guid  ),'')  as char(2000)) AS 'Ambalaj_Detay' ";
                        // Nor TOP, LEN or nvarchar: the upper and lower document numbers take
                        // LIMIT, LENGTH, char and GROUP_CONCAT.
                        UstEvrakNumaralariParameters = ", (SELECT (CASE WHEN Fatura_No IS NOT NULL and LENGTH(Fatura_No)>0 THEN Fatura_No ELSE CAST(Id as char) END) FROM EVRAKLAR er where er.Evrak_Guid=e.Fatura_UUID LIMIT 1) as 'UstEvrakNumaralari' ";
                        DownDocumentNumbersParameters = ", (SELECT GROUP_CONCAT(CASE WHEN Fatura_No IS NOT NULL and LENGTH(Fatura_No)>0 THEN Fatura_No ELSE CAST(Id as char) END) FROM EVRAKLAR g WHERE g.Fatura_UUID = e.Evrak_Guid) as 'AltEvrakNumaralari' ";
                    }
                    // BedelsizVar is 'true' when any line of the document has an Iskonto_oran of
                    // 100.
                    string bedelsizvarParameters = $", CASE WHEN (SELECT count(*) from URUN_HAREKETLERI WHERE URUN_HAREKETLERI.Evrak_Id=e.Id and URUN_HAREKETLERI.Iskonto_oran='100' )>0 THEN 'true' else 'false' end as 'BedelsizVar' ";

                    // Base columns, always selected and always first, which is why this fragment
                    // has no leading comma. Maliyet starts as '0' and is filled in memory when the
                    // cost and margin columns are both shown.
                    string QParameters = $" Teslimat_Cari_Id, Aktif, Yazdir, Kayit_Kullanici_Id as 'Kullanici_Id', Fatura_UUID, Iade,   '' AS 'VergiKontrol',  '0' as  'Maliyet' ";

                    // The parameter switches gain to VAT-inclusive price minus discount minus raw
                    // cost. This happens before the {evraktipi} substitution below, so the
                    // placeholder in the new text is still replaced.
                    if (AppServices.ParametreService.RaporMaliyetiVergisizHesapla)
                    {
                        GainParameters = $", (select case WHEN {{evraktipi}} THEN sum(((((uhh.Orj_Fiyat_VergiDahil * uhh.Kur) * uhh.Ana_Miktar) - uhh.Iskonto_Tutar) - (((uhh.Orj_Maliyet) * uhh.Kur) * uhh.Ana_Miktar))) else 0 end from URUN_HAREKETLERI uhh where uhh.Evrak_Id=e.Id) as 'Gain' ";
                    }
                    // For a transfer filter, Total is rebuilt from the lines as the VAT-inclusive
                    // amount in local currency minus the discount, which is grossed up by the rate
                    // when it was net. Example: price 120 with VAT, quantity 1, Kur 1, net
                    // discount 10 at 20% gives 120-12=108.
                    if (property.DocumentType == (int)EVRAK_TURLERI.DEPOLAR_ARASI_SEVK)
                    {
                        TotalPaymentParameters = $",  ( SELECT SUM((((x.Orj_Fiyat_VergiDahil * x.Kur) * x.Ana_Miktar) - (CASE WHEN x.IskontoKDVDahil =1 THEN x.Iskonto_Tutar ELSE x.Iskonto_Tutar * (1+(x.Kdv_Oran/100.00)) END ))) FROM URUN_HAREKETLERI x where x.Evrak_Id=e.Id)  as 'Total' ";
                    }

                    // The requested column names decide the SELECT list. With none given, the list
                    // is empty and only the base columns are selected; every conditional and
                    // always-on fragment further down is skipped.
                    List<string> distinctDisplayColumnNames = property.DisplayColumnNames;
                    if (distinctDisplayColumnNames == null || distinctDisplayColumnNames.Count == 0) { distinctDisplayColumnNames = new List<string>(); }
                    else
                    {
                        // The margin column needs the gain expression and the list of document
                        // types that earn.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Kar))
                        {
                            // The list is built by testing each position i of AllDocumentName as
                            // an EVRAK_TURLERI value, so enum values are expected to match
                            // positions starting at 0. Example: if types 2 and 5 earn, the result
                            // is "( e.Evrak_Tipi=2 OR  e.Evrak_Tipi=5 ) ".
                            string calculateEarnings = $"(";
                            var documentByNames = Document.AllDocumentName;
                            for (int i = 0; i < documentByNames.Count; i++)
                            {
                                //TÜM EVRAKLAR İÇERISINDE DÖNER VE KAR HESAPLANAN EVRAK ID BULUNUYOR.
                                if (Welroria.Business.Data.EVRAK.CalculateEarnings((EVRAK_TURLERI)i))
                                {
                                    calculateEarnings += $" e.Evrak_Tipi={i} OR ";
                                }
                            }

                            if (calculateEarnings.Length > 0)
                            {
                                // The last " OR " is trimmed and the group is closed before the
                                // text fills the placeholder in both gain variants.
                                if (calculateEarnings.EndsWith("OR ")) { calculateEarnings = calculateEarnings.Substring(0, calculateEarnings.Length - 3); }
                                calculateEarnings += ") ";
                                GainParameters = GainParameters.Replace("{evraktipi}", calculateEarnings);
                                GainFifoParameters = GainFifoParameters.Replace("{evraktipi}", calculateEarnings);

                            }
                            // A MaliyetHesaplamaTuru of 0 selects the Orj_Maliyet gain; any other
                            // value selects the FIFO gain.
                            QParameters += AppServices.ParametreService.MaliyetHesaplamaTuru == 0 ? GainParameters : GainFifoParameters;

                        }
                        // With an active e-Adisyon license, the adisyon fields are always
                        // selected, because the per-row check below reads them to decide the
                        // VergiKontrol text.
                        if (EADISYON.ActiveLicense)
                        {
                            QParameters += AdisyonBelgeNumarasiParameters;
                            QParameters += AdisyonOnayTarihParameters;
                            QParameters += AdisyonUUIDParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_KarsiHesapAdi))
                        {
                            QParameters += columnNameOppositeAccount;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Date))
                        {
                            QParameters += DateParameters;
                        }
                        // BedelsizVar is selected only when both discount columns are requested.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Discount) && distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TotalDiscount))
                        {
                            QParameters += bedelsizvarParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_InsertDate))
                        {
                            QParameters += InsertDateParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Ambalaj_Detay))
                        {
                            QParameters += PackingDetailsParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_IrsaliyeFaturaNumarasi))
                        {
                            QParameters += UstEvrakNumaralariParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_AltEvrakNumaralari))
                        {
                            QParameters += DownDocumentNumbersParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_InsertDate))
                        {
                            QParameters += InsertDateParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Masa))
                        {
                            QParameters += TableNameParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Cari))
                        {
                            QParameters += columnNameParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TeslimCariAdi))
                        {
                            QParameters += ShippingCompanyParameters;
                        }
                        // The type id is always selected, because the in-memory pass needs it to
                        // build names, prices and labels.
                        QParameters += DocumentTypeIdParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TevkifatTutar) || distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TevkifatTutar))
                        {
                            QParameters += TevkifatTutarParameters;
                            QParameters += EvrakTevkifatNetTutarParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Kargo_Durum))
                        {
                            QParameters += KargoDurumParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Paket_Desi))
                        {
                            QParameters += AmbalajDesiParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Kargo_Takip_URL))
                        {
                            QParameters += KargoUrlParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Desi))
                        {
                            QParameters += KargoDesiParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tutar))
                        {
                            QParameters += TotalPaymentParameters;
                        }
                        // The net total and the tax total are selected together when either is
                        // shown.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TutarKDVSIZ) || distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TaxTotal))
                        {
                            QParameters += TotalKDVSizParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TaxTotal) || distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TutarKDVSIZ))
                        {
                            QParameters += TotalTaxParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax8))
                        {
                            QParameters += columnNameTax8;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax18))
                        {
                            QParameters += columnNameTax18;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax1))
                        {
                            QParameters += columnNameTax1;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax0))
                        {
                            QParameters += columnNameTax0;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax10))
                        {
                            QParameters += columnNameTax10;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax20))
                        {
                            QParameters += columnNameTax20;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TotalDiscount))
                        {
                            QParameters += TotalDiscountParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Discount))
                        {
                            QParameters += columnNameTotalDiscount;
                        }
                        // The original amount is also selected for the total column, because
                        // receipt expenses with a zero Total fall back to it.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_OrjinalTutar) || distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tutar))
                        {
                            QParameters += OrjinalTotalDiscountParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Kur))
                        {
                            QParameters += CurrencyParameters;
                        }
                        // The document id is always selected, because payments, filters and the
                        // payment schedule are all matched on it.
                        QParameters += DocumentIdParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_FaturaNumarasi))
                        {
                            QParameters += InvoiceNumberParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_KullaniciAdi))
                        {
                            QParameters += UserNameParameters;
                        }
                        // The non-short-circuit | still yields the same truth value: the
                        // description column is added when it is shown or when the user may update
                        // documents.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description) | Updateable)
                        {
                            QParameters += DescriptionParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description2) | Updateable)
                        {
                            QParameters += Description2Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description3) | Updateable)
                        {
                            QParameters += Description3Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description4) | Updateable)
                        {
                            QParameters += Description4Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description5) | Updateable)
                        {
                            QParameters += Description5Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description6) | Updateable)
                        {
                            QParameters += Description6Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description7) | Updateable)
                        {
                            QParameters += Description7Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description8) | Updateable)
                        {
                            QParameters += Description8Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description9) | Updateable)
                        {
                            QParameters += Description9Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Sube))
                        {
                            QParameters += BranchParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Debt))
                        {
                            QParameters += columnNameDebt;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Credit))
                        {
                            QParameters += columnNameCredit;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Balance))
                        {
                            QParameters += columnNameBalance;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_SendDate))
                        {
                            QParameters += SendDateParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_UpdateUserName))
                        {
                            QParameters += UpdaterNameParameters;
                        }
                        // The update date is always selected, because finalized counts are
                        // recognized by a missing update date.
                        QParameters += UpdateDateParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CheckDate))
                        {
                            QParameters += CheckDateParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CheckUserName))
                        {
                            QParameters += ControllerNameParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_SorumlulukMerkezi))
                        {
                            QParameters += ResponsibilityParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TerminalAdi))
                        {
                            QParameters += TerminalNameParameters;
                        }

                        // The e-Fatura guid, type and send date are always selected, because
                        // VergiKontrol and the EFatura_Turu2 label are built from them.
                        QParameters += EFaturaGuidParameters;
                        QParameters += EFaturaTuruParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_eFaturaNumarasi))
                        {
                            QParameters += EFaturaNumarasiParameters;
                        }
                        QParameters += EFaturaGonderimTarihParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_eFaturaGonderenKullanici))
                        {
                            QParameters += eFaturaGonderenKullaniciParameters;
                        }

                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CariVergiNumarasi))
                        {
                            QParameters += CariVergiNumarasiParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CariVergiDairesi))
                        {
                            QParameters += CariVergiDairesiParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax8Total))
                        {
                            QParameters += Tax8TotalParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax1Total))
                        {
                            QParameters += Tax1TotalParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax0Total))
                        {
                            QParameters += Tax0TotalParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax18Total))
                        {
                            QParameters += Tax18TotalParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax10Total))
                        {
                            QParameters += Tax10TotalParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Tax20Total))
                        {
                            QParameters += Tax20TotalParameters;
                        }
                        // The customer code comes along with the customer name column as well.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CariKodu) || distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Cari))
                        {
                            QParameters += CustomerCodeParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_DebtMain))
                        {
                            QParameters += columnNameAdditional1;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CreditMain))
                        {
                            QParameters += columnNameAdditional2;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_BalanceMain))
                        {
                            QParameters += columnNameAdditional3;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description10) | Updateable)
                        {
                            QParameters += Description10Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Description11) | Updateable)
                        {
                            QParameters += Description11Parameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TeslimKullanici))
                        {
                            QParameters += TakeUserNameParameters;
                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_TeslimTarih))
                        {
                            QParameters += TeslimTarihParameters;
                        }
                        // Evrak_Guid is always selected, because a document is marked as linked
                        // when another listed document points to it by this guid.
                        QParameters += EvrakGuidParameters;
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_CariMuhasebeKodu))
                        {
                            QParameters += CustomerMuhasebeKoduParameters;
                        }
                        // The cargo name and status are selected together, and are also forced by
                        // the update right.
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Kargo) | Updateable)
                        {
                            QParameters += CargoParameters;
                            QParameters += CargoDeliveryParameters;

                        }
                        if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_KargoTakipNumarasi) | Updateable)
                        {
                            QParameters += CargoTakipNumarasiParameters;
                        }
                    }

                    string whereConditions = $"";
                    // The inner joins to users and branches supply UserName and Sube, and leave
                    // out documents whose creating user or branch row is missing.
                    string documentQuery = $"SELECT " + QParameters + $" FROM  " +
                        $"EVRAKLAR as e " +
                        $"INNER JOIN KULLANICILAR kk ON kk.Id = e.Kayit_Kullanici_Id " +
                        $"INNER JOIN SUBELER s ON s.Id = e.Sube_Id ";

                    // Without an explicit date type, the filter uses the document date.
                    QDateType DateType = QDateType.Islem;
                    if (property.DateType != null)
                    {
                        DateType = property.DateType.Value;
                    }
                    // Filtering by customer, safe, store or check changes the date handling. If
                    // the parameter is on and the range was widened above, the start moves back
                    // the set number of days from the end day. Example: with 30, it moves to
                    // thirty days before EndDate. If the parameter is off, the date type becomes
                    // Tum, no date condition is added, and DateEnabled=false tells the caller so.
                    if (property.CustomerCode != null || property.SafeId != null || property.StoreId != null || property.CekId != null)
                    {
                        if (AppServices.ParametreService.CustomerMovementFilterReportDateEnabled == true)
                        {
                            if (Today == false)
                            {
                                StartDate = EndDate.Date.AddDays(AppServices.ParametreService.CustomerMovementReportFilterDateDay * -1).ToSQLDate();
                            }
                        }
                        else
                        {
                            DateType = QDateType.Tum;
                            _return.DateEnabled = false;
                        }
                    }

                    // Lookups by serial number or by document id ignore the date range.
                    if (property.SerialNumber == null && property.DocumentId == null)
                    {
                        switch (DateType)
                        {
                            case QDateType.Kayit:

                                // Every condition appends its own trailing " AND ", and the last
                                // one is trimmed before the clause is used.
                                whereConditions = $" e.Kayit_Tarih >= '{StartDate.SQLFormatTarih()}' AND e.Kayit_Tarih <= '{EndDate.SQLFormatTarih()}' AND ";
                                break;
                            case QDateType.Kontrol:

                                whereConditions = $" e.Kontrol_Tarih >= '{StartDate.SQLFormatTarih()}' AND e.Kontrol_Tarih <= '{EndDate.SQLFormatTarih()}' AND ";
                                break;
                            case QDateType.Islem:

                                whereConditions = $" e.Evrak_Tarih >= '{StartDate.SQLFormatTarih()}' AND e.Evrak_Tarih <= '{EndDate.SQLFormatTarih()}' AND ";
                                break;
                            case QDateType.Guncelleme:
                                // The update-date filter also requires the date to be present, so
                                // documents never updated are left out.
                                whereConditions = $" e.Guncelleme_Tarih IS NOT NULL AND e.Guncelleme_Tarih >= '{StartDate.SQLFormatTarih()}' AND e.Guncelleme_Tarih <= '{EndDate.SQLFormatTarih()}' AND ";
                                break;
                            default:

                                break;
                        }
                    }

                    // Company is the first office. Office is the user's branch, or the first
                    // office when the parameter lets sub-branches see every document. Both feed
                    // the branch condition built by Dao.AddToSubeSQL.
                    int Company = LocalSettings.FirstOfficeId;
                    int Office = User.Sube_Id;

                    if (AppServices.ParametreService.AltSubelerTumEvraklariGorebilir == true)
                    {
                        Office = Company;
                    }

                    // The id is reset to -1 so that the balance filter and the payment-schedule
                    // step only run when the single-customer filter below sets it again.
                    CustomerId = -1;

                    if (property.DocumentId != null)
                    {
                        whereConditions += $" e.Id={property.DocumentId} AND ";
                    }

                    if (property.Fatura_UUID_Bos)
                    {
                        whereConditions += $" e.Fatura_UUID IS NULL AND ";
                    }
                    if (property.Guncelleyen_Kullanici_Id != null)
                    {
                        whereConditions += $" e.Guncelleyen_Kullanici_Id='{property.Guncelleyen_Kullanici_Id}' AND ";
                    }

                    if (property.Vardiya_Id != null)
                    {
                        whereConditions += $" e.Vardiya_Id = '{property.Vardiya_Id}' AND ";
                    }
                    if (property.SerialNumber != null)
                    {
                        // The serial number is the only free-text filter. EscapeSqlText makes it
                        // safe to place inside the quoted literal.
                        whereConditions += $" ((select count(*) from URUN_HAREKETLERI uh where uh.Evrak_Id=e.Id  and uh.Id IN (SELECT sh.Urun_Hareket_Id FROM URUN_SERIHAREKETLER sh where sh.Seri_Id IN(select sr.Id FROM URUN_SERILER sr where sr.SeriNo='{EscapeSqlText(property.SerialNumber)}')))>0) AND ";
                    }

                    if (property.CariSorumlu_Id != null)
                    {
                        whereConditions += $" (SELECT count(*) FROM CARILER cr where cr.Id = e.Cari_Id AND cr.Sorumlu_Id = '{property.CariSorumlu_Id}')>0 and ";
                    }

                    // A single customer matches documents that carry it or that have any account
                    // movement for it. An unknown code resolves to 0 and adds no condition.
                    if (property.CustomerCode != null && property.CustomerCodes == null)
                    {
                        CustomerId = Dao.Select<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI, int>(x => x.Id, x => x.CariKod == property.CustomerCode).FirstOrDefault();
                        if (CustomerId > 0)
                        {
                            whereConditions += $" (e.Cari_Id = '{CustomerId}' OR  (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI chh WHERE chh.Cari_Id = '{CustomerId}' and chh.Evrak_Id=e.Id)>0) AND ";
                        }
                    }

                    // Several customers are joined with OR, each tested the same way as a single
                    // one, and the group is wrapped in parentheses.
                    if (property.CustomerCodes != null)
                    {
                        string CustomerSqlCode = " (";
                        foreach (int id in property.CustomerCodes)
                        {
                            CustomerSqlCode += $" (e.Cari_Id = '{id}'  OR (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI chh WHERE chh.Cari_Id = '{id}' and chh.Evrak_Id=e.Id)>0) OR ";
                        }
                        if (CustomerSqlCode.EndsWith("OR "))
                        {
                            CustomerSqlCode = CustomerSqlCode.Substring(0, CustomerSqlCode.Length - 3) + ") AND ";
                        }
                        whereConditions += CustomerSqlCode;
                    }

                    if (property.KilitliEvraklar != null)
                    {
                        if (property.KilitliEvraklar.Value == true)
                        {
                            whereConditions += $" e.Kilitli=1 AND ";
                        }
                        else
                        {
                            whereConditions += $" e.Kilitli=0 AND ";
                        }
                    }

                    if (property.StoreId != null)
                    {
                        // A store matches when it is the document's source or target, or the store
                        // of any of its lines.
                        whereConditions += $"(( (e.Kaynak_Depo_Id IS NOT NULL AND  e.Kaynak_Depo_Id = '{property.StoreId}' ) OR (e.Hedef_Depo_Id IS NOT NULL AND  e.Hedef_Depo_Id = '{property.StoreId}') ) OR (SELECT COUNT(*) FROM URUN_HAREKETLERI uh where uh.Evrak_Id = e.Id and Depo_Id='{property.StoreId}')>0) AND ";
                    }
                    if (property.PlasiyerId != null)
                    {
                        whereConditions += $" (SELECT COUNT(*) FROM URUN_HAREKETLERI uh where uh.Evrak_Id = e.Id and Plasiyer_Id='{property.PlasiyerId}')>0 AND ";
                    }

                    if (property.KaynakDepo_Id != null)
                    {
                        whereConditions += $" e.Kaynak_Depo_Id IS NOT NULL AND  e.Kaynak_Depo_Id = '" + property.KaynakDepo_Id + "' AND ";
                    }

                    if (property.HedefDepo_Id != null)
                    {
                        whereConditions += $" e.Hedef_Depo_Id IS NOT NULL AND  e.Hedef_Depo_Id = '" + property.HedefDepo_Id + "' AND ";
                    }

                    if (property.UserId != null)
                    {
                        whereConditions += $" e.Kayit_Kullanici_Id = '{property.UserId}' AND ";
                    }

                    if (property.SafeId != null)
                    {
                        whereConditions += $" (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI chh where chh.Kasa_Id IS NOT NULL AND  chh.Kasa_Id='{property.SafeId}' and chh.Evrak_Id=e.Id)>0 and ";
                    }


                    if (property.DocumentType != null)
                    {
                        whereConditions += $" e.Evrak_Tipi = '{property.DocumentType}' AND ";
                    }
                    // A single type value of 0 or 1 also pulls in returns: 0 gives ALIS returns or
                    // type 0 non-returns, and 1 gives SATIS returns or type 1 non-returns. Any
                    // other list becomes a plain OR of the types.
                    if (property.DocumentTypes != null)
                    {
                        string DocumentIds = " (";
                        EVRAK_TURLERI et = EVRAK_TURLERI.ORTAK;
                        if (property.DocumentTypes.Count == 1 && property.DocumentTypes[0] == 0)
                        {
                            et = EVRAK_TURLERI.ALIS;
                        }

                        if (property.DocumentTypes.Count == 1 && property.DocumentTypes[0] == 1)
                        {
                            et = EVRAK_TURLERI.SATIS;
                        }

                        if (et != EVRAK_TURLERI.ORTAK)
                        {
                            DocumentIds += $" (e.Evrak_Tipi = '{(int)et}' and e.Iade=1) OR ";
                            DocumentIds += $" (e.Evrak_Tipi = '{property.DocumentTypes[0]}' and e.Iade=0) OR ";
                        }
                        else
                        {
                            foreach (int id in property.DocumentTypes)
                            {
                                DocumentIds += $" e.Evrak_Tipi = '{id}' OR ";
                            }
                        }
                        if (DocumentIds.EndsWith("OR "))
                        {
                            DocumentIds = DocumentIds.Substring(0, DocumentIds.Length - 3) + ") AND ";
                        }
                        whereConditions += DocumentIds;
                    }
                    // True narrows the result to returns, false to the other documents.
                    if (property.Iade != null)
                    {
                        if (property.Iade.Value == true)
                        {
                            whereConditions += $" e.Iade=1 AND ";
                        }
                        else
                        {
                            whereConditions += $" e.Iade=0 AND ";
                        }
                    }

                    if (property.SubeId != null)
                    {
                        whereConditions += $" e.Sube_Id={property.SubeId} AND ";

                    }

                    if (property.SorumlulukMerkeziId != null)
                    {
                        whereConditions += $" (( e.SorumlulukMerkezi_Id IS NOT NULL AND e.SorumlulukMerkezi_Id='{property.SorumlulukMerkeziId}')  or (SELECT COUNT(*) FROM URUN_HAREKETLERI uh WHERE uh.SorumlulukMerkezi_Id='{property.SorumlulukMerkeziId}' and e.Id=uh.Evrak_Id)>0) and ";
                    }
                    if (property.CekId != null)
                    {
                        whereConditions += $" (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI chh where chh.CekSenet_Id = '{property.CekId}' and chh.Evrak_Id = e.Id)>0 AND ";
                    }
                    if (property.EInvoiceDocument)
                    {
                        whereConditions += $" e.EFatura_Guid IS NOT NULL AND ";
                    }
                    if (property.ResmiEvraklar)
                    {
                        // Official documents are those whose invoice number does not start with
                        // "X-".
                        whereConditions += $" e.Fatura_No NOT LIKE 'X-%' AND ";
                    }

                    if (property.Terminal_Id != null)
                    {
                        whereConditions += $" e.Terminal_Id ='{property.Terminal_Id}' AND ";
                    }


                    // Documents of the allowed branches stay visible, and so do transfers whose
                    // source or target is the user's store. The column name returned by
                    // AddToSubeSQL is prefixed with the alias e so that it binds to EVRAKLAR.
                    whereConditions += $" ({Dao.AddToSubeSQL<TBL_EVRAK>(Company, Office).Replace("Sube_Id", "e.Sube_Id")}  OR (e.Evrak_Tipi = '{(int)EVRAK_TURLERI.DEPOLAR_ARASI_SEVK}' AND (e.Kaynak_Depo_Id = '{User.Depo_Id}' OR e.Hedef_Depo_Id = '{User.Depo_Id}'))) AND ";

                    // Without cost viewing rights, the purchase types are excluded. Example with
                    // types a and b: " ( e.Evrak_Tipi!='a' AND  e.Evrak_Tipi!='b' ) AND " once the
                    // inner trailing AND is trimmed.
                    if (ViewCost.Value.Incele == false)
                    {
                        string BuyingTypeString = $" (";
                        foreach (int type in BuyingType)
                        {
                            BuyingTypeString += $" e.Evrak_Tipi!='{type}' AND ";
                        }
                        if (BuyingTypeString.EndsWith("AND "))
                        {
                            BuyingTypeString = BuyingTypeString.Substring(0, BuyingTypeString.Length - 4) + ") AND ";
                        }
                        whereConditions += BuyingTypeString;
                    }

                    // Users admitted only by the own-records parameter see only documents they
                    // created.
                    if (ChangeDocument.Value.Incele == false && AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                    {
                        whereConditions += $" e.Kayit_Kullanici_Id = '{User.Id}' AND ";
                    }
                    List<Welroria.Business.Data.QSorumlulukMerkeziClass> allResponsibility = Welroria.Business.Data.SORUMLULUK_MERKEZI.Getir((QSorumlulukMerkeziQuery)null);

                    var documentNames = Document.AllDocumentName;


                    // Each document type the user may not view is excluded by its type id. The
                    // permission name is built with LocalSettings.IslemYetkiFormat.
                    foreach (var task in documentNames)
                    {
                        // permission control
                        var permission = PermissionService.GetPermission(String.Format(LocalSettings.IslemYetkiFormat, task), (User == null ? -1 : User.Id), -1).Value;
                        if (permission.Incele == false)
                        {
                            int taskValue = (int)Document.GetDocument(task);
                            whereConditions += $" e.Evrak_Tipi !='{taskValue}' AND ";
                        }
                    }

                    // Each responsibility center the user may not view excludes its documents;
                    // documents without a center stay visible.
                    foreach (QSorumlulukMerkeziClass task in allResponsibility)
                    {
                        var permission = PermissionService.GetPermission(String.Format(LocalSettings.SorumlulukMerkeziYetkiFormat, task.SorumlulukMerkeziAdi), (User == null ? -1 : User.Id), -1).Value;
                        if (!permission.Incele)
                        {
                            whereConditions += $" (e.SorumlulukMerkezi_Id IS NULL OR  e.SorumlulukMerkezi_Id != '{task.Id}') AND ";
                        }
                    }

                    var offices = Welroria.Business.Data.TERMINALLER.TerminalSubeId();
                    // When terminals are tied to branches, only documents from those branches
                    // remain, joined with OR inside one group.
                    if (offices.Count > 0)
                    {
                        string textOffice = "";
                        foreach (var item in offices)
                        {
                            textOffice += $"(e.Sube_Id='{item}') OR ";
                        }
                        if (textOffice.EndsWith("OR "))
                        {
                            textOffice = textOffice.Substring(0, textOffice.Length - 3);
                        }
                        whereConditions += $"({textOffice}) AND ";
                    }

                    // A product code keeps documents that have a line for that product; an unknown
                    // code resolves to id 0. A lot is checked only together with a product.
                    if (property.ProductCode != null)
                    {
                        int ProductIdResponce = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == property.ProductCode).FirstOrDefault();
                        int ProductId = ProductIdResponce;
                        whereConditions += $" (SELECT COUNT(*) FROM URUN_HAREKETLERI uh where uh.Urun_Id='{ProductId}' and uh.Evrak_Id=e.Id) >0 AND ";

                        if (property.LotId != null)
                        {
                            whereConditions += $" (SELECT COUNT(*) FROM URUN_HAREKET_OZET uho where uho.LotParti_Id = '{property.LotId}' and uho.Evrak_Id=e.Id)>0 AND ";
                        }
                    }

                    // The branch condition is always present, so the clause is never empty; this
                    // step removes the final " AND ".
                    if (whereConditions != null && whereConditions.Length > 0)
                    {
                        if (whereConditions.EndsWith("AND ")) { whereConditions = whereConditions.Substring(0, (whereConditions.Length - 4)); }
                        documentQuery = documentQuery + " WHERE " + whereConditions;
                    }

                    List<DocumentDetail> documentDetails = DAL.Query<DocumentDetail>(documentQuery, new QDapperBaglantiBilgi
                    {
                        VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MySql : EVeritabaniBaglantiTuru.MsSql,
                        VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                    }).ToList();

                    List<PaymentDetail> paymentDetails = new List<PaymentDetail>();

                    // Rows are sorted newest first by Date in memory, and the running balance
                    // below walks them in this order.
                    documentDetails = documentDetails.OrderByDescending(a => a.Date).ToList();

                    // The payment query is skipped when closed payments are requested and columns
                    // were chosen, but neither the payment type nor the due-date column is among
                    // them. With no columns chosen, payments are always loaded.
                    bool filterRer = property.OdemeKapali == true && (distinctDisplayColumnNames.Count > 0 && !distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_OdemeTipi) && !distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_VadeTarih));
                    if (documentDetails.Count > 0 && (filterRer == false))
                    {
                        // The id of the customer type named by the bank resource, minus one, is
                        // the value compared with Cari_Turu. When no such type exists the value is
                        // -1.
                        int cariSetting = Dao.Select<TBL_CARI_TIPI, int>(k => k.Id, a => a.Cari_Tipi == Welroria.Localization.Properties.Resources.Ekran_Musteri_CariTuru_Banka).FirstOrDefault() - 1;

                        // The payment query reuses the same WHERE clause. That works because it
                        // also joins EVRAKLAR as e, the alias every condition refers to. Amounts
                        // are split by Cari_Cinsi into cash, credit card, check, note and bank.
                        // Customer rows count as Cari unless the customer is of the bank type, in
                        // which case they count as bank with debt minus credit. Vade is the
                        // check's due date, or Tarih when its day differs from Evrak_Tarih.
                        string Q = $@"select  chh.Orj_Alacak AS 'Alacak', chh.Orj_Borc AS 'Borc',CASE WHEN chh.Cari_Cinsi = 0 AND chh.Kasa_Id IS NOT NULL THEN chh.Orj_Alacak - chh.Orj_Borc else 0 END AS 'Nakit',CASE WHEN chh.Cari_Id IS NOT NULL and cr.Cari_Turu!={cariSetting}  THEN chh.Orj_Borc - chh.Orj_Alacak else 0 END AS 'Cari',CASE WHEN chh.Cari_Cinsi = 2 and chh.Kasa_Id IS NOT NULL THEN chh.Orj_Alacak - chh.Orj_Borc else 0 END AS 'Kredi',CASE WHEN chh.Cari_Cinsi = 3 and chh.Kasa_Id IS NOT NULL THEN chh.Orj_Alacak - chh.Orj_Borc else 0 END AS 'Cek',CASE WHEN chh.Cari_Cinsi = 4 and chh.Kasa_Id IS NOT NULL THEN chh.Orj_Alacak - chh.Orj_Borc else 0 END AS 'Senet',CASE WHEN (cr.Cari_Turu={cariSetting} AND chh.Cari_Id IS NOT NULL ) or ( chh.Cari_Cinsi = 5  and chh.Kasa_Id IS NOT NULL) THEN CASE WHEN cr.Cari_Turu={cariSetting} THEN chh.Orj_Borc - chh.Orj_Alacak  ELSE   chh.Orj_Alacak - chh.Orj_Borc END else 0 END AS 'Banka',(CASE WHEN chh.Kasa_Id IS NOT NULL THEN(select k.KasaAdi FROM KASALAR k where k.Id = chh.Kasa_Id) ELSE(select c.Unvan FROM CARILER c where c.Id = chh.Cari_Id) END) as 'Kasa',chh.Evrak_Id as 'EvrakId',case when chh.Taksit_Id IS NOT NULL THEN(select kt.Taksit_Adi FROM KASA_TAKSITLER kt where kt.Id = chh.Taksit_Id) ELSE '' END AS 'Taksit',CASE WHEN chh.CekSenet_Id IS NOT NULL THEN(select CAST(cs.Vade_Tarih AS VARCHAR) FROM CEK_SENETLER cs WHERE cs.Id = chh.CekSenet_Id) else case when CONVERT(varchar, chh.Tarih,1) != CONVERT(varchar, chh.Evrak_Tarih, 1) then CAST(chh.Tarih AS VARCHAR) Else null END END as 'Vade',CASE WHEN chh.CekSenet_Id IS NOT NULL THEN(select CAST(cs.Cek_Numarasi AS VARCHAR) FROM CEK_SENETLER cs WHERE cs.Id = chh.CekSenet_Id) else '' END as 'CekNumarasi',chh.Cari_Id as 'CustomerId',chh.Kasa_Id as 'KasaId',chh.Kur as 'Kur',chh.Evrak_Tarih as 'EvrakTarih' FROM CARI_HESAP_HAREKETLERI chh INNER JOIN EVRAKLAR e ON e.Id=chh.Evrak_Id  LEFT JOIN CARILER cr on cr.Id=chh.Cari_Id where " + whereConditions;

                        // MySQL formats the dates with DATE_FORMAT instead of CONVERT, uses
                        // CHAR(100) instead of VARCHAR, and casts EvrakTarih back to DATETIME so
                        // it maps to a date.
                        if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                        {
                            Q = Q.Replace("CONVERT(varchar, chh.Tarih,1)", "DATE_FORMAT(chh.Tarih,'%d/%m/%Y')").Replace("CONVERT(varchar, chh.Evrak_Tarih, 1)", "DATE_FORMAT(chh.Evrak_Tarih,'%d/%m/%Y')").Replace("VARCHAR", "CHAR(100)");
                            Q = Q.Replace("chh.Evrak_Tarih as 'EvrakTarih'", "cast(DATE_FORMAT(chh.Evrak_Tarih, '%Y-%m-%d %H:%i:%s') AS DATETIME) as 'EvrakTarih' ");
                        }

                        paymentDetails = DAL.Query<PaymentDetail>(Q, new QDapperBaglantiBilgi
                        {
                            VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MySql : EVeritabaniBaglantiTuru.MsSql,
                            VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                        }).ToList();



                        // Balanced documents only: keep the documents that have a payment row for
                        // the chosen customer with a positive debt or credit.
                        if (property.Bakiyeli_Evraklar == true && CustomerId > 0)
                        {
                            var PaymentFilter = paymentDetails.Where(r => r.CustomerId == CustomerId && (r.Borc > 0 || r.Alacak > 0)).Select(a => a.EvrakId).Distinct().ToList();
                            documentDetails = documentDetails.Where(r => PaymentFilter.Contains(r.DocumentId)).ToList();
                        }

                        // First, banEid collects every document except those with exactly one bank
                        // row and exactly one credit row. Among those documents, payments that are
                        // not customer payments are kept when their Total is positive (value 0) or
                        // negative (any other value). Documents and payments are then narrowed to
                        // that set.
                        if (property.HazirDegerler_SadeceGirisCikis != null)
                        {
                            var banEid = documentDetails.Where(r => paymentDetails.Count(a => a.EvrakId == r.DocumentId && a.PaymentType == Welroria.Localization.Properties.Resources.PaymentType_Banka) != 1 || paymentDetails.Count(a => a.EvrakId == r.DocumentId && a.PaymentType == Welroria.Localization.Properties.Resources.PaymentType_Credit) != 1).Select(a => a.DocumentId).ToList();


                            bool giris = property.HazirDegerler_SadeceGirisCikis.Value == 0;
                            var _did = paymentDetails.Where(r => r.PaymentType != Welroria.Localization.Properties.Resources.PaymentType_Customer && banEid.Contains(r.EvrakId) && (giris == false ? r.Total < 0 : r.Total > 0)).Select(a => a.EvrakId).ToList();

                            documentDetails = documentDetails.Where(r => _did.Contains(r.DocumentId)).ToList();
                            paymentDetails = paymentDetails.Where(r => _did.Contains(r.EvrakId)).ToList();
                        }

                    }

                    // Sets how the margin rate is divided: 0 means gain over cost, any other value
                    // means gain over total.
                    int karHesaplamaTuru = AppServices.ParametreService.KarHesaplamaTuru;
                    // The column list is read through the null-safe copy, so a null column list
                    // selects none of these options.
                    bool karmaliyetyaz = distinctDisplayColumnNames.IndexOf(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_Maliyet) != -1;
                    bool karoranyaz = distinctDisplayColumnNames.IndexOf(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_KarOran) != -1;
                    // The payment-schedule columns need a single resolved customer. The customer's
                    // payment table, including zero payments, is matched to the listed documents
                    // by id.
                    if (distinctDisplayColumnNames.Contains(Welroria.Localization.Properties.Resources.Sepet_DocumentDetail_OdemeVadeGun) && CustomerId > 0)
                    {
                        QCariOdemeTablosu odemeParam = new QCariOdemeTablosu();
                        odemeParam.Cari_Id = CustomerId;
                        odemeParam.SifirOdemelerDahil = true;
                        var report = Welroria.Business.Data.Dapper.FINANS.CariOdemeTablosu(odemeParam).Tablo;
                        foreach (var to in report)
                        {
                            DocumentDetail row = documentDetails.Where(a => a.DocumentId == to.Evrak_Id).FirstOrDefault();

                            if (row != null)
                            {
                                if (to.Odemeler.Count > 0)
                                {
                                    row.OdemeVadeGun = to.Vade_Gunu;
                                    // Each schedule payment is added as an extra payment row. Its
                                    // Kasa text is "<id> Evrak Id", its date is the payment date,
                                    // and its Vade is the original document date.
                                    paymentDetails.AddRange(to.Odemeler.Select(a => new PaymentDetail { Kasa = a.OdemeEvrakId + " Evrak Id", EvrakId = row.DocumentId, Nakit = a.OdemeTutar, EvrakTarih = a.OdemeTarih, Vade = a.EvrakTarih }));
                                }

                                // VadeGun is the whole number of days from the first payment row's
                                // date to its Vade, or 0 when Vade is missing or there is no row.
                                // Rows from the query come before the added ones, so they take
                                // priority.
                                row.VadeGun = (int)paymentDetails.Where(a => a.EvrakId == row.DocumentId).Select(a =>
                                {
                                    if (a.Vade == null)
                                    {
                                        return 0;
                                    }
                                    return (a.Vade.Value - a.EvrakTarih).TotalDays;
                                }).FirstOrDefault();
                                row.KalanOdemeTutar = to.Tutar;

                                // A fully paid document's delay is the schedule's due days minus
                                // VadeGun; otherwise it is the table's overdue day count. Example:
                                // 30 due days paid over 45 give -15. The int.MinValue marker is
                                // turned into 0.
                                row.GecikmisVadeGun = row.KalanOdemeTutar == 0 ? row.OdemeVadeGun - row.VadeGun : to.VadeGecenGunSayisi;

                                if (row.GecikmisVadeGun == int.MinValue)
                                {
                                    row.GecikmisVadeGun = 0;
                                }

                            }
                        }
                    }

                    #region Eklenen Evraklar

                    int counting = 0;

                    // Parent guids referenced by listed documents. A document counts as linked
                    // when it has a parent, or when it is the parent of a listed document.
                    var bagliEvraklar = documentDetails.Where(x => x.Fatura_UUID != null).Select(a => a.Fatura_UUID).Distinct().ToList();
                    foreach (DocumentDetail document in documentDetails)
                    {
                        EVRAK_TURLERI turler = (EVRAK_TURLERI)document.DocumentTypeId;

                        if (turler == EVRAK_TURLERI.SAYIM)
                        {
                            // A counting document with no update date gets Iade set to 1, so the
                            // name lookup below receives true for it.
                            if (document.UpdateDate == null) { document.Iade = 1; }
                        }
                        // An adisyon with a number but no approval date, or an e-Fatura with a
                        // guid but no send date, sets a warning in VergiKontrol; the adisyon
                        // warning takes precedence.
                        bool AdisyonGonderilmeli = document.Adisyon_Belge_Numarasi.NullToString().Length > 0 && document.Adisyon_Onay_Tarih == null;
                        bool EFaturaGonderilmeli = document.EFatura_Guid != null && document.EFatura_GonderimTarih == null;
                        bool vergiler = false;

                        document.VergiKontrol = AdisyonGonderilmeli ? "E-ADISYON GÖNDERİLMELİDİR" : EFaturaGonderilmeli ? "E-FATURA OFFLINE":  vergiler ? " VERGI HATALI" : "";
                        var payments = paymentDetails.Where(a => a.EvrakId == document.DocumentId).ToList();

                        // A receipt expense with a zero total shows its original amount instead.
                        // This works only when that column was selected, since otherwise it reads
                        // as 0.
                        if (turler == EVRAK_TURLERI.MAKBUZ_MASRAFI && document.Total == 0 && document.OrjinalTutar > 0)
                        {
                            document.Total = document.OrjinalTutar;
                        }
                        // The name is built once and then gets prefixes in order: linked, then
                        // cancelled, then temporary cash register. The outermost one ends up
                        // first, e.g. "Yazarkasa Geçici İPTAL Bağlantılı <name>".
                        document.DocumentType = Document.GetDocumentName(turler, document.Iade == (int)EACIKKAPALI.ACIK);

                        if (document.Fatura_UUID != null || bagliEvraklar.Contains(document.Evrak_Guid))
                        {
                            document.DocumentType = "Bağlantılı " + document.DocumentType;
                        }
                        if (document.Aktif == false)
                        {
                            document.DocumentType = "İPTAL " + document.DocumentType;
                        }

                        if (document.Yazdir == (int)ETICARETFATURATIPI.YAZARKASA_GECICI)
                        {
                            document.DocumentType = "Yazarkasa Geçici " + document.DocumentType;
                        }

                        if (karoranyaz)
                        {

                            // The margin rate is computed only for a positive gain. Cost is total
                            // minus tax minus gain; if that rounds to 0 the gain is used instead,
                            // which gives 100%. Example: total 120, tax 20, gain 25 give a cost of
                            // 75 and a rate of 33.33 for type 0, or 25/120 = 20.83 otherwise, both
                            // before ToTotal.
                            if (document.Gain > 0)
                            {
                                double total = document.Total - document.TaxTotal;

                                total = total - document.Gain;

                                if (Math.Round(total, 2) == 0)
                                {
                                    total = document.Gain;
                                }
                                double KarYuzde = karHesaplamaTuru == 0 ? document.Gain / total : document.Gain / document.Total;
                                KarYuzde = document.Gain > 0 ? (KarYuzde * 100).ToTotal() : 0;
                                document.GainRate = KarYuzde;
                            }
                        }

                        if (karoranyaz && karmaliyetyaz && Welroria.Business.Data.EVRAK.CalculateEarnings(turler))
                        {
                            // Cost is filled only for earning types when both the cost and margin
                            // columns are shown, using the same formula: 120-20-25=75 in the
                            // example above.
                            document.Maliyet = document.Total - document.TaxTotal - document.Gain;
                        }

                        // With no payments the type is empty; with one it is that payment's type.
                        // With several, it is the first payment's type only when
                        // DocumentTypeCustomerPay allows it for this document type, otherwise
                        // empty.
                        document.PaymentType = payments.Count > 0 ? payments.Count > 1 ? Welroria.Business.Data.EVRAK.DocumentTypeCustomerPay(turler) ? payments[0].PaymentType : "" : payments[0].PaymentType : "";
                        // The expiry date is the first payment's Vade, or its date when Vade is
                        // null; it stays null when there are no payments.
                        document.ExpiryDate = payments.Count > 0 ? payments[0].Vade == null ? payments[0].EvrakTarih : payments[0].Vade : null;

                        // Replaces the SQL copy with a label: empty when there is no type, e-Arşiv
                        // for type 1, e-İrsaliye for agreed progress documents and transfers, and
                        // e-Fatura for everything else.
                        document.EFatura_Turu2 = document.EFatura_Turu == null ? "" : document.EFatura_Turu == 1 ? "e-Arşiv" : document.DocumentTypeId == (int)EVRAK_TURLERI.ANLASMALI_HAKEDIS || document.DocumentTypeId == (int)EVRAK_TURLERI.DEPOLAR_ARASI_SEVK ? "e-İrsaliye" : "e-Fatura";

                        document.ToplamNakit = payments.Where(a => a.PaymentType == Welroria.Localization.Properties.Resources.PaymentType_Cash).Sum(a => a.Total);
                        document.ToplamKredi = payments.Where(a => a.PaymentType == Welroria.Localization.Properties.Resources.PaymentType_Credit).Sum(a => a.Total);
                        document.ToplamCari = payments.Where(a => a.PaymentType == Welroria.Localization.Properties.Resources.PaymentType_Customer).Sum(a => a.Total);

                        // With a safe or customer filter, each row after the first gets a balance
                        // derived from the previous, newer row. That row's Balance is adjusted by
                        // its net effect: credit is negated in the safe view and debt in the
                        // customer view. Example in the customer view: previous balance 500, debt
                        // 100, credit 40 give 500-100+40=440. The first row keeps the balance from
                        // SQL.
                        if (property.SafeId != null || property.CustomerCode != null)
                        {
                            if (counting != 0)
                            {
                                DocumentDetail old = documentDetails[(counting - 1)];
                                double oldBorc = old.Debt;
                                double oldAlacak = old.Credit;

                                if (property.SafeId != null)
                                {
                                    if (oldAlacak != 0)
                                    {
                                        oldAlacak = oldAlacak * -1;
                                    }
                                }
                                else
                                {
                                    if (oldBorc != 0)
                                    {
                                        oldBorc = oldBorc * -1;
                                    }
                                }

                                document.Balance = old.Balance + (oldBorc + oldAlacak);
                            }
                            counting++;
                        }
                    }

                    #endregion

                    // The result carries the filtered, enriched documents and every payment row
                    // loaded for them, including the ones added from the payment schedule.
                    _return.Documents = documentDetails;

                    _return.Payments = paymentDetails;

                }
                else
                {
                    // Users with neither the viewing right nor the own-records parameter get the
                    // permission error and empty lists.
                    _return.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    _return.Successful = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and marks the result as failed. ErrorMessage stays unset,
                // and the lists keep whatever they held when the error occurred.
                Logger.WriteLog(ex, "WS DocumentDetail", "ERROR REPORT", true);
                _return.Successful = false;
            }
            return _return;
        }
        #endregion

        #endregion

        #endregion

    }
}
