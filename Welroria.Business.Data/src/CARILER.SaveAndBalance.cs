/*
 * Creates or updates a customer account card from a flat view model, then optionally posts an
 * opening or correcting balance for it. AddOrUpdate first resolves lookups (currency, price type,
 * responsible user, branch, turnstile groups) and the acting user's permissions, and checks
 * mandatory fields. It then either edits the stored TBL_CARI found by code or id, or builds a new
 * one, and commits through a workspace. If that commit succeeds, a non-zero balance is passed to
 * CariDevirBakiye. The two CustomerBalance overloads read balances back, either from the card
 * itself or by summing account movements up to a day's end.
 */
using Welroria.Business.Convert;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.AddonService;
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Infrastructure.Data.Model.Finans;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        /// <summary>
        /// Cari Kartı Ekleme ve Güncelleme
        /// </summary>
        /// <param name="_customer"></param>
        /// <param name="User"></param>
        /// <returns></returns>
        public static QCustomerResponse AddOrUpdate(VIEW_CARI _customer, QUser User = null)
        {
            // Starts as successful so later checks only need to clear the flag; every failure path
            // also sets ErrorMessage.
            QCustomerResponse response = new QCustomerResponse { Successful = true };
            try
            {
                // Keeps whether a caller supplied the user, because the permission lookups below
                // differ for an explicit user and for the cached current-session permissions.
                QUser User2 = User;
                if (User == null)
                {
                    // Without a caller-supplied user, the identity, depot, branch and password are
                    // copied from the logged-in session user.
                    User = new QUser
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }
                TBL_PARA_BIRIMI para = PARA_BIRIMI.Read(_customer.ParaBirimi);
                TBL_PARA_BIRIMI faturaDoviz = PARA_BIRIMI.Read(_customer.FaturaDoviz);
                TBL_CARI_FIYATTIPI fiyatTipi = FIYAT_TIPLERI.Read(_customer.FiyatTipi);

                // Finds the responsible user by matching its Ad to the view's Sorumlu text,
                // limited to the acting user's branch; null when nothing matches, and then the
                // responsible field is left alone on update or defaulted on insert.
                TBL_KULLANICI sorumlu = Dao.SingleWithCache(Dao.And(Dao.AddToSube<TBL_KULLANICI>(User?.Sube_Id), x => x.Ad == _customer.Sorumlu), x => x.Depo, x => x.Sube);

                List<TBL_TURNIKE_GRUP> tGrup = new List<TBL_TURNIKE_GRUP>();
                if (_customer.TurnikeGrup != null && _customer.TurnikeGrup.Length > 0)
                {
                    // All turnstile groups are loaded only when a group name was given, so an
                    // empty tGrup later means "do not touch the group".
                    tGrup = Dao.Query<TBL_TURNIKE_GRUP>(a => a.Id > 0).ToList();
                }

                TBL_SUBE sube = SUBELER.Read(_customer.Sube);
                // Branch choice: when the parameter forces the central branch, the first office id
                // wins; otherwise the named branch, or the acting user's branch when the name
                // matched none.
                int SubeId = AppServices.ParametreService.CariMerkezSubeTanimlanacak ? LocalSettings.FirstOfficeId : sube == null ? User.Sube_Id : sube.Id;

                if (para == null)
                {
                    // Falls back to the first defined currency name, so para is expected to be
                    // non-null from here on; Para_Birimi_Id reads para.Id without a check.
                    para = PARA_BIRIMI.Read(PARA_BIRIMI.GetNames().FirstOrDefault());
                }

                // Local copies, because the balance and points are rewritten below into
                // differences and absolute values.
                double bakiye = _customer.Bakiye;
                double puan = _customer.Puan;

                // A null Unvan marks a balance-only call: the field update is skipped, but the
                // balance import below can still run.
                bool addressFieldIsNull = _customer.Unvan == null;

                // The type id is computed before the name is defaulted, so an empty type stores id
                // 0 even though the first type name is used for the permission check.
                int cari_turu = _customer.CariTuru == null || _customer.CariTuru.Length == 0 ? 0 : GetCustomerTypeId(_customer.CariTuru);
                if (_customer.CariTuru == null || _customer.CariTuru.Length == 0)
                {
                    _customer.CariTuru = GetCustomerTypeNames().FirstOrDefault();
                }

                // Type-specific permission, keyed by the type name placed into the permission
                // format string.
                var permCariTuru = PermissionService.GetPermission(string.Format(LocalSettings.PermissionFormat, _customer.CariTuru), User.Id);
                // For an explicit user the account-management permission is fetched by name for
                // that user id; otherwise the session's cached value is used.
                var permCari = User2 != null ? PermissionService.GetPermission(PermissionService.Names[(int)Permissions.CariYönetim], User.Id) : PermissionService.CariYonetim;

                var wsp = WorkspaceFactory.Create();
                // Lookup is by customer code first and only falls back to the id when no card has
                // that code and the id is non-zero.
                TBL_CARI _customerDetail = Dao.SingleWithCache<TBL_CARI>(x => x.CariKod == _customer.CariKod);
                if (_customerDetail == null && _customer.Id != 0)
                    _customerDetail = Dao.SingleWithCache<TBL_CARI>(x => x.Id == _customer.Id);

                var mandatoryFields = AppServices.ParametreService.CariZorunluAlanlarArr;

                foreach (string field in mandatoryFields)
                {
                    // The ?? "" makes a missing property count as empty, so both a null and an
                    // empty value fail the mandatory check.
                    object fieldValue = Convert.Converting.GetValuePropertyObj(_customer, field) ?? "";
                    if (fieldValue == null || fieldValue.ToString().Length == 0)
                    {
                        response.ErrorMessage = field + " alanı zorunludur. ";
                        response.Successful = false;
                    }
                    // Stops at the first missing field, so the message names only that field.
                    if (!response.Successful) break;
                }

                if (response.Successful)
                {
                    if (_customerDetail != null)
                    {
                        // -1 means "keep the stored limit". A change is allowed only with the
                        // raise permission when the new limit is higher, or with the lower
                        // permission otherwise.
                        if (_customer.ToplamLimit != -1 && _customerDetail.ToplamLimit != _customer.ToplamLimit)
                        {
                            // Thrown exceptions here are turned into a failed response by the
                            // catch at the end, with this text as the message.
                            bool limitYukseltme = (User2 != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.Cari_LimitYükseltme], User.Id).Value : PermissionService.CariLimitYukseltmeYetkisi;
                            bool limitDusurme = (User2 != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.Cari_LimitDüşürme], User.Id).Value : PermissionService.CariLimitDusurmeYetkisi;

                            if (_customerDetail.ToplamLimit < _customer.ToplamLimit)
                            {
                                if (!limitYukseltme)
                                {
                                    response.ErrorMessage = "Limit yükseltme yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçin.";
                                    throw new Exception(response.ErrorMessage);
                                }
                            }
                            else if (!limitDusurme)
                            {
                                response.ErrorMessage = "Limit düşürme yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçin.";
                                throw new Exception(response.ErrorMessage);
                            }
                        } if (_customer.Vade != -1 && _customerDetail.Vade != _customer.Vade)
                        {
                            // The payment term is checked against the same limit raise/lower
                            // permissions as the total limit, again with -1 meaning no change.
                            bool limitYukseltme = (User2 != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.Cari_LimitYükseltme], User.Id).Value : PermissionService.CariLimitYukseltmeYetkisi;
                            bool vadeDusurme = (User2 != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.Cari_LimitDüşürme], User.Id).Value : PermissionService.CariLimitDusurmeYetkisi;

                            if (_customerDetail.Vade < _customer.Vade)
                            {
                                if (!limitYukseltme)
                                {
                                    response.ErrorMessage = "Vade yükseltme yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçin.";
                                    throw new Exception(response.ErrorMessage);
                                }
                            }
                            else if (!vadeDusurme)
                            {
                                response.ErrorMessage = "Vade düşürme yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçin.";
                                throw new Exception(response.ErrorMessage);
                            }
                        }

                        // Updating needs the update right on both the general account permission
                        // and the customer-type permission; if either is missing, no field or
                        // balance change happens.
                        if (permCari.Value.Guncelle && permCariTuru.Value.Guncelle)
                        {
                            if (!addressFieldIsNull)
                            {
                                if (tGrup.Count > 0)
                                {
                                    // When no group has the given name, FirstOrDefault yields 0
                                    // and that is stored.
                                    _customerDetail.Turnike_Grup_Id = tGrup.Where(a => a.Adi == _customer.TurnikeGrup).Select(a => a.Id).FirstOrDefault();
                                }
                                _customerDetail.EFatura_Doviz_Cinsi = faturaDoviz?.Id;
                                _customerDetail.EFaturaEtiket = _customer.EFaturaEtiketi;
                                _customerDetail.EIrsaliye_Etiket = _customer.EIrsaliyeEtiket;
                                // A barcode of "?" keeps the stored barcode.
                                _customerDetail.Barkod = _customer.Barkod == "?" ? _customerDetail.Barkod : _customer.Barkod;
                                _customerDetail.Ulke = _customer.Ulke;
                                _customerDetail.EntegrasyonCariKod = _customer.EntegrasyonCariKod;

                                // A code can only differ here when the card was found by id rather
                                // than by code. Renaming the code is then refused unless the
                                // session user is the admin. This returns directly, so nothing is
                                // committed.
                                if (_customerDetail.Id == _customer.Id && _customer.CariKod != _customerDetail.CariKod && AppServices.CurrentLoggedInUser.KullaniciAdi != Resources.AdminUserName)
                                {
                                    response.ErrorMessage = Resources.ErrorMessage_AdminUserLogined;
                                    response.Successful = false;
                                    return response;
                                }

                                // Text fields are null-guarded and, for names and places, recased
                                // according to the card casing parameter.
                                _customerDetail.CariKod = _customer.CariKod;
                                _customerDetail.Adres = _customer.Adres.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                _customerDetail.Alan1 = _customer.Alan1.NullToString();
                                _customerDetail.Alan2 = _customer.Alan2.NullToString();
                                _customerDetail.Bolge = _customer.Bolge.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                _customerDetail.Para_Birimi_Id = para.Id;
                                _customerDetail.Durum = _customer.Durum;
                                _customerDetail.Email = _customer.Mail.NullToString();
                                _customerDetail.Fax = _customer.Fax.NullToString();
                                // Price type: a matching type is assigned, "-" clears it, and any
                                // other unmatched text leaves it unchanged.
                                if (fiyatTipi != null)
                                    _customerDetail.FiyatTipi_Id = fiyatTipi.Id;
                                else
                                if (_customer.FiyatTipi != null && _customer.FiyatTipi == "-")
                                    _customerDetail.FiyatTipi_Id = null;
                                // Spaces are removed from phone numbers so they are stored
                                // compactly, e.g. "555 123 45 67" becomes "5551234567".
                                _customerDetail.GSM = _customer.GSM.NullToString().Replace(" ", "");
                                _customerDetail.Il = _customer.Il.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                _customerDetail.Ilce = _customer.Ilce.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                _customerDetail.Limit2 = _customer.Limit2;
                                // The billing day is capped at 31; values below that are stored as
                                // given.
                                _customerDetail.HesapKesimGunu = _customer.HesapKesimGunu > 31 ? 31 : _customer.HesapKesimGunu;
                                _customerDetail.Sektor = _customer.Sektor.NullToString();
                                // The card password is always blanked on save.
                                _customerDetail.Sifre = "";
                                if (sorumlu != null) _customerDetail.Sorumlu_Id = sorumlu.Id;
                                // The branch is changed only when a branch name resolved. The
                                // value written is SubeId, which may be the first office when the
                                // central-branch parameter is on.
                                if (sube != null) _customerDetail.Sube_Id = SubeId;
                                _customerDetail.Tarif = _customer.Tarif.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                _customerDetail.Telefon = _customer.Telefon.NullToString().Replace(" ", "");
                                _customerDetail.Telefon2 = _customer.Telefon2.NullToString().Replace(" ", "");
                                // As with the term, a -1 limit leaves the stored limit as it is.
                                if (_customer.ToplamLimit != -1) _customerDetail.ToplamLimit = _customer.ToplamLimit;
                                _customerDetail.Unvan = _customer.Unvan.NullToString().FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru);
                                if (_customer.Vade != -1) _customerDetail.Vade = _customer.Vade;
                                _customerDetail.VergiDairesi = _customer.VergiDairesi;
                                _customerDetail.VergiNumarasi = _customer.VNo;
                                _customerDetail.Yetkili = _customer.Yetkili;
                                _customerDetail.Cari_Turu = cari_turu;
                                _customerDetail.MuhasebeKodu1 = _customer.MuhasebeKodu1;
                                _customerDetail.MuhasebeKodu2 = _customer.MuhasebeKodu2;
                                // An unknown invoice type name gives index -1, which is reset to 0
                                // just before saving.
                                if (_customer.FaturaTipi != "")
                                {
                                    _customerDetail.Fatura_Tipi = CariFaturaTipi.Temp.IndexOf(_customer.FaturaTipi);
                                }
                                _customerDetail.GuncellemeTarih = DateTime.Now;
                                _customerDetail.GuncellemeKullaniciId = User.Id;
                                _customerDetail.EFaturaMusteriNo = _customer.eFaturaMusteriNo;
                                _customerDetail.PostaKodu = _customer.PostaKodu;
                                _customerDetail.Not = _customer.Not;
                                if (_customerDetail.Fatura_Tipi == -1) _customerDetail.Fatura_Tipi = 0;
                                // Refresh plus CommitChanges persists the edited entity; the
                                // commit result becomes the response status.
                                wsp.Refresh(_customerDetail);
                                response.Successful = wsp.CommitChanges();
                            }

                            // The balance import is gated by a parameter and runs only for a
                            // non-zero balance, after a successful save or for a balance-only
                            // call.
                            if (response.Successful || addressFieldIsNull)
                                if (AppServices.ParametreService.ImportCariBakiyeGuncelle && bakiye != 0)
                                {
                                    //Kayıtlardaki bakiye bilgisi mevcut bakiyeye eşit ise, bakiyeyi aktarmaya gerek kalmaz.
                                    bool bakiyeGuncelle = true;
                                    DateTime BakiyeTarih = _customer.BakiyeTarihi;
                                    // An unset date (year 1, the DateTime default) means the end
                                    // of today, 23:59:59.
                                    if (BakiyeTarih.Year == 1) BakiyeTarih = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59));
                                    // Reconciling against existing movements happens when the
                                    // parameter says so or when an explicit date was given.
                                    // Otherwise the full balance and points are posted as new.
                                    if (AppServices.ParametreService.CariGuncellemedeBakiyeyiSonBakiyeKabulEt || _customer.BakiyeTarihi.Year != 1)
                                    {
                                        // Current balance is debit minus credit over movements
                                        // dated up to the balance date. Only the difference is
                                        // posted, e.g. target 500 against an existing 300 posts
                                        // 200 debit, and target 100 against 300 gives -200, posted
                                        // as a 200 credit.
                                        double bakiyeFark = Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Borc - x.Orj_Alacak, x => x.Cari_Id == _customerDetail.Id && x.Evrak_Tarih <= BakiyeTarih);
                                        if (Math.Round(bakiyeFark, 2) != Math.Round(bakiye, 2))
                                        {
                                            bakiye -= bakiyeFark;
                                        }
                                        else
                                        {
                                            bakiyeGuncelle = false;
                                        }
                                        // Points are summed over all movements regardless of date.
                                        // A mismatch alone forces a posting even when the money
                                        // balance already matched.
                                        double puanFark = Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Puan_Borc - x.Puan_Alacak, x => x.Cari_Id == _customerDetail.Id);
                                        if (Math.Round(puanFark, 2) != Math.Round(puan, 2))
                                        {
                                            puan -= puanFark;
                                            bakiyeGuncelle = true;
                                        }
                                    }
                                    if (bakiyeGuncelle)
                                    {
                                        // The direction flags are taken from the sign before the
                                        // amounts are made positive, because CariDevirBakiye takes
                                        // a positive amount plus a credit flag.
                                        bool isAlacak = bakiye < 0;
                                        bool puanAlacak = puan < 0;

                                        if (bakiye < 0) bakiye *= -1;
                                        if (puan < 0) puan *= -1;

                                        // The transfer is looked up by customer code and dated at
                                        // the balance date. Its failure marks the whole response
                                        // failed, though the card edit is already committed.
                                        QCustomerResponse cbDevirresponse = CariDevirBakiye(new QDevirBilgi()
                                        {
                                            Tarih = BakiyeTarih,
                                            Puan = puan,
                                            PuanAlacak = puanAlacak,
                                            CariKod = _customer.CariKod,
                                            Alacak = isAlacak,
                                            Bakiye = bakiye
                                        });
                                        response.Successful = cbDevirresponse.Successful;
                                        if (!response.Successful)
                                        {
                                            response.ErrorMessage = cbDevirresponse.ErrorMessage;
                                        }
                                    }
                                }
                        }
                        else
                        {
                            response.Successful = false;
                            response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                        }
                    }
                    else
                    if (permCari.Value.Ekle && permCariTuru.Value.Ekle)
                    {
                        // When an e-archive number is configured, a new card with an unknown or
                        // first-index invoice type (index below 1) is switched to the type at
                        // index 1.
                        if (AppServices.ParametreService.EArsivFaturaNo != null && AppServices.ParametreService.EArsivFaturaNo.Length > 0 && CariFaturaTipi.Temp.IndexOf(_customer.FaturaTipi) < 1)
                        {
                            _customer.FaturaTipi = CariFaturaTipi.Temp[1];
                        }
                        // Unlike the update path, several text fields are passed without
                        // null-guarding, and a -1 limit becomes 0.
                        TBL_CARI customerDetail = new TBL_CARI
                        {
                            Ulke = _customer.Ulke,
                            EFatura_Doviz_Cinsi = faturaDoviz?.Id,
                            Barkod = _customer.Barkod,
                            EntegrasyonCariKod = _customer.EntegrasyonCariKod,
                            Adres = _customer.Adres.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            Alan1 = _customer.Alan1,
                            Alan2 = _customer.Alan2,
                            Bolge = _customer.Bolge.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            CariKod = _customer.CariKod,
                            Para_Birimi_Id = para.Id,
                            Durum = _customer.Durum,
                            Email = _customer.Mail,
                            Fax = _customer.Fax,
                            GSM = _customer.GSM.NullToString().Replace(" ", ""),
                            Il = _customer.Il.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            Ilce = _customer.Ilce.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            Limit2 = _customer.Limit2,
                            Cari_Turu = cari_turu,
                            HesapKesimGunu = _customer.HesapKesimGunu > 31 ? 31 : _customer.HesapKesimGunu,
                            Sektor = _customer.Sektor,
                            Sifre = "",
                            Tarif = _customer.Tarif.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            Telefon = _customer.Telefon.NullToString().Replace(" ", ""),
                            Telefon2 = _customer.Telefon2.NullToString().Replace(" ", ""),
                            ToplamLimit = _customer.ToplamLimit == -1 ? 0 : _customer.ToplamLimit,
                            Unvan = _customer.Unvan.FormatCardName(AppServices.ParametreService.KartBuyukKucukTuru),
                            Vade = _customer.Vade,
                            VergiDairesi = _customer.VergiDairesi,
                            VergiNumarasi = _customer.VNo,
                            Yetkili = _customer.Yetkili,
                            MuhasebeKodu1 = _customer.MuhasebeKodu1,
                            MuhasebeKodu2 = _customer.MuhasebeKodu2,
                            Fatura_Tipi = CariFaturaTipi.Temp.IndexOf(_customer.FaturaTipi),
                            KayitKullaniciId = User.Id,
                            KayitTarih = DateTime.Now,
                            EFaturaEtiket = _customer.EFaturaEtiketi,
                            EIrsaliye_Etiket = _customer.EIrsaliyeEtiket,
                            EFaturaMusteriNo = _customer.eFaturaMusteriNo,
                            PostaKodu = _customer.PostaKodu,
                            Not = _customer.Not
                        };

                        // Any positive starting limit counts as raising from zero and needs the
                        // limit-raise permission; the exception aborts the insert before anything
                        // is added.
                        if (customerDetail.ToplamLimit > 0) {
                            bool limitYukseltme = (User2 != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.Cari_LimitYükseltme], User.Id).Value : PermissionService.CariLimitYukseltmeYetkisi;
                            if (customerDetail.ToplamLimit > 0 && !limitYukseltme) {
                                response.ErrorMessage = "Limit yükseltme yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçin.";
                                throw new Exception(response.ErrorMessage);
                            }
                        }

                        if (tGrup.Count > 0)
                        {
                            // Same name match as on update; an unmatched group name stores 0.
                            customerDetail.Turnike_Grup_Id = tGrup.Where(a => a.Adi == _customer.TurnikeGrup).Select(a => a.Id).FirstOrDefault();
                        }

                        if (customerDetail.Fatura_Tipi == -1) customerDetail.Fatura_Tipi = 0;
                        if (fiyatTipi != null)
                            customerDetail.FiyatTipi_Id = fiyatTipi.Id;
                        if (sorumlu != null)
                            customerDetail.Sorumlu_Id = sorumlu.Id;
                        else
                        {
                            // With no matching responsible user, the user with the lowest id is
                            // assigned.
                            customerDetail.Sorumlu_Id = Dao.Query<TBL_KULLANICI>().OrderBy(x => x.Id).Select(x => x.Id).FirstOrDefault();
                        }

                        // New cards always get the resolved branch id, unlike updates, which
                        // change it only when a branch name matched.
                        customerDetail.Sube_Id = SubeId;

                        wsp.Add(customerDetail);
                        response.Successful = wsp.CommitChanges();

                        // An opening balance is posted only after the insert committed. There is
                        // no reconciliation because the card has no movements yet.
                        if (response.Successful && bakiye != 0)
                        {
                            bool isAlacak = bakiye < 0;
                            if (bakiye < 0) bakiye *= -1;

                            // The opening transfer sets only code, direction and amount; date and
                            // points are left to QDevirBilgi's defaults.
                            QCustomerResponse cbDevirresponse = CariDevirBakiye(new QDevirBilgi()
                            {
                                CariKod = _customer.CariKod,
                                Alacak = isAlacak,
                                Bakiye = bakiye
                            });
                            response.Successful = cbDevirresponse.Successful;
                            if (!response.Successful)
                            {
                                response.ErrorMessage = cbDevirresponse.ErrorMessage;
                            }
                        }
                    }
                    else
                    {
                        response.Successful = false;
                        response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including the permission ones thrown above, is logged and
                // reported as a failed response with the exception message.
                Logger.WriteLog(ex, "AddOrUpdate", "", false);
                response.Successful = false;
                response.ErrorMessage = ex.Message;
            }
            return response;
        }
        /// <summary>
        /// Seçilen carinin bakiyesini döndürür.
        /// </summary>
        /// <param name="Barkod"></param>
        /// <returns></returns>
        public static double CustomerBalance(string Barkod)
        {
            // The argument is matched against the customer code, with the movements included. When
            // no card matches, FirstOrDefault returns 0.
            return Dao.Query<TBL_CARI>(x => x.CariKod == Barkod, x => x.Cari_Hesap_Hareketler).Select(x => x.Bakiye.ToCustomerBalance()).FirstOrDefault();
        }

        public static double CustomerBalance(QCariBakiyeBilgi cariBakiyeBilgi)
        {

            // Extends the given date to 23:59:59 so the whole day counts. Because the filter is
            // strict, a movement stamped exactly at 23:59:59 is left out.
            DateTime Tarih2 = cariBakiyeBilgi.Tarih.Date.Add(new TimeSpan(23, 59, 59));

            System.Linq.Expressions.Expression<Func<TBL_CARI_HESAP_HAREKET, bool>> expression;
            // This overload filters on the movement's Tarih, while the balance import above
            // filters on Evrak_Tarih.
            expression = r => r.Tarih < Tarih2 && r.Cari_Id == cariBakiyeBilgi.Cari_Id;

            if (cariBakiyeBilgi.Haric_Tutulacak_Evrak_Id > 0)
            {
                // A positive document id excludes that one document's movements, e.g. to get the
                // balance before a document being edited.
                expression = Dao.And(expression, a => a.Evrak_Id != cariBakiyeBilgi.Haric_Tutulacak_Evrak_Id);
            }

            // Debit minus credit, so a positive result is a debit balance and a negative one a
            // credit balance; no matching movements gives the Sum result for an empty set.
            return Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Borc - x.Orj_Alacak, expression);
        }
    }
}
