/*
 * Builds the day-end report as a list of ViewEndDays rows, either from a cloud service or from
 * local data. When the company has a non-empty BulutGuvenlikAnahtari, the query is turned into
 * name/value filters and posted as JSON, and the returned rows are passed straight through.
 * Otherwise the method checks permission, works out the date range and branches, and builds a
 * TBL_EVRAK predicate. It then loads documents for each branch and, in the detailed report, each
 * user, and adds their amounts into rows. Rows are found in response.Reports by their Tarih, Sube
 * and, in the detailed report, Personel, so pre-created empty rows and rows created on demand
 * collect the same totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Domain.Model;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Business.Types;
using Welroria.Services;
using Welroria.Business.Data;
using Welroria.Localization.Properties;
using Welroria.Infrastructure;
using Welroria.Business.Convert;
using System.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Services.ControlService;
using Welroria.Infrastructure.Data.Model.Cari;
using Newtonsoft.Json;


namespace Welroria.Business.Reports
{
    public partial class Reports
    {
        /// <summary>
        /// A null User means the current logged-in user, checked against the GunsonuYonetimi
        /// permission. A given User is checked through GetPermission for that user's Id. Failures
        /// come back in Successful and ErrorMessage on the response.
        /// </summary>
        public static QUIEndDaysResponse EndDaysReport(QEndDaysReportQuery reportQuery, QUser User = null)
        {
            QUIEndDaysResponse response = new QUIEndDaysResponse();
            // Reports starts empty so that every failure path still returns a usable, empty list.
            response.Reports = new List<ViewEndDays>();

            // NullToString makes a null key count as empty, so only a non-empty key sends the
            // request to the cloud path.
            if (Translate.NullToString(LocalSettings.EnabledCompany.BulutGuvenlikAnahtari).Length>0)
            {

                // The cloud service takes every criterion as a SutunAdi/SutunDeger pair, and the
                // dates are sent in the format SQLFormatTarih produces.
                List<CAPIRaporFiltre> filtreler = new List<CAPIRaporFiltre>();
                filtreler.Add(new CAPIRaporFiltre
                {
                    SutunAdi = "bastarih"
                     , SutunDeger = reportQuery.StartDate.SQLFormatTarih()
                });

                filtreler.Add(new CAPIRaporFiltre
                {
                    SutunAdi = "bittarih"
                     , SutunDeger = reportQuery.EndDate.SQLFormatTarih()
                });

                // A missing Sube_Id or User_Id is sent as an empty string rather than left out.
                filtreler.Add(new CAPIRaporFiltre()
                {
                    SutunAdi = "Sube_Id"
                    ,
                    SutunDeger = (reportQuery.Sube_Id.HasValue ? reportQuery.Sube_Id.ToString() : "")
                });

                filtreler.Add(new CAPIRaporFiltre
                {
                    SutunAdi = "Kullanici_Id"
                    ,
                    SutunDeger = (reportQuery.User_Id.HasValue ? reportQuery.User_Id.ToString() : "")
                });

                // The requested columns are joined with commas, so ["Ciro","Kar"] becomes
                // "Ciro,Kar". The Count == 0 check is needed because Aggregate throws on an empty
                // list, and null or empty sends null instead.
                filtreler.Add(new CAPIRaporFiltre
                {
                    SutunAdi = "Alanlar"
                        ,
                    SutunDeger = reportQuery.DisplayColumnNames == null || reportQuery.DisplayColumnNames.Count == 0 ? null : reportQuery.DisplayColumnNames.Aggregate((a, b) => a + "," + b)
                });

                // Both enums are sent as their integer values, not their names.
                filtreler.Add(new CAPIRaporFiltre()
                {
                    SutunAdi = "Tarih_Turu"
                    ,
                    SutunDeger = ((int)reportQuery.EReportDateType).ToString()
                });

                filtreler.Add(new CAPIRaporFiltre()
                {
                    SutunAdi = "Rapor_Turu"
                       ,
                    SutunDeger = ((int)reportQuery.ReportType).ToString()
                });

                // The filters are wrapped with the session id, service key, company name and
                // active branch name, all taken from the running application.
                CAPIGunsonu raporFiltre = new CAPIGunsonu()
                    {
                        Filtreler = filtreler
                        , GirisBilgileri = new CAPIGirisBilgileri()
                        {
                            KullaniciSessionId = AppServices.CurrentLoggedInUserSessionId
                            , ServisAnahtar = LocalSettings.EnabledCompany.BulutGuvenlikAnahtari
                            , SirketAdi = LocalSettings.EnabledCompany.CompanyName
                            , SubeAdi = Welroria.Services.AppServices.AktifSube.Sube_Adi                           
                        }
                    };




                // VeriGetir is given the endpoint URL and the serialized filters, and its result
                // is read as RAPIGunSonu.
                var kayitliRapor = SelfService.VeriGetir<RAPIGunSonu>(SelfService.CloudServiceURL + "/rapor/gunsonu-raporu", JsonConvert.SerializeObject(raporFiltre));

                // A null result fails with no ErrorMessage. A non-null HataMesaj fails with that
                // message, and otherwise Veri replaces the empty Reports list.
                if (kayitliRapor != null) {
                    if (kayitliRapor.HataMesaj == null)
                    {
                        response.Reports = kayitliRapor.Veri;
                            response.Successful = true;
                    }
                    else {
                        response.ErrorMessage = kayitliRapor.HataMesaj;
                        response.Successful = false;
                    }
                }
                else {
                    response.Successful = false;
                }
            }
            else {

            // The permission is read through .Value, so both the GunsonuYonetimi value and the
            // GetPermission result must carry a value here.
            var permission = (User == null ? PermissionService.GunsonuYonetimi : PermissionService.GetPermission(PermissionService.Names[7], User.Id, -1));
            // Access is granted either by Incele or by the KullaniciKendiGunSonuRaporunuAlsin
            // parameter. In the second case the document filter further down limits the report to
            // the user's own documents.
            if (permission.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin)
                {
                    // The current user is copied into User so that the branch and own-document
                    // filters below can use User.Sube_Id and User.Id on both call paths.
                    if (User == null)
                        User = new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id ,Sifre = AppServices.CurrentLoggedInUser.Sifre};
                    DateTime startDate = reportQuery.StartDate;
                    DateTime endDate = reportQuery.EndDate;
                    int? User_Id = reportQuery.User_Id;
                    bool mesaiAktifHesapla = false;
                    int mesaiBaslangic = AppServices.ParametreService.MesaiBaslangicSaat;
                    // A range of two minutes or more keeps its exact times. The shift filter is
                    // switched on only when the range is longer than two days and
                    // MesaiBaslangicSaat is 0. For example, 1 Mar 08:00 to 5 Mar 20:00 is 4.5
                    // days, so it is switched on when the parameter is 0.
                    if (startDate != endDate && (endDate - startDate).TotalMinutes >= 2)
                    {
                        if (((endDate - startDate).TotalDays > 2) && mesaiBaslangic == 0)
                            mesaiAktifHesapla = true;
                    }
                    else
                    {
                        // A range under two minutes, or with equal ends, is passed through
                        // ToSQLDate, with true for the start and false for the end.
                        startDate = startDate.ToSQLDate(true);
                        endDate = endDate.ToSQLDate(false);
                    }
                    // With a demo license the range is limited by TimeSpan.Days, which counts
                    // whole days only. A span of 7 days 23 hours gives 7 and passes, while 8 days
                    // is rejected.
                    if (Services.ControlService.License.CheckLicense("SimpleReportModule").DemoLicense)
                    {
                        if ((endDate - startDate).Days > 7)
                        {
                            response.Successful = false;
                            response.ErrorMessage = Resources.ErrorMessage_UIEndDaysUndefined;
                            return response;
                        }
                    }
                    // Users whose branch is not FirstOfficeId see only their own branch. The
                    // branch is loaded by Id and wrapped in a one-item list.
                    List<TBL_SUBE> subeler = Data.SUBELER.ReadAll();
                    if (LocalSettings.FirstOfficeId != User.Sube_Id)
                        subeler = new List<TBL_SUBE>() { Persistance.Data.Dao.Query<TBL_SUBE>(a => a.Id == User.Sube_Id).FirstOrDefault() };


                    // Both ends are exclusive, so a document stamped exactly at startDate or
                    // endDate is left out. AddToSube adds the restriction for the user's branch.
                    Expression<Func<TBL_EVRAK, bool>> expresionEvrak = a => a.Evrak_Tarih > startDate && a.Evrak_Tarih < endDate;
                    expresionEvrak = expresionEvrak.And(Dao.AddToSube<TBL_EVRAK>(User.Sube_Id));
                    // Users allowed only through the parameter are always limited to their own
                    // documents, and any User_Id in the query is ignored for them. Users with
                    // Incele may filter by User_Id instead.
                    if (AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin && !(permission.Value.Incele))
                        expresionEvrak = expresionEvrak.And(a => a.Kayit_Kullanici_Id == User.Id);
                    else if (User_Id.HasValue)
                        expresionEvrak = expresionEvrak.And(a => a.Kayit_Kullanici_Id == User_Id);

                    // A requested Sube_Id narrows both the branch list that drives the loop and
                    // the document predicate.
                    if (reportQuery.Sube_Id != null)
                    {
                        subeler = subeler.Where(a => (a.Id == reportQuery.Sube_Id)).ToList();
                        expresionEvrak = expresionEvrak.And(a => a.Sube_Id == reportQuery.Sube_Id);
                    }

                    if (reportQuery.Cari_Id != null)
                        expresionEvrak = expresionEvrak.And(a => a.Cari_Id != null && a.Cari_Id == reportQuery.Cari_Id);

                    // A monthly report across several branches keeps only the branches marked
                    // Merkez.
                    if (reportQuery.EReportDateType == EReportDateType.Ay && subeler.Count > 1)
                        subeler = subeler.Where(a => a.Merkez).ToList();

                    // BankaCariTuru is the Id of the TBL_CARI_TIPI whose Cari_Tipi matches the
                    // localized bank name, minus 1. When no type matches, FirstOrDefault gives 0
                    // and the value becomes -1. BankaId then holds the TBL_CARI ids of that
                    // Cari_Turu, which are used below to tell bank-account movements apart.
                    int BankaCariTuru = Dao.Select<TBL_CARI_TIPI, int>(a => a.Id, a => a.Cari_Tipi == Resources.Ekran_Musteri_CariTuru_Banka).FirstOrDefault() - 1;

                    List<int> BankaId = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.Cari_Turu == BankaCariTuru).ToList();
                    // A summary report uses one blank TBL_KULLANICI, so the user loop runs once
                    // and no per-user filter is added.
                    var kullanicilar = (reportQuery.ReportType == EReportType.Detayli ? Dao.Query<TBL_KULLANICI>().ToList() : new List<TBL_KULLANICI>() { new TBL_KULLANICI() });
                    // Each detailed row's Personel is "Ad Soyad", and the row lookup below matches
                    // on exactly this text.
                    string personelIsimleriFormat = "{0} {1}";
                    // Movements on the till with this code are left out of Nakit_Ciro, Kredi_Ciro
                    // and Nakit_Bakiye, but they still count in Kredi_Bakiye.
                    int PuanKasaKodu = AppServices.ParametreService.PuanKasaKodu.ToInt();
                    bool RaporMaliyetiVergisizHesapla = AppServices.ParametreService.RaporMaliyetiVergisizHesapla;

                    // The shift window defaults to the time of day of the range ends. A positive
                    // MesaiBaslangicSaat sets both ends to that hour instead. The window is only
                    // checked when mesaiAktifHesapla is true, which needs that parameter to be 0,
                    // so the check uses the range's own times. The window is also passed to
                    // GunSonuTarihFormat for every label.
                    TimeSpan mesaiBaslangicSaat = new TimeSpan(startDate.Hour, startDate.Minute, 0);
                    TimeSpan mesaiBitisSaat = new TimeSpan(endDate.Hour, endDate.Minute, 0);
                    if (mesaiBaslangic > 0)
                    {
                        mesaiBaslangicSaat = new TimeSpan(mesaiBaslangic, 0, 0);
                        mesaiBitisSaat = new TimeSpan(mesaiBaslangic, 0, 0);
                    }

                    string KuverStokKodu = AppServices.ParametreService.KuverStokKodu;

                    // A null DisplayColumnNames loads everything. Tills are loaded only when a
                    // cash, payment or collection column is requested.
                    bool nakitKasalariGetir = reportQuery.DisplayColumnNames == null || reportQuery.DisplayColumnNames.Where(r => r.Contains("Nakit") || r.Contains("Ödeme") || r.Contains("Tahsilat")).Count() > 0;
                    // Tills are loaded once for all branches and filtered per branch in memory
                    // inside the loop.
                    List<TBL_KASA> kasalar = nakitKasalariGetir ? Dao.Query<TBL_KASA>(a => a.Id > 0).ToList() : new List<TBL_KASA>();

                    foreach (var sube in subeler)
                    {
                        // The branch's tills with Kasa_Cinsi 2 are filtered in memory. Their order
                        // sets the default Kredi1..Kredi5 slot used in the per-card split.
                        Expression<Func<TBL_KASA, bool>> expresionKasa = (a => a.Kasa_Cinsi == 2);
                        expresionKasa = expresionKasa.And(Dao.AddToSube<TBL_KASA>(sube.Id));

                        var krediKartOlanKasalar = kasalar.Where(expresionKasa.Compile()).ToList();
                        Expression<Func<TBL_EVRAK, bool>> expresionEvrakTemp = expresionEvrak;
                        // Each branch adds its own Sube_Id to the shared predicate, and
                        // expresionEvrak itself stays unchanged for the next branch.
                        expresionEvrakTemp = expresionEvrakTemp.And(x => x.Sube_Id == sube.Id);

                        // When the only branch left is a Merkez branch, the predicate is rebuilt
                        // from expresionEvrak without the branch restriction, with Id > 0 as a
                        // no-op term. Documents from any branch the outer predicate allows are
                        // then counted under this branch.
                        if (subeler.Count == 1 && sube.Merkez)
                            expresionEvrakTemp = expresionEvrak.And(x => x.Id > 0);

                        foreach (var kullanici in kullanicilar)
                        {
                            
                            // In summary daily mode, an empty row is created for each day so days
                            // with no documents still appear. For 1 Mar 00:00 to 3 Mar 23:59,
                            // tarih takes the values 1, 2 and 3 Mar 00:00, each ≤ 3 Mar 00:00,
                            // giving three rows. The loop stops early once tarih passes the
                            // current time.
                            if (reportQuery.ReportType != EReportType.Detayli && reportQuery.EReportDateType == EReportDateType.Gun)
                            {
                                for (DateTime tarih = startDate; tarih.Add(new TimeSpan(0, 0, 0)) <= endDate.Date.Add(new TimeSpan(0, 0, 0)); )
                                {
                                    ViewEndDays tarihh = new ViewEndDays();
                                    var TarihFormatt = GunSonuTarihFormat(tarih, mesaiBaslangicSaat, mesaiBitisSaat, reportQuery.EReportDateType);
                                    tarihh.Tarih = TarihFormatt;
                                    tarihh.BaslangicTarih = tarih.ToShortDateString();
                                    tarihh.Sube = sube.Sube_Adi;
                                    tarihh.Personel = "";
                                    response.Reports.Add(tarihh);

                                    // Eğer 1 gün sonra çıkarsa
                                    tarih = tarih.AddDays(1);
                                    if (tarih > DateTime.Now)
                                        break;
                                }
                            }

                            // The monthly rows are created only on the first user's pass, so they
                            // are never duplicated per user. The twelve months always belong to
                            // the current year, whatever the query range.
                            if (reportQuery.EReportDateType == EReportDateType.Ay && kullanici == kullanicilar[0])
                            {
                                for (int i = 1; i < 13; i++)
                                {
                                    ViewEndDays Ay = new ViewEndDays();
                                    var TarihFormat = GunSonuTarihFormat(DateTime.Parse(DateTime.Now.Year + "-" + i.ToString() + "-01"), mesaiBaslangicSaat, mesaiBitisSaat, reportQuery.EReportDateType);
                                    Ay.Tarih = TarihFormat;
                                    Ay.Sube = sube.Sube_Adi;
                                    Ay.Personel = "";
                                    response.Reports.Add(Ay);
                                }
                            }
                            else if (reportQuery.EReportDateType == EReportDateType.Aralik && kullanici == kullanicilar[0])
                            {
                                ViewEndDays Ay = new ViewEndDays();
                                var TarihFormat = GunSonuTarihFormat(startDate, mesaiBaslangicSaat, mesaiBitisSaat, reportQuery.EReportDateType, endDate);
                                Ay.Tarih = TarihFormat;
                                Ay.Sube = sube.Sube_Adi;
                                Ay.Personel = "";
                                response.Reports.Add(Ay);
                            }

                            var evraks = expresionEvrakTemp;
                            
                            // In the detailed report each user's pass only sees that user's own
                            // documents, so each document is counted once per row of its creator.
                            if (reportQuery.ReportType == EReportType.Detayli)
                                evraks = evraks.And(a => a.Kayit_Kullanici_Id == kullanici.Id);
                     

                            // Related collections are loaded only when a requested column needs
                            // them. Without them, Hesap_Hareket and Urun_Hareketler are null, so
                            // the ledger and product-line sections below are skipped. Null
                            // DisplayColumnNames loads both collections.
                            List<Expression<Func<TBL_EVRAK, object>>> evrakSelects = new List<Expression<Func<TBL_EVRAK, object>>>();

                            if (nakitKasalariGetir)
                                evrakSelects.Add(x => x.Hesap_Hareket);
                           
                            if (reportQuery.DisplayColumnNames == null || reportQuery.DisplayColumnNames.Contains(Resources.Sepet_ViewEndDays_BedelsizIslemTutar) || reportQuery.DisplayColumnNames.Contains(Resources.Sepet_ViewEndDays_NetKar) || reportQuery.DisplayColumnNames.Contains(Resources.Sepet_ViewEndDays_ToplamMiktar) || reportQuery.DisplayColumnNames.Contains("Kar"))
                                evrakSelects.Add(x => x.Urun_Hareketler);
                        
                            List<TBL_EVRAK> evraklarr = Dao.Query<TBL_EVRAK>(evraks, evrakSelects.ToArray()).ToList();

                            // In range mode every document gets the same whole-range label instead
                            // of a label built from its own Evrak_Tarih.
                            bool complexReportType = reportQuery.EReportDateType == EReportDateType.Aralik;

                            foreach (var evrak in evraklarr)
                            {

                                // Documents with a zero Toplam_Tutar but a positive
                                // Evrak_Orj_Tutar are skipped entirely.
                                if (!(evrak.Toplam_Tutar == 0 && evrak.Evrak_Orj_Tutar > 0))
                                {
                                    var TarihFormat = complexReportType ? GunSonuTarihFormat(startDate, mesaiBaslangicSaat, mesaiBitisSaat, reportQuery.EReportDateType, endDate) : GunSonuTarihFormat(evrak.Evrak_Tarih, mesaiBaslangicSaat, mesaiBitisSaat, reportQuery.EReportDateType);


                                    // The row key is Tarih and Sube, plus Personel in the detailed
                                    // report. A pre-created row is reused when the key matches,
                                    // otherwise a new row is added.
                                    Expression<Func<ViewEndDays, bool>> veEx = x => x.Tarih == TarihFormat && x.Sube == sube.Sube_Adi;
                                    var personelIsim = "";
                                    if (reportQuery.ReportType == EReportType.Detayli)
                                    {
                                        personelIsim = String.Format(personelIsimleriFormat, kullanici.Ad, kullanici.Soyad);
                                        veEx = veEx.And(x=> x.Personel == personelIsim);
                                    }

                                    if (mesaiAktifHesapla)
                                    {
                                        var CurrentTime = new TimeSpan(evrak.Evrak_Tarih.Hour, evrak.Evrak_Tarih.Minute, 0);

                                        // Bounds are inclusive. With a 09:00–18:00 window, a
                                        // document at 18:00 counts and one at 18:30 is skipped
                                        // before any row is created.
                                        if (mesaiBitisSaat < CurrentTime || mesaiBaslangicSaat > CurrentTime)
                                            continue;
                                    }

                                    var veDays = response.Reports.Where(veEx.Compile()).FirstOrDefault();

                                    if (veDays == null)
                                    {
                                        veDays = new ViewEndDays();
                                        veDays.Tarih = TarihFormat;
                                        veDays.Sube = sube.Sube_Adi;
                                        veDays.Personel = personelIsim;
                                        response.Reports.Add(veDays);
                                    }

                                    // Toplam_Tutar is negated on the loaded entity, so every sum
                                    // below that uses it subtracts the return instead of adding
                                    // it.
                                    if (evrak.Iade)
                                        evrak.Toplam_Tutar = evrak.Toplam_Tutar * (-1);

                                    // Several return types are given a bank receipt or payment
                                    // type on the entity before the main switch. The main switch,
                                    // DocumentOutput, DocumentTypeCustomerPay and
                                    // CalculateEarnings below all see the new type.
                                    switch ((EVRAK_TURLERI)evrak.Evrak_Tipi)
                                    {
                                        case EVRAK_TURLERI.Iade_Perakende_Satis:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Tahsilat_Makbuzu;
                                            break;
                                        case EVRAK_TURLERI.Iade_Toptan_Satis:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Tahsilat_Makbuzu;
                                            break;
                                        case EVRAK_TURLERI.Iade_Al:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Odeme_Makbuzu;
                                            break;
                                        case EVRAK_TURLERI.Iade_Sat:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Odeme_Makbuzu;
                                            break;
                                        case EVRAK_TURLERI.Iade_Perakende_Satis_Iptal:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Odeme_Makbuzu;
                                            break;
                                        case EVRAK_TURLERI.Iade_Toptan_Satis_Iptal:
                                            evrak.Evrak_Tipi = (int)EVRAK_TURLERI.Banka_Odeme_Makbuzu;
                                            break;
                                    }

                                    switch ((EVRAK_TURLERI)evrak.Evrak_Tipi)
                                    {
                                        // Ciro takes the signed total. For non-returns, a zero
                                        // total with a discount adds the discount to
                                        // BedelsizTutar. Otherwise lines at Iskonto_Oran "100" add
                                        // price × quantity × Kur and the sale is counted. Example:
                                        // one such line at 10, quantity 3 and Kur 1 adds 30.
                                        case EVRAK_TURLERI.Perakende_Satis:
                                            veDays.Ciro += evrak.Toplam_Tutar;
                                            if (!evrak.Iade)
                                            {
                                                veDays.Brut_Ciro += evrak.Toplam_Tutar;
                                                if (evrak.Toplam_Tutar == 0 && evrak.Toplam_Iskonto > 0)
                                                    veDays.BedelsizTutar += evrak.Toplam_Iskonto;
                                                else
                                                {
                                                    if (evrak.Urun_Hareketler != null)
                                                        veDays.BedelsizTutar += evrak.Urun_Hareketler.Where(a => a.Iskonto_Oran == "100").Sum(a => a.Ana_Fiyat_VergiDahil * a.Ana_Miktar * a.Kur);

                                                    veDays.Satis_Sayisi += 1;
                                                }
                                            }
                                            else
                                                veDays.Iade_Ciro_Miktar++;
                                            break;
                                        // Wholesale invoices add to Ciro and Brut_Ciro but never
                                        // to Satis_Sayisi, so they lower the average sale price
                                        // computed at the end.
                                        case EVRAK_TURLERI.Toptan_Satis_Fatura:
                                            veDays.Ciro += evrak.Toplam_Tutar;
                                            if (!evrak.Iade)
                                                veDays.Brut_Ciro += evrak.Toplam_Tutar;
                                            else
                                                veDays.Iade_Ciro_Miktar++;
                                            break;
                                        case EVRAK_TURLERI.Mal_Alim_Fatura:
                                            veDays.Alım += evrak.Toplam_Tutar;
                                            break;
                                        case EVRAK_TURLERI.Toptan_Satis_Irsaliye:
                                            // A sales waybill counts as a sale only when its type
                                            // earns, waybills move stock, and the parameter that
                                            // treats waybills as sales documents is false.
                                            if (Data.EVRAK.CalculateEarnings(EVRAK_TURLERI.Toptan_Satis_Irsaliye) && AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir && AppServices.ParametreService.IrsaliyeRaporlardaSatisEvrakiAlgilama == false)
                                            {
                                                veDays.Ciro += evrak.Toplam_Tutar;
                                                if (!evrak.Iade)
                                                {
                                                    veDays.Brut_Ciro += evrak.Toplam_Tutar;
                                                    if (evrak.Toplam_Tutar == 0 && evrak.Toplam_Iskonto > 0)
                                                        veDays.BedelsizTutar += evrak.Toplam_Iskonto;
                                                    else
                                                        veDays.Satis_Sayisi += 1;
                                                }
                                                else
                                                    veDays.Iade_Ciro_Miktar++;
                                            }
                                            break;
                                        case EVRAK_TURLERI.Banka_Tahsilat_Makbuzu:
                                            // This continue applies to the document loop, not the
                                            // switch. A document without loaded movements
                                            // therefore also skips the discount, ledger and
                                            // product-line totals below.
                                            if (evrak.Hesap_Hareket == null)
                                                continue;

                                            // Any Evrak_Id that has a movement on a bank account
                                            // is dropped entirely. The remaining till movements
                                            // are split by Cari_Cinsi 0, 2, 5, 3 and 4 as
                                            // Ana_Alacak − Ana_Borc, and Tahsilat_Toplam takes the
                                            // full Toplam_Tutar if any movements remain.
                                            List<int> BankaHareketId = evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && BankaId.Contains(x.Cari_Id ?? 0)).Select(x => x.Evrak_Id).Distinct().ToList();
                                            var gercekHesapHareketleri = evrak.Hesap_Hareket.Where(x => !(BankaHareketId.Contains(x.Evrak_Id))).ToList();
                                            veDays.Nakit_Tahsilat += gercekHesapHareketleri.Where(x => x.Cari_Cinsi == 0 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                            veDays.Kredi_Tahsilat += gercekHesapHareketleri.Where(x => x.Cari_Cinsi == 2 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                            veDays.Banka_Tahsilat += gercekHesapHareketleri.Where(x => x.Cari_Cinsi == 5 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                            veDays.Cek_Tahsilat += gercekHesapHareketleri.Where(x => x.Cari_Cinsi == 3 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                            veDays.Senet_Tahsilat += gercekHesapHareketleri.Where(x => x.Cari_Cinsi == 4 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                            if (gercekHesapHareketleri.Count > 0)
                                                veDays.Tahsilat_Toplam += evrak.Toplam_Tutar;

                                            break;
                                        case EVRAK_TURLERI.Banka_Tahsilat_Virman_Makbuzu:
                                            if (evrak.Hesap_Hareket == null)
                                                continue;

                                            // Only movements with a positive Ana_Alacak are
                                            // summed. A 500 credit and a 300 debit line add 500,
                                            // because the debit line is filtered out.
                                            double bankaVirmanTutari = evrak.Hesap_Hareket.Where(a => a.Ana_Alacak > 0).Sum(a => a.Ana_Alacak - a.Ana_Borc);

                                            veDays.Banka_Tahsilat += bankaVirmanTutari;
                                            veDays.Tahsilat_Toplam += bankaVirmanTutari;
                                            break;
                                        case EVRAK_TURLERI.Banka_Odeme_Makbuzu:
                                            if (evrak.Hesap_Hareket == null)
                                                continue;

                                            // The same bank-account exclusion is used as for
                                            // receipts, but the signs are reversed, Ana_Borc −
                                            // Ana_Alacak. Ödeme takes the full Toplam_Tutar
                                            // whether or not any movements remain.
                                            List<int> BankaHareketId2 = evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && BankaId.Contains(x.Cari_Id ?? 0)).Select(x => x.Evrak_Id).Distinct().ToList();
                                            var gercekHesapHareketleri2 = evrak.Hesap_Hareket.Where(x => !(BankaHareketId2.Contains(x.Evrak_Id))).ToList();
                                            veDays.Ödeme += evrak.Toplam_Tutar;
                                            veDays.Nakit_Odeme += gercekHesapHareketleri2.Where(x => x.Cari_Cinsi == 0 && x.Kasa_Id != null).Sum(x => x.Ana_Borc - x.Ana_Alacak);
                                            veDays.Kredi_Odeme += gercekHesapHareketleri2.Where(x => x.Cari_Cinsi == 2 && x.Kasa_Id != null).Sum(x => x.Ana_Borc - x.Ana_Alacak);
                                            veDays.Banka_Odeme += gercekHesapHareketleri2.Where(x => x.Cari_Cinsi == 5 && x.Kasa_Id != null).Sum(x => x.Ana_Borc - x.Ana_Alacak);

                                            break;
                                        case EVRAK_TURLERI.Mal_Alim_Irsaliye:
                                            veDays.Alım += evrak.Toplam_Tutar;
                                            break;
                                        case EVRAK_TURLERI.Perakende_Satis_Iade:
                                            veDays.Ciro += evrak.Toplam_Tutar;
                                            if (!evrak.Iade)
                                            {
                                                veDays.Brut_Ciro += evrak.Toplam_Tutar;
                                                if (evrak.Toplam_Tutar == 0 && evrak.Toplam_Iskonto > 0)
                                                    veDays.BedelsizTutar += evrak.Toplam_Iskonto;
                                                else
                                                    veDays.Satis_Sayisi += 1;
                                            }
                                            else
                                                veDays.Iade_Ciro_Miktar++;
                                            break;
                                        case EVRAK_TURLERI.Gider_Fisi:
                                            veDays.Gider += evrak.Toplam_Tutar;
                                            break;
                                        case EVRAK_TURLERI.Kasa:
                                            if (evrak.Hesap_Hareket == null)
                                                continue;

                                            // A till document is counted only when at least one of
                                            // its movements is not on a bank account. On bank
                                            // accounts a negative Ana_Alacak adds its positive
                                            // value to Banka_Tahsilat and Tahsilat_Toplam, so −200
                                            // adds 200, while a positive one adds to Ödeme and
                                            // Banka_Odeme.
                                            if (evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && BankaId.Contains(x.Cari_Id ?? 0)).Count() != evrak.Hesap_Hareket.Count)
                                            {

                                                var bankayaGidenParaMiktari = evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && x.Ana_Alacak < 0 && BankaId.Contains(x.Cari_Id ?? 0)).Sum(x => x.Ana_Alacak * -1);
                                                var kasayaGelenParaMiktari = evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && x.Ana_Alacak > 0 && BankaId.Contains(x.Cari_Id ?? 0)).Sum(x => x.Ana_Alacak);


                                                veDays.Banka_Tahsilat += bankayaGidenParaMiktari;
                                                veDays.Ödeme += kasayaGelenParaMiktari;
                                                veDays.Banka_Odeme += kasayaGelenParaMiktari;
                                                veDays.Tahsilat_Toplam += bankayaGidenParaMiktari;
                                            }
                                            break;
                                        // These types add nothing in the switch but still reach
                                        // the discount, ledger and product-line totals below.
                                        case EVRAK_TURLERI.SiparisBilgisi:
                                            break;
                                        case EVRAK_TURLERI.Sevk_Irsaliyesi:
                                            break;
                                        case EVRAK_TURLERI.Depo_Transfer_Irsaliyesi:
                                            break;
                                        case EVRAK_TURLERI.Borc_Dekontu:
                                            break;
                                        case EVRAK_TURLERI.Alacak_Dekontu:
                                            break;
                                        case EVRAK_TURLERI.Mal_Kabul_Irsaliye:
                                            break;
                                        case EVRAK_TURLERI.Kredi_Karti_Tahsilat_Makbuzu:
                                            break;
                                        case EVRAK_TURLERI.Cek_Senet_Tahsil_Makbuzu:
                                            break;
                                        case EVRAK_TURLERI.Cek_Senet_Odeme_Makbuzu:
                                            break;
                                    }
                                    // Discounts are counted only for output documents. A
                                    // zero-total document with a discount is excluded because its
                                    // discount already went to BedelsizTutar.
                                    veDays.Toplam_Iskonto += ((Data.EVRAK.DocumentOutput((EVRAK_TURLERI)evrak.Evrak_Tipi, false)) && !(evrak.Toplam_Tutar == 0 && evrak.Toplam_Iskonto > 0)) ? evrak.Toplam_Iskonto : 0;
                                    if (evrak.Hesap_Hareket != null)
                                    {
                                        // Veresiye_Ciro, Nakit_Ciro and Kredi_Ciro use only output
                                        // document types that are not customer payments.
                                        // Veresiye_Ciro sums account movements as Ana_Borc −
                                        // Ana_Alacak, and the other two sum till movements as
                                        // Ana_Alacak − Ana_Borc.
                                        veDays.Veresiye_Ciro += !(Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)evrak.Evrak_Tipi)) && (Data.EVRAK.DocumentOutput((EVRAK_TURLERI)evrak.Evrak_Tipi, false)) ? evrak.Hesap_Hareket.Where(x => x.Cari_Id != null).Sum(x => x.Ana_Borc - x.Ana_Alacak) : 0;
                                        veDays.Nakit_Ciro += (Data.EVRAK.DocumentOutput((EVRAK_TURLERI)evrak.Evrak_Tipi, false)) && !(Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)evrak.Evrak_Tipi)) ? evrak.Hesap_Hareket.Where(x => x.Cari_Cinsi == 0 && x.Kasa_Id != null && x.Kasa_Id != PuanKasaKodu).Sum(x => x.Ana_Alacak - x.Ana_Borc) : 0;
                                        veDays.Kredi_Ciro += (Data.EVRAK.DocumentOutput((EVRAK_TURLERI)evrak.Evrak_Tipi, false)) && !(Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)evrak.Evrak_Tipi)) ? evrak.Hesap_Hareket.Where(x => x.Cari_Cinsi == 2 && x.Kasa_Id != null && x.Kasa_Id != PuanKasaKodu).Sum(x => x.Ana_Alacak - x.Ana_Borc) : 0;

                                        var krediKartAlacaklari = evrak.Hesap_Hareket.Where(x => x.Cari_Cinsi == 2 && x.Kasa_Id != null).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                        // The balance columns take every document type, and
                                        // BankaBakiye sums bank-account movements as Ana_Borc −
                                        // Ana_Alacak.
                                        veDays.Nakit_Bakiye += evrak.Hesap_Hareket.Where(x => x.Cari_Cinsi == 0 && x.Kasa_Id != null && x.Kasa_Id != PuanKasaKodu).Sum(x => x.Ana_Alacak - x.Ana_Borc);
                                        veDays.Kredi_Bakiye += krediKartAlacaklari;
                                        veDays.BankaBakiye += evrak.Hesap_Hareket.Where(x => x.Cari_Id != null && BankaId.Contains(x.Cari_Id ?? 0)).Sum(x => x.Ana_Borc - x.Ana_Alacak);

                                        // Each Cari_Cinsi 2 movement goes to the slot given by its
                                        // till's position in the branch list, plus one, unless
                                        // YazarkasaKrediSira is positive. Example: with tills A, B
                                        // and C, a movement on B lands in Kredi2, or in Kredi4
                                        // when B's YazarkasaKrediSira is 4. Slots above 5, and
                                        // tills not in the branch list, add to no Kredi column.
                                        if (krediKartAlacaklari > 0)
                                        {
                                            foreach (var hh in evrak.Hesap_Hareket.Where(x => x.Cari_Cinsi == 2).ToList())
                                            {
                                                if (hh.Cari_Cinsi == 2)
                                                {
                                                    var kasa = krediKartOlanKasalar.Where(a => a.Id == hh.Kasa_Id).FirstOrDefault();

                                                    if (kasa != null)
                                                    {
                                                        var krediKartSirasi = krediKartOlanKasalar.IndexOf(kasa) + 1;
                                                        if (kasa.YazarkasaKrediSira != null && kasa.YazarkasaKrediSira > 0)
                                                            krediKartSirasi = kasa.YazarkasaKrediSira.Value;

                                                        var khh = hh;

                                                        if (krediKartSirasi == 1)
                                                            veDays.Kredi1 += (khh.Ana_Alacak - khh.Ana_Borc);
                                                        else if (krediKartSirasi == 2)
                                                            veDays.Kredi2 += (khh.Ana_Alacak - khh.Ana_Borc);
                                                        else if (krediKartSirasi == 3)
                                                            veDays.Kredi3 += (khh.Ana_Alacak - khh.Ana_Borc);
                                                        else if (krediKartSirasi == 4)
                                                            veDays.Kredi4 += (khh.Ana_Alacak - khh.Ana_Borc);
                                                        else if (krediKartSirasi == 5)
                                                            veDays.Kredi5 += (khh.Ana_Alacak - khh.Ana_Borc);
                                                    }
                                                }



                                            }
                                        }
                                    }

                                    if (evrak.Urun_Hareketler != null)
                                    {
                                        // ToplamMiktar sums every line's Ana_Miktar whatever the
                                        // document type, so returns, purchases and transfers all
                                        // add quantity.
                                        veDays.ToplamMiktar += evrak.Urun_Hareketler.Sum(a => a.Ana_Miktar);

                                        // Kuver counts the quantity of lines with KuverStokKodu,
                                        // only on output documents, with Iade passed to
                                        // DocumentOutput.
                                        if (KuverStokKodu != null && KuverStokKodu.Length > 0 & Data.EVRAK.DocumentOutput((EVRAK_TURLERI)evrak.Evrak_Tipi, evrak.Iade) == true)
                                            veDays.Kuver += evrak.Urun_Hareketler.Where(a => a.StokKodu == KuverStokKodu).Sum(a => a.Ana_Miktar);

                                        if (Data.EVRAK.CalculateEarnings((EVRAK_TURLERI)evrak.Evrak_Tipi))
                                        {
                                            // A sales waybill with a zero total earns nothing,
                                            // while every other earning type is always calculated.
                                            if (evrak.Evrak_Tipi == (int)Welroria.Business.Types.EVRAK_TURLERI.Toptan_Satis_Irsaliye ? evrak.Toplam_Tutar != 0 : true)
                                            {
                                                // Profit per line is price × Kur × quantity −
                                                // Iskonto_Tutar − cost divided by (1 +
                                                // Maliyet_KDV/100) × Kur × quantity. Example:
                                                // Orj_Fiyat 50, quantity 2, Kur 1, discount 10,
                                                // Orj_Maliyet 36 and Maliyet_KDV 20 give 100 − 10 −
                                                // 30 × 2 = 30.
                                                Func<TBL_URUN_HAREKET, double> urunharketKar = x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar - ((x.Orj_Maliyet / (1 + (x.Maliyet_KDV / 100.0))) * x.Kur * x.Ana_Miktar);
                                                // With RaporMaliyetiVergisizHesapla set, the price
                                                // field becomes Orj_Fiyat_VergiDahil and Orj_Maliyet
                                                // is used without the division.
                                                if (RaporMaliyetiVergisizHesapla)
                                                    urunharketKar = x => (x.Orj_Fiyat_VergiDahil * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar - (x.Orj_Maliyet * x.Kur * x.Ana_Miktar);

                                                // Checked last, so MaliyetHesaplamaTuru 1 overrides
                                                // both formulas. It uses Fifo_Maliyet, with null
                                                // counted as 0.
                                                if (AppServices.ParametreService.MaliyetHesaplamaTuru == 1)
                                                    urunharketKar = x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar - ((x.Fifo_Maliyet == null ? 0 : (double)x.Fifo_Maliyet.Value) / (1 + (x.Maliyet_KDV / 100.0))) * x.Kur * x.Ana_Miktar;

                                                var evrakKar = evrak.Urun_Hareketler.Sum(urunharketKar);
                                                
                                                // A return's profit is negated. Only non-returns
                                                // with a negative result add to Zarar and are
                                                // counted as loss documents.
                                                if (evrak.Iade)
                                                    evrakKar = evrakKar * -1;

                                                veDays.Kar += evrakKar;

                                                if (evrakKar < 0 && evrak.Iade == false)
                                                {
                                                    veDays.Zarar += evrakKar;
                                                    veDays.ZararEvrakSayisi++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Acik_Adisyon is set only when the report ends with exactly one row. It sums
                    // Fiyat × Miktar − Indirim_Tutar over all TBL_MASA_HAREKET rows with Id > 0,
                    // with no date or branch condition.
                    if (response.Reports.Count == 1)
                    {
                        response.Reports[0].Acik_Adisyon = Dao.Sum<TBL_MASA_HAREKET>(r => r.Fiyat * r.Miktar - r.Indirim_Tutar, r => r.Id > 0);
                    }

                    foreach (var item in response.Reports)
                    {
                        // A row with no counted sales gives 0/0, and the resulting NaN is replaced
                        // by 0 before the rows are returned.
                        item.SatisOrtalamaFiyat = (item.Brut_Ciro / item.Satis_Sayisi);
                        if (item.SatisOrtalamaFiyat.ToString() == "NaN")
                            item.SatisOrtalamaFiyat = 0;
                    }

                    // Success is set only after every branch and user has been processed.
                    response.Successful = true;
                }
                else
                {
                    // Without Incele or the own-report parameter, nothing is read and Reports
                    // stays empty.
                    response.Successful = false;
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }

            return response;
        }

    }
}
