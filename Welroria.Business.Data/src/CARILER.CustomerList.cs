/*
 * Builds the customer list for a customer search. The request is unpacked, then passes a license
 * check and a permission check. The code then assembles one LINQ filter expression step by step:
 * the responsible-user restriction, the star-pattern or plain-text search, code and barcode,
 * branch, customer-type permissions, type and status. It also collects the related entities to
 * load for the requested view columns. Lookup tables and document-id lists are loaded only for the
 * columns that need them. Each matching TBL_CARI row is then mapped to a VIEW_CARI with balances
 * cut off at the end of the balance day.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Properties = Welroria.Localization.Properties;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        /// <summary>
        /// Never throws to the caller: license failures, permission failures and exceptions all
        /// come back as a response with Successful false and an ErrorMessage.
        /// </summary>
        public static QCustomerReadResponse Getir(QCustomerRead customerRead)
        {
            QCustomerReadResponse response = new QCustomerReadResponse();
            // Request fields are copied into locals. ViewColumnsName stays the same list object as
            // the request's, so any column added below is visible to the caller.
            string CariKod = customerRead.CariKod;
            string Barkod = customerRead.Barkod;
            string Arama = customerRead.Isim;
            List<string> ViewColumnsName = customerRead.ViewColumnsName;
            DateTime VadeTarih = customerRead.VadeTarih;
            string Telefon = customerRead.Telefon;
            int? CariTipi = customerRead.CariTipi;
            QUser user = customerRead.User;
            DateTime? BakiyeTarih = customerRead.BakiyeTarih;
            DateTime? BakiyeBaslangicTarih = customerRead.BakiyeBaslangicTarih;
            

            try
            {
                if (License.CheckLicense("CustomerModule").ActiveLicense)
                {
                    bool checkCustomer = true;
                    bool IsGetOnlyUserCustomer = false;
                    // When no explicit user is passed, the session's logged-in user is the
                    // subject, both for the responsible-user filter and for permissions.
                    var UserId = user == null ? AppServices.CurrentLoggedInUser.Id : user.Id;
                    // Restriction applies when the session user lacks the inspect right on
                    // customer management, or when an explicit user lacks it. Such a user may only
                    // see customers whose Sorumlu_Id is their own id.
                    if ((AppServices.CurrentLoggedInUser != null && !PermissionService.CariYonetim.Value.Incele) ||
                        (user != null && !PermissionService.GetPermission(PermissionService.Names[(int)Permissions.CariYönetim], user.Id).Value.Incele))
                    {
                        // A restricted user with no customers assigned gets the permission error
                        // below instead of an empty list. With at least one assigned customer,
                        // IsGetOnlyUserCustomer later adds the Sorumlu_Id filter.
                        checkCustomer = Dao.Count<TBL_CARI>(a => a.Sorumlu_Id == UserId) > 0;
                        IsGetOnlyUserCustomer = checkCustomer;
                    }

                    if (checkCustomer)
                    {
                        bool viewBakiye;
                        // The balance-view right comes from the explicit user's static permission
                        // entry when a user is given, otherwise from the session's CariBakiyeGor
                        // flag. It decides whether account movements are loaded.
                        if (user != null)
                        {
                            viewBakiye = (PermissionService.GetPermissionStatic(PermissionService.Names2[4], user.Id).Value);
                        }
                        else
                        {
                            viewBakiye = (PermissionService.CariBakiyeGor);
                        }

                        // With the customer special price parameter on, the price-type column is
                        // forced into the requested columns, so its navigation property is
                        // included below.
                        if (AppServices.ParametreService.CustomerSpecialPrice && ViewColumnsName != null)
                        {
                            if (!ViewColumnsName.Contains(Properties.Resources.Ekran_MusteriArama_Sepet_FiyatTipi))
                            {
                                ViewColumnsName.Add(Properties.Resources.Ekran_MusteriArama_Sepet_FiyatTipi);
                            };
                        }
                        // The maturity license is checked once here and reused for every row's
                        // VadeBakiye and AnaVadeBakiye.
                        var activeVadeLicense = License.CheckLicense("VadeModule");
                        Expression<Func<TBL_CARI, bool>> query = null;
                        List<Expression<Func<TBL_CARI, object>>> includes = new List<Expression<Func<TBL_CARI, object>>>();

                        // Each requested column maps to at most one navigation property to
                        // eager-load. Both balance columns need Cari_Hesap_Hareketler, but only
                        // when the balance-view right is present. Columns without a match add
                        // nothing.
                        if (ViewColumnsName != null)
                        {
                            foreach (var viewColumn in ViewColumnsName)
                            {
                                Expression<Func<TBL_CARI, object>> include = null;
                                if (viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_FiyatTipi)
                                {
                                    include = x => x.FiyatTipi;
                                }
                                if (viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_Sorumlu)
                                {
                                    include = x => x.Sorumlu;
                                }
                                if (viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_Sube)
                                {
                                    include = x => x.Sube;
                                }
                                if (viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_ParaBirimi)
                                {
                                    include = x => x.Para_Birimi;
                                }
                                if ((viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_Bakiye || viewColumn == Properties.Resources.Ekran_MusteriArama_Sepet_FaturalanmamisBakiye) && viewBakiye)
                                {
                                    include = x => x.Cari_Hesap_Hareketler;
                                }
                                if (include != null)
                                {
                                    if (includes == null)
                                    {
                                        includes = new List<Expression<Func<TBL_CARI, object>>>();
                                    }
                                    includes.Add(include);
                                }
                            }
                        }
                        else
                        {
                            // With no column list, every navigation property is loaded. The
                            // movements are loaded only if balances may be viewed.
                            includes.Add(x => x.FiyatTipi);
                            includes.Add(x => x.Sorumlu);
                            includes.Add(x => x.Sube);
                            includes.Add(x => x.Para_Birimi);
                            if (viewBakiye)
                            {
                                includes.Add(x => x.Cari_Hesap_Hareketler);
                            }
                        }

                        if (IsGetOnlyUserCustomer)
                        {
                            query = Dao.And(query, a => a.Sorumlu_Id == UserId);
                        }

                        bool checkArama = false;
                        Expression<Func<TBL_CARI, bool>> tempQuery = null;
                        // Search text counts only if something remains after removing stars, so
                        // "**" alone adds no search filter.
                        if (Translate.NullToString(Arama).Replace("*", "").Length > 0)
                        {
                            // A star at either end switches to pattern mode. The text is split on
                            // commas and each part is ANDed into query. For example "*ab*,cd*"
                            // keeps customers with "ab" anywhere in a field and a field ending in
                            // "cd". checkArama then suppresses the code and barcode filters below.
                            if (Arama.StartsWith("*") || Arama.EndsWith("*"))
                            {
                                checkArama = true;
                                foreach (var kod in Arama.Split(','))
                                {
                                    // Once tempQuery holds a filter, it is replaced by a match-all
                                    // condition before the next part is processed, so parts do not
                                    // accumulate inside tempQuery; query is what carries them.
                                    if (tempQuery != null)
                                    {
                                        tempQuery = x => x.Id > 0;
                                    }
                                    if (Translate.NullToString(kod.Replace("*", "")).Length > 0)
                                    {
                                        if (kod.StartsWith("*") || kod.EndsWith("*"))
                                        {
                                            var secondKod = kod.Replace("*", "");
                                            // A part such as "**123" (two leading stars, no
                                            // trailing star) matches CariKod exactly "123" and no
                                            // other field.
                                            if (kod.StartsWith("**") && !kod.EndsWith("*"))
                                            {
                                                tempQuery = Dao.And(tempQuery, x => x.CariKod == secondKod);
                                            }
                                            else if (kod.StartsWith("*") && kod.EndsWith("*"))
                                            {
                                                // A star on both sides is a substring search across
                                                // code, title, the two extra fields, tax office, tax
                                                // number, address and barcode.
                                                tempQuery = Dao.And(tempQuery, x => x.CariKod.Contains(secondKod) ||
                                                                                    x.Unvan.Contains(secondKod) ||
                                                                                    x.Alan1.Contains(secondKod) ||
                                                                                    x.VergiDairesi.Contains(secondKod) ||
                                                                                    x.VergiNumarasi.Contains(secondKod) ||
                                                                                    x.Adres.Contains(secondKod) ||
                                                                                    x.Alan2.Contains(secondKod)
                                                                                    || x.Barkod.Contains(secondKod)
                                                                                    );
                                            }
                                            else if (!kod.StartsWith("*") && kod.EndsWith("*"))
                                            {
                                                // As written, a trailing star only (for example
                                                // "ab*") keeps rows where one of the listed fields
                                                // ends with the text.
                                                tempQuery = Dao.And(tempQuery, x => x.CariKod.EndsWith(secondKod) ||
                                                                                    x.Unvan.EndsWith(secondKod) ||
                                                                                    x.Alan1.EndsWith(secondKod) ||
                                                                                    x.VergiDairesi.EndsWith(secondKod) ||
                                                                                    x.VergiNumarasi.EndsWith(secondKod) ||
                                                                                    x.Adres.EndsWith(secondKod) ||
                                                                                    x.Alan2.EndsWith(secondKod)
                                                                                    || x.Barkod.EndsWith(secondKod)
                                                                                    );
                                            }
                                            else if (kod.StartsWith("*") && !kod.EndsWith("*"))
                                            {
                                                // As written, a leading star only (for example
                                                // "*ab") keeps rows where one of the listed fields
                                                // starts with the text.
                                                tempQuery = Dao.And(tempQuery, x => x.CariKod.StartsWith(secondKod) ||
                                                                                    x.Unvan.StartsWith(secondKod) ||
                                                                                    x.Alan1.StartsWith(secondKod) ||
                                                                                    x.VergiDairesi.StartsWith(secondKod) ||
                                                                                    x.VergiNumarasi.StartsWith(secondKod) ||
                                                                                    x.Adres.StartsWith(secondKod) ||
                                                                                    x.Alan2.StartsWith(secondKod)
                                                                                    || x.Barkod.StartsWith(secondKod)
                                                                                    );
                                            }
                                        }
                                    }
                                    // This runs even when tempQuery is null, for example for a
                                    // part with only stars. It relies on
                                    // Dao.And accepting a null operand.
                                    query = query == null ? tempQuery : Dao.And(query, tempQuery);
                                }
                            }
                            else
                            {
                                // Plain text without edge stars is ANDed into query, so the
                                // Sorumlu restriction added for IsGetOnlyUserCustomer still
                                // applies.
                                query = Dao.And(query, GetCustomerSearch(Arama));
                            }
                        }

                        if (!checkArama)
                        {
                            // Code and barcode are alternatives: each is ORed with whatever is
                            // already in query, and the responsibility filter is applied again
                            // afterwards.
                            if (CariKod != null && CariKod.Length > 0)
                            {
                                query = query == null ? query = (x => x.CariKod == CariKod) : Dao.Or(query, x => x.CariKod == CariKod);
                            }

                            if (Barkod != null && Barkod.Length > 0)
                            {
                                query = query == null ? query = (x => x.Barkod == Barkod) : Dao.Or(x => x.Barkod == Barkod, query);
                            }

                            if (IsGetOnlyUserCustomer)
                            {
                                query = Dao.And(query, a => a.Sorumlu_Id == UserId);
                            }
                        }

                        // Adds the branch restriction for the explicit user's Sube_Id, or for null
                        // when no user is passed. It is ANDed last among the search parts, so it
                        // constrains the ORed code and barcode alternatives as well.
                        query = query == null ? Dao.AddToSube<TBL_CARI>(user?.Sube_Id) : Dao.And(query, Dao.AddToSube<TBL_CARI>(user?.Sube_Id));

                        // Every customer type is checked for an inspect permission named through
                        // LocalSettings.PermissionFormat. Types the user may not inspect are
                        // excluded. With no explicit user, the lookup uses id -1.
                        var customerTypes = Dao.Query<TBL_CARI_TIPI>(r => r.Id > 0).ToList();
                        foreach (var row in customerTypes)
                        {
                            if (!(PermissionService.GetPermission(string.Format(LocalSettings.PermissionFormat, row.Cari_Tipi), user == null ? -1 : user.Id).Value.Incele))
                            {
                                // Cari_Turu is stored one below the type's Id, the same offset
                                // used for the CariTuru display lookup. A type with Id 3 therefore
                                // excludes customers whose Cari_Turu is 2.
                                query = Dao.And(query, r => r.Cari_Turu != row.Id - 1);
                            }
                        }

                        if (CariTipi != null)
                        {
                            query = query == null ? query = (x => x.Cari_Turu == CariTipi) : Dao.And(query, x => x.Cari_Turu == CariTipi);
                        }

                        // Inactive customers are filtered out only when a column list is given and
                        // it lacks the status column. With no column list, both active and
                        // inactive customers are returned.
                        if (ViewColumnsName != null && ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_Durum) == -1)
                        {
                            query = query == null ? query = (x => x.Durum) : Dao.And(query, x => x.Durum);
                        }

                        // The full customer-type table is kept in memory so each row's type name
                        // is resolved without another query.
                        List<TBL_CARI_TIPI> TBL_CARI_TIPI = Dao.Query<TBL_CARI_TIPI>().ToList();
                        List<TBL_PARA_BIRIMI> para_birimi = new List<TBL_PARA_BIRIMI>();
                        List<int> FaturaId = new List<int>();
                        List<int> BakiyeFaturaId = new List<int>();
                        List<int> bakiyeRaporuEvrakId = new List<int>();
                        bool setBakiyeFatura = false;
                        bool setBakiyeRaporu = false;

                        // The balance cutoff is normalized to 23:59:59 of its day. For example, an
                        // input at 10:15 becomes 23:59:59 of that same day, and a missing value
                        // becomes the end of today. The start date gets the same treatment.
                        if (BakiyeTarih == null)
                        {
                            BakiyeTarih = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59));
                        }
                        BakiyeTarih = BakiyeTarih.Value.Date.Add(new TimeSpan(23, 59, 59));
                        if (BakiyeBaslangicTarih != null)
                        {
                            BakiyeBaslangicTarih = BakiyeBaslangicTarih.Value.Date.Add(new TimeSpan(23, 59, 59));
                        }

                        // Currency names are loaded only when the invoice-currency column is
                        // requested. Otherwise para_birimi stays empty, and FaturaDoviz becomes
                        // null for customers that have a currency id.
                        if (ViewColumnsName != null && ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_FaturaDoviz) != -1)
                        {
                            para_birimi = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();
                        }

                        // Unbilled balance uses only documents dated before the cutoff whose
                        // invoice number starts with "X-". Without this column FaturaId stays
                        // empty.
                        if (ViewColumnsName != null && ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_FaturalanmamisBakiye) != -1)
                        {
                            FaturaId = Dao.Select<TBL_EVRAK, int>(r => r.Id, r => r.Evrak_Tarih < BakiyeTarih && r.Fatura_No != null && r.Fatura_No.StartsWith("X-")).ToList();
                        }

                        // The official balance uses the complementary set: documents before the
                        // cutoff with no invoice number, or one not starting with "X-". Only then
                        // are ResmiBakiye and ResmiAnaBakiye computed. Otherwise they are 0.
                        if (ViewColumnsName != null && ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_ResmiBakiye) != -1)
                        {
                            setBakiyeFatura = true;
                            BakiyeFaturaId = Dao.Select<TBL_EVRAK, int>(r => r.Id, r => r.Evrak_Tarih < BakiyeTarih && (r.Fatura_No == null || !r.Fatura_No.StartsWith("X-"))).ToList();
                        }

                        // When the cutoff day is not today, the ids of all documents dated before
                        // the cutoff are loaded. The loop then trims each customer's loaded
                        // movements to those documents.
                        if (BakiyeTarih.Value.ToShortDateString() != DateTime.Now.ToShortDateString())
                        {
                            bakiyeRaporuEvrakId = Dao.Select<TBL_EVRAK, int>(r => r.Id, r => r.Evrak_Tarih < BakiyeTarih).ToList();
                            setBakiyeRaporu = true;
                        }

                        List<TBL_KULLANICI> kullanici = new List<TBL_KULLANICI>();

                        List<TBL_TURNIKE_GRUP> turnikeGrup = new List<TBL_TURNIKE_GRUP>();
                        // User and turnstile-group tables are loaded when all columns are wanted
                        // (null list) or when their name columns are requested. Otherwise the
                        // lists stay empty and the names resolve to null.
                        if (ViewColumnsName == null || ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_KayitKullaniciAdi) != -1 || ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_GuncellemeKullaniciAdi) != -1)
                        {
                            kullanici = Dao.Query<TBL_KULLANICI>(a => a.Id > 0).ToList();
                        }
                        if (ViewColumnsName == null || ViewColumnsName.IndexOf(Properties.Resources.Ekran_MusteriArama_Sepet_TurnikeGrup) != -1)
                        {
                            turnikeGrup = Dao.Query<TBL_TURNIKE_GRUP>(a => a.Id > 0).ToList();
                        }

                        // Runs the combined filter with the collected includes and materializes
                        // the result. All mapping below happens in memory against the loaded
                        // lookup lists.
                        var queryResponse = Dao.Query(query, includes.ToArray()).ToList();
                        List<VIEW_CARI> source = new List<VIEW_CARI>();
                        for (int i = 0; i < queryResponse.Count; i++)
                        {
                            TBL_CARI x = queryResponse[i];
                            if (setBakiyeRaporu)
                            {
                                // Replaces the in-memory movement collection with only movements
                                // whose document is in bakiyeRaporuEvrakId. This runs before the
                                // row's balance members are read in the mapping below.
                                x.Cari_Hesap_Hareketler = x.Cari_Hesap_Hareketler.Where(a => bakiyeRaporuEvrakId.Contains(a.Evrak_Id)).ToList();
                            }
                            // The mapping reads the lookup lists loaded above. Each lookup uses
                            // FirstOrDefault, so a missing id gives null rather than an error.
                            // FaturaTipi -1 maps to the first entry of CariFaturaTipi.Temp.
                            // CariTuru looks up the type whose Id is Cari_Turu + 1. VadeBakiye and
                            // AnaVadeBakiye use the maturity calculation up to VadeTarih only with
                            // the maturity license; otherwise both are the plain Bakiye.
                            VIEW_CARI vIEW_CARI = new VIEW_CARI
                            {
                                Ulke = x.Ulke,
                                EIrsaliyeEtiket = x.EIrsaliye_Etiket,
                                FaturaDoviz = x.EFatura_Doviz_Cinsi == null ? "" : para_birimi.Where(a => a.Id == x.EFatura_Doviz_Cinsi).Select(a => a.ParaBirimAdi).FirstOrDefault(),
                                BakiyeTarihi = BakiyeTarih == null ? DateTime.Now : BakiyeTarih.Value,
                                OlusturanKullanici = x.KayitKullaniciId == null ? "" : kullanici.Where(a => a.Id == x.KayitKullaniciId).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault(),
                                SonGuncelleyenKullanici = x.GuncellemeKullaniciId == null ? "" : kullanici.Where(a => a.Id == x.GuncellemeKullaniciId).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault(),
                                GuncellemeTarihi = x.GuncellemeTarih,
                                KayitTarihi = x.KayitTarih,
                                ResmiBakiye = setBakiyeFatura ? x.EvraklaraGoreBakiye(BakiyeFaturaId, true) : 0,
                                ResmiAnaBakiye = setBakiyeFatura ? x.EvraklaraGoreAnaBakiye(BakiyeFaturaId, true) : 0,
                                FaturalanmamisBakiye = x.EvraklaraGoreBakiye(FaturaId, true),
                                Id = x.Id,
                                HesapKesimGunu = x.HesapKesimGunu,
                                VadeBakiye = activeVadeLicense.ActiveLicense ? Translate.ToCustomerBalance(x.VadeBakiyeHesapla(VadeTarih, true, BakiyeBaslangicTarih)) : Translate.ToCustomerBalance(x.Bakiye),
                                AnaVadeBakiye = activeVadeLicense.ActiveLicense ? Translate.ToCustomerBalance(x.VadeBakiyeHesapla(VadeTarih, false, BakiyeBaslangicTarih)) : Translate.ToCustomerBalance(x.Bakiye),
                                VadeTarih = VadeTarih.Date.Add(new TimeSpan(23, 59, 59)),
                                Barkod = x.Barkod,
                                Adres = x.Adres,
                                Bakiye = x.Bakiye,
                                Alacak = x.Alacak,
                                Borc = x.Borc,
                                Bolge = x.Bolge,
                                CariKod = x.CariKod,
                                FiyatTipi = x.FiyatTipi == null ? null : x.FiyatTipi.FiyatTipi_Ad,
                                Limit2 = x.Limit2 == null ? 0 : x.Limit2,
                                Mail = x.Email,
                                Puan = x.PuanHesapla,
                                Sorumlu = x.Sorumlu == null ? null : x.Sorumlu.Ad,
                                Tarif = x.Tarif,
                                Telefon = x.Telefon,
                                ToplamLimit = x.ToplamLimit,
                                Unvan = x.Unvan,
                                VergiDairesi = x.VergiDairesi,
                                VNo = x.VergiNumarasi,
                                Yetkili = x.Yetkili,
                                ParaBirimi = x.Para_Birimi == null ? null : x.Para_Birimi.ParaBirimAdi,
                                Vade = x.Vade,
                                Telefon2 = x.Telefon2,
                                Sube = x.Sube == null ? null : x.Sube.Sube_Adi,
                                Sektor = x.Sektor,
                                Ilce = x.Ilce,
                                CariTuru = TBL_CARI_TIPI.Where(r => r.Id == x.Cari_Turu + 1).Select(r => r.Cari_Tipi).FirstOrDefault(),
                                Il = x.Il,

                                #region Cari Ekranı

                                GSM = x.GSM,
                                Alan1 = x.Alan1,
                                Alan2 = x.Alan2,
                                Durum = x.Durum,
                                Ana_Bakiye = Translate.ToCustomerBalance(x.Ana_Bakiye),
                                EntegrasyonCariKod = x.EntegrasyonCariKod,
                                Fax = x.Fax,
                                MuhasebeKodu1 = x.MuhasebeKodu1,
                                MuhasebeKodu2 = x.MuhasebeKodu2,
                                FaturaTipi = x.Fatura_Tipi == -1 ? Business.Operation.CariFaturaTipi.Temp[0] : Business.Operation.CariFaturaTipi.Temp[x.Fatura_Tipi],
                                EFaturaEtiketi = x.EFaturaEtiket,
                                eFaturaMusteriNo = x.EFaturaMusteriNo,
                                PostaKodu = x.PostaKodu,
                                Not = x.Not,

                                #endregion Cari Ekranı
                            };
                            // The turnstile group name comes from the in-memory group list, and is
                            // null when the customer has no group id or the list was not loaded.
                            vIEW_CARI.TurnikeGrup = x.Turnike_Grup_Id != null ? (turnikeGrup.Where(a => a.Id == x.Turnike_Grup_Id).Select(a => a.Adi).FirstOrDefault()) : null;

                            source.Add(vIEW_CARI);
                        }
                        // Success is reported even when no customer matched; Source is then an
                        // empty list.
                        response.Source = source;
                        response.Successful = true;
                    }
                    else
                    {
                        // Reached only for a restricted user who has no assigned customers.
                        response.ErrorMessage = Properties.Resources.ErrorMessage_PermissionNotFound;
                        response.Successful = false;
                    }
                }
                else
                {
                    response.ErrorMessage = Properties.Resources.ErrorMessage_LicenseError;
                    response.Successful = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during querying or mapping is logged under "Getir". Its message is
                // returned in the response instead of being rethrown.
                Logger.WriteLog(ex, "Getir");
                response.ErrorMessage = ex.Message;
                response.Successful = false;
            }
            return response;
        }
    }
}
