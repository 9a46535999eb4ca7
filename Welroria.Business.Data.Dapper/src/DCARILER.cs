/*
 * Builds, runs and post-processes a customer list query for a search screen. Getir first settles
 * the requesting user and the end-of-day dates, then passes license and permission checks before
 * assembling a SELECT over CARILER. Its column list follows the requested view column names. Its
 * WHERE clause stacks a responsibility filter, a free-text or code/barcode match, a branch filter,
 * customer-type permissions, an optional code list and a status filter. When the name search has
 * no leading or trailing asterisk, the text match comes from GetCustomerSearchDapper, and search
 * values pass through SqlEscape before being spliced into the SQL. Rows come back as VIEW_CARI
 * items whose balances are adjusted before they are returned in an RCariGetir, with failures
 * reported through its ErrorMessage and Successful members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Persistance.Data.Dapper;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Dapper;

namespace Welroria.Business.Data.Dapper
{
    /// <summary>
    /// Holds only static members and no fields; each call reads the shared LocalSettings,
    /// AppServices and PermissionService state afresh, so results depend on the logged-in user and
    /// the enabled company at the time of the call.
    /// </summary>
    public class DCARILER
    {
        /// <summary>
        /// Returns an RCariGetir whose Source holds the matching customers only when the
        /// CustomerModule license is active, the view permission or responsibility check passes,
        /// and at least one view column is requested. With a null or empty column list no query
        /// runs, and the result comes back without Source or Successful being set here. Errors
        /// raised from the license check onwards are caught at the end and reported instead of
        /// thrown.
        /// </summary>
        public static RCariGetir Getir(QCustomerRead customerRead)
        {
            var ret = new RCariGetir();
            // Search inputs are read once into locals; CariKod and Barkod take part only when the
            // name search is not in asterisk mode.
            var sCariKod = customerRead.CariKod;
            var sBarkod = customerRead.Barkod;
            var sIsim = customerRead.Isim;
            List<string> lSutunlar = customerRead.ViewColumnsName;
            // Moves the due date to the last second of its day, so a VadeTarih at 10:15 becomes
            // 23:59:59 of the same day. It is the strict upper bound of the VadeBakiye and
            // AnaVadeBakiye ranges and is copied onto each result row.
            var dtHesapTarih = customerRead.VadeTarih.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            var sTelefon = customerRead.Telefon;
            var iCariTipi = customerRead.CariTipi;
            var user = customerRead.User;

            var bakiyeTarihi = customerRead.BakiyeTarih;
            var bakiyeBaslangicTarihi = customerRead.BakiyeBaslangicTarih;
            // A request without a user falls back to a copy of the logged-in user's Id, Depo_Id,
            // Sube_Id and Sifre, so the permission, responsibility and branch checks below work
            // with that user.
            if (user == null)
            {
                user = new QUser()
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
            }
            // The user's branch and the first configured office feed Dao.AddToSubeSQL when the
            // branch condition is built further down.
            int UserOfficeCode = user.Sube_Id;
            var ofisKodu = LocalSettings.FirstOfficeId;

            // Remembers whether the caller supplied a balance date. When it did not, the Borc,
            // Alacak, Bakiye, Ana_Bakiye and fallback AnaVadeBakiye subqueries get no date
            // condition at all, while ResmiBakiye and FaturalanmamisBakiye still use the defaulted
            // date.
            bool bBakiyeTarihiDegistirelimmi = true;
            if (bakiyeTarihi == null)
            {
                // The default balance date is the end of today.
                bakiyeTarihi = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                bBakiyeTarihiDegistirelimmi = false;
            }
            // Normalises a supplied balance date to 23:59:59 of its day; on the defaulted path the
            // value is already at that time and stays unchanged.
            bakiyeTarihi = bakiyeTarihi.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            if (bakiyeBaslangicTarihi != null)
            {
                // The start date is also moved to the end of its day and is later compared with a
                // strict greater-than, so movements dated within the start day itself fall outside
                // the VadeBakiye and AnaVadeBakiye ranges.
                bakiyeBaslangicTarihi = bakiyeBaslangicTarihi.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }

            try
            {
                // Without an active CustomerModule license nothing is queried and the license
                // error message is returned.
                if (License.CheckLicense("CustomerModule").ActiveLicense)
                {
                    // Currency rows with a positive Id are loaded up front; their ParaBirimAdi and
                    // Kur are matched per result row to compute GuncelAnaBakiye.
                    var parabirimleri = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();

                    // yetkiVar starts true and drops to false only when the general view right is
                    // missing and the user is responsible for no customer. sorumlu marks that
                    // access rests only on responsibility, and it later restricts the WHERE clause
                    // to the user's own customers.
                    bool yetkiVar = true;
                    bool sorumlu = false;

                    // UserId serves both for the responsibility count and for the Sorumlu_Id
                    // filter added to the query.
                    int UserId = user == null ? AppServices.CurrentLoggedInUser.Id : user.Id;

                    // Because && binds tighter than ||, this reads as: a logged-in user exists and
                    // lacks the Incele right of CariYonetim, or the request's user lacks that
                    // right. Either case downgrades access to responsibility-based access.
                    if (AppServices.CurrentLoggedInUser != null && !PermissionService.CariYonetim.Value.Incele ||
                        user != null && !PermissionService.GetPermission(PermissionService.Names[(int)Permissions.CariYönetim], user.Id).Value.Incele)
                    {
                        // Access survives only if at least one customer has this user as
                        // Sorumlu_Id; a count of zero ends the method with the permission error.
                        yetkiVar = Dao.Count<TBL_CARI>(a => a.Sorumlu_Id == UserId) > 0;
                        sorumlu = yetkiVar;
                    }

                    if (yetkiVar)
                    {
                        // These four columns are selected in every query. Each optional column
                        // below is appended with a trailing comma, and a single comma is stripped
                        // after the last one.
                        string sSqlKolonlar = "cr.Id, cr.Barkod as 'Barkod', cr.CariKod as 'CariKod', cr.Unvan as 'Unvan',";
                        // The list object is the request's own ViewColumnsName, so when
                        // customer-specific pricing is on, the FiyatTipi entry is added to the
                        // caller's list as well as to this query.
                        if (AppServices.ParametreService.CustomerSpecialPrice && lSutunlar != null &&
                            !lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_FiyatTipi))
                            lSutunlar.Add(Resources.Ekran_MusteriArama_Sepet_FiyatTipi);
                        // Governs every balance subquery below; balance columns requested without
                        // this right are simply left out of the SELECT.
                        bool cariBakiyeGor =
                            user == null
                                ? PermissionService.CariBakiyeGor
                                : PermissionService.GetPermissionStatic(PermissionService.Names2[4], user.Id).Value;


                        // No requested columns means no query: the else branch, which holds the
                        // whole SQL build and execution, is skipped.
                        if (lSutunlar == null || lSutunlar.Count == 0)
                        {
                            lSutunlar = new List<string>();
                        }
                        else
                        {
                            // Date fragment appended to the ordinary balance subqueries.
                            // Evrak_Tarih must be strictly before 23:59:59 of the balance day, so
                            // movements dated earlier on that day are still counted.
                            string a_vadesiGelenlerYonetimi = " and chh.Evrak_Tarih < '" + Dao.SQLFormatTarih(bakiyeTarihi.Value) + "'";
                            // Without a caller-supplied balance date, the fragment becomes empty
                            // and those sums cover all movements of the customer.
                            if (!bBakiyeTarihiDegistirelimmi)
                            {
                                a_vadesiGelenlerYonetimi = "";
                            }


                            // The VadeModule license is checked once and reused. It forces the
                            // Vade and HesapKesimGunu columns and switches VadeBakiye and
                            // AnaVadeBakiye to their date-range forms.
                            LicenseResponse licenseResponse = License.CheckLicense("VadeModule");
                            // Each check keys on the localized column caption from Resources,
                            // while the SQL alias is a fixed name that Dapper matches by name to a
                            // VIEW_CARI member. Renaming an alias changes which member receives
                            // the value.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Yetkili))
                            {
                                sSqlKolonlar += " cr.Yetkili as 'Yetkili',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Mail))
                            {
                                sSqlKolonlar += " cr.Email as 'Mail',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Adres))
                            {
                                sSqlKolonlar += " cr.Adres as 'Adres',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Tarif))
                            {
                                sSqlKolonlar += " cr.Tarif as 'Tarif',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Telefon))
                            {
                                sSqlKolonlar += " cr.Telefon as 'Telefon',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Telefon2))
                            {
                                sSqlKolonlar += " cr.Telefon2 as 'Telefon2',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_VergiDairesi))
                            {
                                sSqlKolonlar += " cr.VergiDairesi as 'VergiDairesi',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_VNo))
                            {
                                sSqlKolonlar += " cr.VergiNumarasi as 'VNo',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Bolge))
                            {
                                sSqlKolonlar += " cr.Bolge as 'Bolge',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_ToplamLimit))
                            {
                                sSqlKolonlar += " cr.ToplamLimit as 'ToplamLimit',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Limit2))
                            {
                                sSqlKolonlar += " cr.Limit2 as 'Limit2',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Alan1))
                            {
                                sSqlKolonlar += " cr.Alan1 as 'Alan1',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Alan2))
                            {
                                sSqlKolonlar += " cr.Alan2 as 'Alan2',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Durum))
                            {
                                sSqlKolonlar += " cr.Durum as 'Durum',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Fax))
                            {
                                sSqlKolonlar += " cr.Fax as 'Fax',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_GSM))
                            {
                                sSqlKolonlar += " cr.GSM as 'GSM',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Il))
                            {
                                sSqlKolonlar += " cr.Il as 'Il',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Ilce))
                            {
                                sSqlKolonlar += " cr.Ilce as 'Ilce',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Sektor))
                            {
                                sSqlKolonlar += " cr.Sektor as 'Sektor',";
                            }

                            // Selected when asked for, and also whenever the VadeModule license is
                            // active, even if the screen did not request it.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Vade) ||
                                 licenseResponse.ActiveLicense)
                            {
                                sSqlKolonlar += " cr.Vade as 'Vade',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_EntegrasyonCariKod))
                            {
                                sSqlKolonlar += " cr.EntegrasyonCariKod as 'EntegrasyonCariKod',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_MuhasebeKodu1))
                            {
                                sSqlKolonlar += " cr.MuhasebeKodu1 as 'MuhasebeKodu1',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_MuhasebeKodu2))
                            {
                                sSqlKolonlar += " cr.MuhasebeKodu2 as 'MuhasebeKodu2',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_EFaturaEtiketi))
                            {
                                sSqlKolonlar += " cr.EFaturaEtiket as 'EFaturaEtiketi',";
                            }

                            // Like Vade, this column is forced in by an active VadeModule license.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_HesapKesimGunu) ||
                                licenseResponse.ActiveLicense)
                            {
                                sSqlKolonlar += " cr.HesapKesimGunu as 'HesapKesimGunu',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_KayitTarihi))
                            {
                                sSqlKolonlar += " cr.KayitTarih as 'KayitTarihi',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_GuncellemeTarihi))
                            {
                                sSqlKolonlar += " cr.GuncellemeTarih as 'GuncellemeTarihi',";
                            }

                            // Reads from the gk alias, which exists because the matching LEFT JOIN
                            // is added under the same column check when the FROM part is built.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_GuncellemeKullaniciAdi))
                            {
                                sSqlKolonlar += " concat(gk.Ad, ' ', gk.Soyad) AS 'SonGuncelleyenKullanici',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_EIrsaliyeEtiket))
                            {
                                sSqlKolonlar += " cr.EIrsaliye_Etiket as 'EIrsaliyeEtiket',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_PostaKodu))
                            {
                                sSqlKolonlar += " cr.PostaKodu as 'PostaKodu',";
                            }

                            // Each subquery in this block is correlated on Cari_Id = cr.Id, giving
                            // one sum per customer row. A customer with no matching movements gets
                            // NULL rather than zero, since SQL SUM over no rows yields NULL.
                            if (cariBakiyeGor)
                            {
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Borc))
                                {
                                    // Borc and Alacak sum the original-currency debit and credit
                                    // columns separately, each limited by the optional
                                    // balance-date fragment.
                                    sSqlKolonlar +=
                                        "  (select sum(chh.Orj_Borc) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id " + a_vadesiGelenlerYonetimi + " ) as 'Borc',";
                                }

                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Alacak))
                                {
                                    sSqlKolonlar +=
                                        "  (select sum(chh.Orj_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id " + a_vadesiGelenlerYonetimi + ") as 'Alacak',";
                                }

                                // Bakiye sums debit minus credit per movement; for example,
                                // movements of 100/0 and 0/30 give 70.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Bakiye))
                                {
                                    sSqlKolonlar +=
                                        " (select sum(chh.Orj_Borc - chh.Orj_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id  " +
                                        a_vadesiGelenlerYonetimi + ") as 'Bakiye',";
                                }

                                // The due-date balance uses 23:59:59 of the caller's VadeTarih as
                                // a strict upper bound on chh.Tarih, not the balance date. The
                                // optional lower bound comes from the start date.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_VadeBakiye) &&
                                    licenseResponse.ActiveLicense)
                                {
                                    sSqlKolonlar +=
                                        " (select sum(chh.Orj_Borc - chh.Orj_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id and " +
                                       (bakiyeBaslangicTarihi.HasValue ? "chh.Tarih>'" + Dao.SQLFormatTarih(bakiyeBaslangicTarihi.Value) + "' and " : "") +
                                        " chh.Tarih < '" + Dao.SQLFormatTarih(dtHesapTarih) + "') as 'VadeBakiye',";
                                }

                                // Ana_Bakiye repeats the Bakiye calculation on the Ana_ amount
                                // columns instead of the Orj_ ones.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_AnaBakiye))
                                {
                                    sSqlKolonlar +=
                                        " (select sum(chh.Ana_Borc - chh.Ana_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id   " +
                                        a_vadesiGelenlerYonetimi + ") as 'Ana_Bakiye',";
                                }

                                // Counts only movements whose document has a Fatura_No not
                                // starting with X- and an Evrak_Tarih up to and including the
                                // balance date. This bound applies even without a caller-supplied
                                // balance date, in which case it is the end of today.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_ResmiBakiye))
                                {
                                    sSqlKolonlar +=
                                        " (select sum(Ana_Borc - Ana_Alacak) from CARI_HESAP_HAREKETLERI ch where ch.Cari_Id = cr.Id and ch.Evrak_Id IN(select ev.Id from EVRAKLAR ev where  (ev.Fatura_No IS NOT NULL AND ev.Fatura_No NOT LIKE 'X-%') AND ev.Evrak_Tarih <= '" +
                                        Dao.SQLFormatTarih(bakiyeTarihi.Value) + "')) as 'ResmiBakiye',";
                                }

                                // The document-side counterpart of ResmiBakiye: only documents
                                // whose Fatura_No starts with X- are counted, summed on the Orj_
                                // amounts rather than the Ana_ ones.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_FaturalanmamisBakiye))
                                {
                                    sSqlKolonlar +=
                                        " (select sum(Orj_Borc - Orj_Alacak) from CARI_HESAP_HAREKETLERI ch where ch.Cari_Id = cr.Id and ch.Evrak_Id IN(select ev.Id from EVRAKLAR ev where (ev.Fatura_No IS NOT NULL AND ev.Fatura_No LIKE 'X-%') AND ev.Evrak_Tarih <= '" +
                                        Dao.SQLFormatTarih(bakiyeTarihi.Value) + "')) as 'FaturalanmamisBakiye',";
                                }

                                // With VadeModule active, this is the VadeBakiye date range
                                // computed on Ana_ amounts. Without it, the subquery is the same
                                // as Ana_Bakiye under a different alias.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_AnaVadeBakiye))
                                {
                                    sSqlKolonlar += licenseResponse.ActiveLicense ?
                                        " (select sum(chh.Ana_Borc - chh.Ana_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id and " +
                                       (bakiyeBaslangicTarihi.HasValue ? "chh.Tarih>'" + Dao.SQLFormatTarih(bakiyeBaslangicTarihi.Value) + "' and " : "") +
                                        " chh.Tarih < '" + Dao.SQLFormatTarih(dtHesapTarih) + "') as 'AnaVadeBakiye'," :
                                        " (select sum(chh.Ana_Borc - chh.Ana_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id  " +
                                        a_vadesiGelenlerYonetimi + ") as 'AnaVadeBakiye',";
                                }

                                // Same document filter and amounts as ResmiBakiye, returned under
                                // the ResmiAnaBakiye alias.
                                if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_ResmiBakiyeAna))
                                {
                                    sSqlKolonlar +=
                                        " (select sum(Ana_Borc - Ana_Alacak) from CARI_HESAP_HAREKETLERI ch where ch.Cari_Id = cr.Id and ch.Evrak_Id IN(select ev.Id from EVRAKLAR ev where  (ev.Fatura_No IS NOT NULL AND ev.Fatura_No NOT LIKE  'X-%') AND ev.Evrak_Tarih <= '" +
                                        Dao.SQLFormatTarih(bakiyeTarihi.Value) + "')) as 'ResmiAnaBakiye',";
                                }
                            }

                            // Lookup columns from here on sit outside the balance-permission
                            // block, so they are selected regardless of cariBakiyeGor.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_FiyatTipi))
                            {
                                sSqlKolonlar +=
                                    " (SELECT cft.FiyatTipi_Ad FROM CARI_FIYATTIPLERI cft where cft.Id = cr.FiyatTipi_Id) as 'FiyatTipi',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Sorumlu))
                            {
                                sSqlKolonlar +=
                                    " (SELECT  concat(sm.Ad, ' ', sm.Soyad) FROM KULLANICILAR sm where sm.Id = cr.Sorumlu_Id) as 'Sorumlu',";
                            }

                            // The point total sums all of the customer's movements with no date
                            // condition.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Puan))
                            {
                                sSqlKolonlar +=
                                    " (select sum(chh.Puan_Borc - chh.Puan_Alacak) from CARI_HESAP_HAREKETLERI chh where chh.Cari_Id = cr.Id) as 'Puan',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_ParaBirimi))
                            {
                                // ParaBirimi carries the currency name that is later matched
                                // against the loaded currency list to compute GuncelAnaBakiye.
                                sSqlKolonlar +=
                                    " (select PARA_BIRIMLERI.ParaBirimAdi FROM PARA_BIRIMLERI WHERE PARA_BIRIMLERI.Id = cr.Para_Birimi_Id) as 'ParaBirimi',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_Sube))
                            {
                                sSqlKolonlar += " (select sb.Sube_Adi from SUBELER sb where sb.Id = cr.Sube_Id) as 'Sube',";
                            }

                            // CARI_TIPLERI Ids are one higher than the stored Cari_Turu value, so
                            // Cari_Turu 0 maps to type Id 1. The type-permission loop below relies
                            // on the same offset.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_CariTuru))
                            {
                                sSqlKolonlar +=
                                    " (select ct.Cari_Tipi from CARI_TIPLERI ct where ct.Id = cr.Cari_Turu + 1) as 'CariTuru',";
                            }

                            // Maps Fatura_Tipi 2 to e-Fatura, 1 to e-Arşiv, and every other value,
                            // including NULL, to A4.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_FaturaTipi))
                            {
                                sSqlKolonlar +=
                                    " (case when cr.Fatura_Tipi = 2 then 'e-Fatura' ELSE CASE WHEN cr.Fatura_Tipi = 1 then 'e-Arşiv' else 'A4' END END) AS 'FaturaTipi',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_FaturaDoviz))
                            {
                                sSqlKolonlar +=
                                    " (select pb.ParaBirimAdi from PARA_BIRIMLERI pb where pb.Id = cr.EFatura_Doviz_Cinsi) as 'FaturaDoviz',";
                            }

                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_TurnikeGrup))
                            {
                                sSqlKolonlar +=
                                    "(select tg.Adi from TURNIKE_GRUP tg where tg.Id = cr.Turnike_Grup_Id) as 'TurnikeGrup',";
                            }

                            // The base list already ends in a comma, so exactly one trailing comma
                            // is removed here. With no optional column, the SELECT list ends at
                            // the Unvan alias.
                            if (sSqlKolonlar.EndsWith(","))
                                sSqlKolonlar = sSqlKolonlar.Substring(0, sSqlKolonlar.Length - 1);

                            //********** WHERE KISMI BAŞLANGIÇ ***********//
                            string s_and_where = "";

                            // Collects WHERE conditions, each starting with AND; the first AND is
                            // cut off just before the query is assembled.
                            string sQuery = "";

                            //*** Karakter Kısıtları
                            if (sorumlu)
                            {
                                // This responsibility filter opens the condition list, so the
                                // whole text filter group below is ANDed onto it.
                                sQuery = " AND Sorumlu_Id = " + UserId;
                            }

                            // Set when the asterisk search path is taken, in which case it
                            // suppresses the CariKod and Barkod exact matches below.
                            bool baskaBirSeyAranmis = false;
                            // Name input that is null, empty or made only of asterisks, such as
                            // **, adds no text condition.
                            if (Translate.NullToString(sIsim).Replace("*", "").Length > 0)
                            {
                                // Asterisk mode is decided on the whole input. The input is then
                                // split on commas, and each piece adds its own condition joined by
                                // and, so a row must satisfy every piece. Otherwise the whole text
                                // goes to GetCustomerSearchDapper.
                                if (sIsim.StartsWith("*") || sIsim.EndsWith("*"))
                                {
                                    baskaBirSeyAranmis = true;
                                    var pAdlar = sIsim.Split(',');
                                    foreach (var pAd in pAdlar)
                                    {
                                        if (Translate.NullToString(pAd.Replace("*", "")).Length > 0)
                                        {
                                            // In asterisk mode, a piece with no asterisk at either
                                            // end is ignored.
                                            if (pAd.StartsWith("*") || pAd.EndsWith("*"))
                                            {
                                                // Every asterisk is removed from the piece, not just
                                                // the outer ones, before it is escaped into the
                                                // patterns.
                                                var pad2 = SqlEscape(pAd.Replace("*", ""));

                                                // Branch order matters: **abc also starts with a
                                                // single asterisk, so it must be tested first to get
                                                // the exact CariKod match. A piece with asterisks at
                                                // both ends, such as *abc*, meets none of the three
                                                // branches and adds no condition.
                                                if (pAd.StartsWith("**") & !pAd.EndsWith("*"))
                                                {
                                                    s_and_where = s_and_where + " (cr.CariKod='" + pad2 + "') and ";
                                                }
                                                else if (!pAd.StartsWith("*") & pAd.EndsWith("*"))
                                                {
                                                    // A trailing asterisk yields patterns that begin
                                                    // with %, so abc* matches values ending in abc
                                                    // across nine customer fields at once.
                                                    s_and_where = s_and_where + " (cr.CariKod LIKE '%" + pad2 +
                                                                  "' OR  cr.Unvan LIKE '%" + pad2 +
                                                                  "' OR  cr.Alan1 LIKE '%" + pad2 +
                                                                  "' OR  cr.VergiDairesi LIKE '%" + pad2 +
                                                                  "' OR  cr.VergiNumarasi LIKE '%" + pad2 +
                                                                  "' OR  cr.Yetkili LIKE '%" + pad2 +
                                                                  "' OR  cr.Adres LIKE '%" + pad2 +
                                                                  "' OR  cr.Alan2 LIKE '%" + pad2 +
                                                                  "' OR  cr.Barkod LIKE '%" + pad2 + "') and ";
                                                }
                                                else if (pAd.StartsWith("*") & pAd.EndsWith("*") == false)
                                                {
                                                    // A single leading asterisk yields patterns that end
                                                    // with %, so *abc matches most of these fields on
                                                    // values beginning with abc.
                                                    s_and_where = s_and_where + " (cr.CariKod LIKE '" + pad2 +
                                                                  "%' OR  cr.Unvan LIKE '" + pad2 +
                                                                  "%' OR  cr.Alan1 LIKE '" + pad2 +
                                                                  "%' OR  cr.VergiDairesi LIKE '" + pad2 +
                                                                  "%' OR  cr.VergiNumarasi LIKE '" + pad2 +
                                                                  "%' OR  cr.Yetkili LIKE '%" + pad2 +
                                                                  "' OR  cr.Adres LIKE '" + pad2 +
                                                                  "%' OR  cr.Alan2 LIKE '" + pad2 +
                                                                  "%' OR  cr.Barkod LIKE '" + pad2 + "%') and ";
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The free-text condition is followed by OR, so the code and
                                    // barcode alternatives added next widen the match instead of
                                    // restricting it.
                                    s_and_where += GetCustomerSearchDapper(sIsim) + " OR ";
                                }
                            }

                            if (baskaBirSeyAranmis == false)
                            {
                                // CariKod and Barkod are exact, escaped matches joined by or, so a
                                // row may match the text, the code or the barcode.
                                if (sCariKod != null && sCariKod.Length > 0)
                                {
                                    s_and_where = s_and_where + "  (cr.CariKod='" + SqlEscape(sCariKod) + "' ) or ";
                                }

                                if (sBarkod != null && sBarkod.Length > 0)
                                {
                                    s_and_where = s_and_where + " (cr.Barkod='" + SqlEscape(sBarkod) + "' ) or ";
                                }
                            }

                            //*** Karakter Kısıtlarının Ayrıştırılması
                            if (s_and_where != "")
                            {
                                // The last connector is trimmed before wrapping. For example, "
                                // (cr.CariKod='A' ) or " becomes " (cr.CariKod='A' ) ". The group
                                // is wrapped in parentheses, so the responsibility filter applies
                                // to every alternative.
                                if (s_and_where.EndsWith("and ")) s_and_where = s_and_where.Substring(0, s_and_where.Length - 4);
                                if (s_and_where.EndsWith("or ")) s_and_where = s_and_where.Substring(0, s_and_where.Length - 3);
                                sQuery += " AND (" + s_and_where + ")";
                            }

                            // The condition from Dao.AddToSubeSQL is qualified with the cr alias
                            // by a plain text replace, which rewrites every occurrence of Sube_Id
                            // in it. This branch condition is ANDed into every query built here.
                            sQuery = sQuery + " AND (" +
                                     Dao.AddToSubeSQL<TBL_CARI>(ofisKodu, UserOfficeCode).Replace("Sube_Id", "cr.Sube_Id") +
                                     ")";

                            // For each customer type with a positive Id, a type the user may not
                            // view is excluded. A viewable type that is also the requested
                            // CariTipi restricts the result to that type. For example, a request
                            // for CariTipi 1 adds Cari_Turu = 1 when type Id 2 is viewable; when
                            // it is not viewable, only Cari_Turu != 1 is added, and the other
                            // viewable types stay in the result.
                            foreach (TBL_CARI_TIPI tbl in Dao.Query<TBL_CARI_TIPI>(r => r.Id > 0).ToList())
                            {
                                if (
                                    !PermissionService.GetPermission(string.Format(LocalSettings.PermissionFormat,
                                        tbl.Cari_Tipi), (user == null ? -1 : user.Id)).Value.Incele)
                                {
                                    sQuery = sQuery + " AND Cari_Turu != " + (tbl.Id - 1);
                                }
                                else
                                {
                                    // Viewable types add a condition only when the caller asked
                                    // for a type and it is this one; otherwise the loop moves on
                                    // without narrowing the result.
                                    if (!iCariTipi.HasValue || iCariTipi.Value != tbl.Id - 1)
                                        continue;
                                    sQuery = sQuery + " AND Cari_Turu = " + (tbl.Id - 1);
                                }
                            }

                            //CariKod ile filtreleme
                            if (customerRead.Cari_Kodlar != null && customerRead.Cari_Kodlar.Count > 0)
                            {
                                // Builds a quoted, escaped IN list; for codes A1 and B'2 it yields
                                // 'A1','B''2'. A null or empty code list skips this filter
                                // entirely.
                                string cariKodlarIn = "";
                                foreach (var kod in customerRead.Cari_Kodlar)
                                {
                                    cariKodlarIn += "'" + SqlEscape(kod) + "',";
                                }
                                if (cariKodlarIn.EndsWith(","))
                                    cariKodlarIn = cariKodlarIn.Substring(0, cariKodlarIn.Length - 1);

                                sQuery += " AND cr.CariKod IN(" + cariKodlarIn + ") ";
                            }

                            // Rows are limited to Durum=1 unless the Durum column itself is
                            // requested, in which case every status value is listed.
                            if (lSutunlar != null && lSutunlar.IndexOf(Resources.Ekran_MusteriArama_Sepet_Durum) == -1)
                            {
                                sQuery += " and Durum=1";
                            }

                            //****** TEMEL SQL BUILD ******//
                            var sSql = "SELECT sqlKolonlar FROM CARILER as cr ";

                            // LEFT JOINs keep customers that have no matching user row. The gk
                            // join must be present whenever the SonGuncelleyenKullanici column is
                            // selected.
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_GuncellemeKullaniciAdi))
                            {
                                sSql += " LEFT JOIN KULLANICILAR gk on gk.Id=cr.GuncellemeKullaniciId ";
                            }
                            if (lSutunlar.Contains(Resources.Ekran_MusteriArama_Sepet_KayitKullaniciAdi))
                            {
                                sSql += " LEFT JOIN KULLANICILAR kk on kk.Id=cr.KayitKullaniciId";
                            }

                            // The column list is substituted after the joins are appended; the
                            // placeholder sits in the leading SELECT part, so the join text is
                            // unaffected.
                            sSql = sSql.Replace("sqlKolonlar", sSqlKolonlar);
                            if (sQuery != null && sQuery.Length > 0)
                            {
                                // The query begins with " AND" from its first clause, which is
                                // removed here.
                                if (sQuery.StartsWith(" AND"))
                                {
                                    sQuery = sQuery.Substring(4);
                                }

                                sSql += " WHERE " + sQuery;
                            }

                            // Runs the raw SQL through DAL with the configured connection string.
                            // An MSSQL company selects the MSSQLServer dialect, and any other
                            // DBType is treated as MySQLServer.
                            List<VIEW_CARI> dtCari = DAL.Query<VIEW_CARI>(sSql, new QDapperBaglantiBilgi(){
                                VeritabaniBaglantiYolu = LocalSettings.ConnectionString,
                                VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLServer : EVeritabaniBaglantiTuru.MySQLServer
                            }).ToList();
                            
                            foreach (var x in dtCari)
                            {
                                // Each row is stamped with the end-of-day balance date used for
                                // the subqueries.
                                x.BakiyeTarihi = bakiyeTarihi ?? DateTime.Now;
                                // VadeBakiye is converted only when present, keeping NULL for
                                // customers with no movements in the range. The other balances are
                                // handed to ToCustomerBalance as they are.
                                x.VadeBakiye = x.VadeBakiye.HasValue ? Translate.ToCustomerBalance(x.VadeBakiye) : (double?)null;
                                x.AnaVadeBakiye = Translate.ToCustomerBalance(x.AnaVadeBakiye);
                                // dtHesapTarih is already at 23:59:59, so normalising it again
                                // leaves the value unchanged.
                                x.VadeTarih = dtHesapTarih.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                                x.Ana_Bakiye = Translate.ToCustomerBalance(x.Ana_Bakiye);
                                x.Bakiye = Translate.ToCustomerBalance(x.Bakiye);

                                // Converts Bakiye with the Kur of the currency whose ParaBirimAdi
                                // equals the row's ParaBirimi; a Bakiye of 100 with a Kur of 30
                                // gives 3000. ParaBirimi is filled only when that column was
                                // requested. When no currency matches, FirstOrDefault supplies the
                                // default value of Kur's type.
                                x.GuncelAnaBakiye = x.Bakiye * (parabirimleri.Where(a => a.ParaBirimAdi == x.ParaBirimi)
                                                      .Select(a => a.Kur)
                                                      .FirstOrDefault());
                            }

                            // Success is reported only here, after the query has run, even when it
                            // returned no rows.
                            ret.Source = dtCari;
                            ret.Successful = true;
                        }
                    }
                    else
                    {
                        // Reached when the user has neither the view right nor any customer
                        // assigned to them as responsible.
                        ret.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                        ret.Successful = false;
                    }
                }
                else
                {
                    ret.ErrorMessage = Resources.ErrorMessage_LicenseError;
                    ret.Successful = false;
                }
            }
            catch (Exception Fex)
            {
                // Any exception from the permission checks, the SQL build or the query is logged
                // under the method name and its message returned; Source is not set on this path.
                Logger.WriteLog(Fex, "Getir", "");
                ret.ErrorMessage = Fex.Message;
                ret.Successful = false;
            }




            // Nothing is rethrown, so callers learn of failures only through Successful and
            // ErrorMessage.
            return ret;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Quotes are doubled on every database
        /// type. For non-MSSQL companies, backslashes are doubled first, since MySQL treats
        /// backslash as an escape character in string literals by default. For example, it's
        /// becomes it''s, and a\b becomes a\\b on MySQL. A null input is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            if (value == null)
                return null;
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.MSSQL)
                value = value.Replace("\\", "\\\\");
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an OR-ed condition over eight customer fields: Unvan, Adres, Telefon,
        /// VergiNumarasi, Alan1, Alan2, GSM and Yetkili. The text is split on spaces and plus
        /// signs, and each piece is escaped. Within a field every piece must match (AND), while a
        /// piece may match in any of its case and Translate variants (OR). So "red box" matches a
        /// row whose Unvan contains both words, but not one whose Unvan holds one word and Adres
        /// the other. The text must not be null, since Split is called on it directly.
        /// </summary>
        public static string GetCustomerSearchDapper(string text)
        {
            // The Unvan group closes its parenthesis right after IS NOT NULL, unlike the later
            // groups. Because AND binds tighter than OR, the piece conditions appended after it
            // still attach to the Unvan alternative.
            string _ret = " (cr.Unvan IS NOT NULL ";
            // Consecutive separators produce an empty piece, whose '%%' pattern matches any
            // non-null value of the field.
            List<string> kismilar = text.Split(' ', '+').Select(SqlEscape).ToList();
            //Unvan
            string tmp = " ";
            foreach (string kismi in kismilar)
            {
                // Each piece becomes one parenthesised OR group that tries the piece as typed,
                // lower- and upper-cased, and passed through Translate.ToEnglish or
                // Translate.ToTurkish, with the case change applied either before or after that
                // call.
                tmp += " (";
                tmp = tmp + " cr.Unvan LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Unvan) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Unvan) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Unvan) LIKE '%" + kismi.ToUpper() + "%'";
                // These later variants change case before calling Translate, whereas the earlier
                // ones call Translate first and then change case.
                tmp = tmp + " or UPPER(cr.Unvan) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Unvan) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Unvan) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            // Closes the Unvan group's opening part and joins the piece groups to it after the
            // last AND is trimmed. For pieces red and box, this part reads (cr.Unvan IS NOT NULL )
            // AND (…red…) AND (…box…).
            _ret += ") AND ";
            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret += tmp;

            //Adres
            tmp = "";
            // From here, each field is added as an OR alternative of the form (cr.Field IS NOT
            // NULL AND (piece 1) AND (piece 2)), so a field whose value is NULL cannot satisfy its
            // alternative.
            _ret += " OR (cr.Adres IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.Adres LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Adres) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Adres) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Adres) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.Adres) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Adres) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Adres) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            // Trims the connector left by the last piece before the group is closed.
            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //Telefon
            tmp = "";
            // Telefon is searched with the same variants as the text fields; SQL treats this
            // lowercase or the same as OR.
            _ret += " or (cr.Telefon IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.Telefon LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Telefon) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Telefon) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Telefon) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.Telefon) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Telefon) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Telefon) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //VergiNumarasi
            tmp = "";
            // VergiNumarasi is matched as a substring like the other fields, so a partial number
            // finds every customer containing it.
            _ret += " OR (cr.VergiNumarasi IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.VergiNumarasi LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.VergiNumarasi) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.VergiNumarasi) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.VergiNumarasi) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.VergiNumarasi) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.VergiNumarasi) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.VergiNumarasi) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //Alan1
            tmp = "";
            // Alan1 and Alan2 follow the same group pattern as Adres.
            _ret += " OR (cr.Alan1 IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.Alan1 LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan1) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan1) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan1) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.Alan1) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan1) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Alan1) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //Alan2
            tmp = "";
            _ret += " OR (cr.Alan2 IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.Alan2 LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan2) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan2) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Alan2) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.Alan2) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Alan2) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Alan2) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //GSM
            tmp = "";
            // GSM is searched as text, so the case and Translate variants add alternatives that
            // can only differ when the value holds letters.
            _ret += " OR (cr.GSM IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.GSM LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.GSM) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.GSM) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.GSM) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.GSM) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.GSM) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.GSM) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            //Yetkili
            tmp = "";
            // Yetkili is the last alternative; it, too, needs every piece to match within that
            // single field.
            _ret += " OR (cr.Yetkili IS NOT NULL ";
            foreach (string kismi in kismilar)
            {
                tmp += "(";
                tmp = tmp + " cr.Yetkili LIKE '%" + kismi + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + kismi.ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Yetkili) LIKE '%" + Translate.ToEnglish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + Translate.ToEnglish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Yetkili) LIKE '%" + Translate.ToTurkish(kismi).ToUpper() + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + Translate.ToTurkish(kismi).ToLower() + "%'";
                tmp = tmp + " or UPPER(cr.Yetkili) LIKE '%" + kismi.ToUpper() + "%'";
                tmp = tmp + " or UPPER(cr.Yetkili) LIKE '%" + Translate.ToTurkish(kismi.ToUpper()) + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + Translate.ToTurkish(kismi.ToLower()) + "%'";
                tmp = tmp + " or LOWER(cr.Yetkili) LIKE '%" + Translate.ToEnglish(kismi.ToLower()) + "%'";
                tmp = tmp + " or UPPER(cr.Yetkili) LIKE '%" + Translate.ToEnglish(kismi.ToUpper()) + "%'";
                tmp += ")";
                tmp += " AND ";
            }

            if (tmp.EndsWith("AND ")) tmp = tmp.Substring(0, tmp.Length - 4);
            _ret = _ret + " AND " + tmp + ")";

            // The returned text has no trailing connector; Getir appends its own OR after it
            // before adding any code and barcode alternatives.
            return _ret;
        }
    }
}
