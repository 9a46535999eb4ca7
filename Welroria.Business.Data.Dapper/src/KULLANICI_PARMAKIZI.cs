/*
 * Identifies users by fingerprint, registers new fingerprints, and records and pairs
 * time-attendance movements in KULLANICI_PDKS_HAREKETLERI. ParmakIziKaydet reuses ParmakIziTespit
 * to refuse a fingerprint that already matches someone. KayitOlustur reuses SonParmakIziHareketi
 * to choose each new movement's Giris value and to close the previous open one. A Giris = true row
 * counts as paired once its Devir_Hareket_Guid holds the Guid of a later Giris = false row;
 * Eslestir and EslestirmeKaldir set and clear those links in bulk, and PDKSRaporGetir reads them
 * back as GirisTarih/CikisTarih rows. Every method catches its own exceptions, logs them and
 * returns a result object instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.PDKS;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.ControlService;
using Welroria.Persistance.Data.Dapper;
using Welroria.Business.Data.Dapper.Model.KULLANICI_PARMAKIZI;
using Welroria.Domain.Model.Model.Fingerprint;

namespace Welroria.Business.Data.Dapper
{
    /// <summary>
    /// Stateless set of static operations; each call reads LocalSettings, PermissionService and the
    /// parameter service at the moment it runs, and nothing is kept between calls.
    /// </summary>
    public class KULLANICI_PARMAKIZI
    {
        /// <summary>
        /// Compares the given Base64 fingerprint with every stored row through the fingerprint
        /// add-on module. The loop does not stop at a match, so when several rows match, the last
        /// one in query order supplies Score, Kullanici_Id and Sifre. Basarili false from the
        /// module ends the scan and its message goes to Hata_Mesaj. An empty table or no match
        /// leaves the fields unset, which callers read as "not registered".
        /// </summary>
        public static RParmakIziTespit ParmakIziTespit(
            QParmakIziTespit parmakIziTespit)
        {
            RParmakIziTespit result = new RParmakIziTespit();

            result.Hata_Mesaj = null;

            try
            {
                List<QParmakIziDB> parmakIziList = new List<QParmakIziDB>();

                // Loads every stored fingerprint in one query; SQL Server companies get their own
                // provider and any other database type goes through OLE DB.
                parmakIziList = DAL.Query<QParmakIziDB>("SELECT ParmakIzi AS 'ParmakIzi', Kullanici_Id FROM KULLANICI_PARMAKIZI ", new QDapperBaglantiBilgi  // parmak izi kaydı var mı kontrolü
                {
                    VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.Microsoft_SQL_Server ? EVeritabaniBaglantiTuru.MicrosoftSQLSeverDataProvider : EVeritabaniBaglantiTuru.OleDBDataProvider,
                    VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                }).ToList();

                IFingerprintModule module = AddonService.FingerprintModule;

                foreach (QParmakIziDB pI in parmakIziList)
                {
                    try
                    {
                        // Both sides are decoded inside the per-row try, so a value that is not
                        // valid Base64 throws here and that row is passed over by the catch below;
                        // if the input itself is invalid, every row throws and the result looks as
                        // if nothing matched.
                        byte[] fingerprintFirst = System.Convert.FromBase64String(pI.ParmakIzi);
                        byte[] fingerprintSecond = System.Convert.FromBase64String(parmakIziTespit.ParmakIziBase64);

                        RFingerprintMatch rFingerprintMatch = module.Match(new QFingerprintMatch
                        {
                            FingerprintFirst = fingerprintFirst,
                            FingerprintSecond = fingerprintSecond
                        });

                        // Basarili false ends the scan with the module's message, while Basarili
                        // true with BasariliScore false just moves on to the next row.
                        if(rFingerprintMatch.Basarili == true)
                        {
                            if(rFingerprintMatch.BasariliScore == true)
                            {
                                result.Score = rFingerprintMatch.Score;
                                result.Kullanici_Id = pI.Kullanici_Id;
                                // FirstOrDefault yields null for Sifre when no TBL_KULLANICI row
                                // has the matched Id.
                                result.Sifre = Dao.Select<TBL_KULLANICI, string>(a => a.Sifre, a => a.Id == pI.Kullanici_Id).FirstOrDefault();
                            }
                        }
                        else
                        {
                            result.Hata_Mesaj = rFingerprintMatch.Hata_Mesaj;
                            break;
                        }
                    }
                    catch (Exception ex3)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-row loop, such as the query itself, are only logged:
                // Hata_Mesaj stays null and the caller receives the empty result.
                Logger.WriteLog(ex, "ParmakIziTespit", string.Empty, true);
            }

            return result;
        }

        /// <summary>
        /// Saves a fingerprint for a user only when no stored fingerprint matches it. The outcome
        /// follows ParmakIziTespit: a module error is passed through, a null Sifre counts as no
        /// match and a new TBL_KULLANICI_PARMAKIZI row is written, and anything else returns a
        /// message naming the matching user and the score. A null HataMesaj therefore means the row
        /// was saved.
        /// </summary>
        public static RParmakIziKaydet ParmakIziKaydet(
            QParmakIziKaydet parmakiziKaydet)
        {
            RParmakIziKaydet result = new RParmakIziKaydet();

            result.HataMesaj = null;

            try
            {
                // Only the Base64 is passed, so the Kullanici_Id being registered plays no part in
                // the check; a match against that same user is refused like any other.
                RParmakIziTespit resultParmakIziTespit = ParmakIziTespit(new QParmakIziTespit {
                    ParmakIziBase64 = parmakiziKaydet.ParmakIziBase64
                });

                // A module error takes precedence over any match found before it.
                if(resultParmakIziTespit.Hata_Mesaj != null)
                {
                    result.HataMesaj = resultParmakIziTespit.Hata_Mesaj;
                }
                else if(resultParmakIziTespit.Sifre == null)
                {
                    // Stored as the original Base64 string, the same form ParmakIziTespit decodes
                    // when comparing.
                    var modelParmakIzi = new TBL_KULLANICI_PARMAKIZI
                    {
                        Guid = Guid.NewGuid(),
                        Kullanici_Id = parmakiziKaydet.Kullanici_Id,
                        ParmakIzi = parmakiziKaydet.ParmakIziBase64
                    };

                    // The row counts as written only when CommitChanges returns true; false
                    // becomes the localized save error.
                    IWorkspace workspace = WorkspaceFactory.Create();
                    workspace.Add<TBL_KULLANICI_PARMAKIZI>(modelParmakIzi);

                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    // Ad and Soyad are joined with a space for the message; the score is the one
                    // from the last matching row found by ParmakIziTespit.
                    string kullaniciAdi = Dao.Select<TBL_KULLANICI, string>(a => a.Ad + " " + a.Soyad, a => a.Id == resultParmakIziTespit.Kullanici_Id).FirstOrDefault();
                    result.HataMesaj = "Parmak izi başka kullanıcıda tanımlı. Tanımlı kullanıcı : " + kullaniciAdi + ". Eşleşme Oran : " + resultParmakIziTespit.Score.ToString();
                }
            }
            catch (Exception ex)
            {
                // Unlike ParmakIziTespit, exceptions here also reach the caller through HataMesaj.
                Logger.WriteLog(ex, "ParmakIziKaydet", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }

        /// <summary>
        /// Returns the newest unpaired movement (Devir_Hareket_Guid IS NULL) of a user, or a null
        /// Hareket when none exists. Tarih, when given, keeps only rows strictly after it. Giris
        /// filters in reverse: passing true selects Giris=0 rows and passing false selects Giris=1
        /// rows, so the caller gets the latest open movement of the opposite kind to the one it is
        /// about to record.
        /// </summary>
        public static RSonParmakIziHareket SonParmakIziHareketi(int Kullanici_Id, bool? Giris, DateTime? Tarih = null)
        {
            RSonParmakIziHareket result = new RSonParmakIziHareket();

            result.Hata_Mesaj = null;

            try
            {
                string sqlString = "SELECT * FROM KULLANICI_PDKS_HAREKETLERI where Devir_Hareket_Guid IS NULL AND  Kullanici_Id='" + Kullanici_Id.ToString() + "'";

                if (Tarih != null)
                {
                    sqlString = sqlString + " AND Tarih >'" + Dao.SQLFormatTarih((DateTime)Tarih) + "' ";
                }

                if(Giris != null)
                {
                    // Example: Giris = true appends " AND Giris=0"; Giris = false appends " AND
                    // Giris=1".
                    sqlString = sqlString + " AND Giris=" + ((bool)Giris ? 0 : 1).ToString();
                }

                // ORDER BY Tarih DESC with FirstOrDefault picks the newest row; between rows
                // sharing the newest Tarih, the database decides which comes first.
                QParmakIziHareket QParmakIziHareket = DAL.Query<QParmakIziHareket>(sqlString + " ORDER BY Tarih DESC", new QDapperBaglantiBilgi
                {
                    VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.Microsoft_SQL_Server ? EVeritabaniBaglantiTuru.MicrosoftSQLSeverDataProvider : EVeritabaniBaglantiTuru.OleDBDataProvider,
                    VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                }).FirstOrDefault(); 

                result.Hareket = QParmakIziHareket;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "SonParmakIziHareketi", string.Empty, true);
                result.Hata_Mesaj = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Overload with no date bound and no direction filter, so it returns the newest open
        /// movement of either kind.
        /// </summary>
        public static RSonParmakIziHareket SonParmakIziHareketi(int Kullanici_Id)
        {
            return SonParmakIziHareketi(Kullanici_Id, null, null);
        }

        /// <summary>
        /// Records one attendance movement for a user and, when it closes an open Giris row, links
        /// that row to it. The duplicate check, the lookup of the previous open movement, the
        /// choice of Giris, the insert and the link update run in that order. The link update runs
        /// only after the new row is committed, so the Guid it stores already exists in the table.
        /// </summary>
        public static RPDKSKayitOlustur KayitOlustur(
            QPDKSKayitOlustur kayitOlustur)
        {
            RPDKSKayitOlustur result = new RPDKSKayitOlustur();

            result.HataMesaj = null;

            try
            {
                // Needs the Ekle right of EvrakBelgeYonetim; without it the permission message is
                // returned and nothing is read.
                if (PermissionService.EvrakBelgeYonetim.Value.Ekle)
                {
                    int Kullanici_Id = kayitOlustur.Kullanici_Id;

                    // Exact Tarih equality: a second scan at the same instant for the same user
                    // adds nothing and still returns a null HataMesaj.
                    if(Dao.Count<TBL_KULLANICI_PDKS_HAREKET>(a => a.Tarih == kayitOlustur.Tarih && a.Kullanici_Id == kayitOlustur.Kullanici_Id) <= 0){ // Aynı Tarih Kayıt Girişi mi ? // Zaten aynı kayit varsa hareket yapmasin

                        // With PdksGunlukEslestir the search starts at midnight of the given day,
                        // so open rows from earlier days are ignored and each day starts unpaired;
                        // without it any earlier open row can be closed.
                        RSonParmakIziHareket resultSonParmakIziHareket = SonParmakIziHareketi(Kullanici_Id, kayitOlustur.Giris, Welroria.Services.AppServices.ParametreService.PdksGunlukEslestir ? kayitOlustur.Tarih.Date.AddHours(0) : (DateTime?)null);

                        if (resultSonParmakIziHareket.Hata_Mesaj == null)
                        {
                            bool _Giris = false;
                            Guid _Hareket_Guid = Guid.Empty;

                            DateTime tarih = DateTime.Now;

                            // Year 1 is the DateTime default, meaning the caller gave no time; the
                            // database clock from Dao.GetDate is used then, and the DateTime.Now
                            // set above is always replaced.
                            if (kayitOlustur.Tarih.Year != 1)
                            {
                                tarih = kayitOlustur.Tarih;
                            }
                            else
                            {
                                tarih = Dao.GetDate();
                            }

                            // Traced rules: no open row gives the requested Giris, or true when
                            // none was requested; an open Giris row gives a Giris false row that
                            // closes it; an open non-Giris row gives the requested Giris, or its
                            // opposite, true. Because of the reversed filter, a request for Giris
                            // true only ever finds open non-Giris rows. Example: a null request
                            // after an open Giris row at 08:00 writes a Giris false row and links
                            // 08:00 to it.
                            if (resultSonParmakIziHareket.Hareket == null)
                            {
                                if (kayitOlustur.Giris == null)
                                {
                                    _Giris = true;
                                }
                                else
                                {
                                    _Giris = (bool)kayitOlustur.Giris;
                                }
                            }
                            else
                            {
                                // Keeping the open row's Guid here is what triggers the link
                                // update after commit.
                                if (resultSonParmakIziHareket.Hareket.Giris)
                                {
                                    _Hareket_Guid = resultSonParmakIziHareket.Hareket.Guid;

                                    _Giris = false;
                                }
                                else
                                {
                                    if (kayitOlustur.Giris == null)
                                    {
                                        _Giris = !resultSonParmakIziHareket.Hareket.Giris;
                                    }
                                    else
                                    {
                                        _Giris = (bool)kayitOlustur.Giris;
                                    }
                                }
                            }

                            // An unknown user gets Sube_Id 0 from FirstOrDefault.
                            int Sube_Id = Dao.Select<TBL_KULLANICI, int>(a => a.Sube_Id, a => a.Id == Kullanici_Id).FirstOrDefault();

                            TBL_KULLANICI_PDKS_HAREKET modelPDKS = new TBL_KULLANICI_PDKS_HAREKET
                            {
                                Devir_Hareket_Guid = null,
                                Giris = _Giris,
                                Guid = Guid.NewGuid(),
                                Kullanici_Id = Kullanici_Id,
                                Sube_Id = Sube_Id,
                                Tarih = tarih,
                                Terminal_Id = LocalSettings.Terminal.TerminalId
                            };

                            IWorkspace workspace = WorkspaceFactory.Create();
                            workspace.Add<TBL_KULLANICI_PDKS_HAREKET>(modelPDKS);

                            if (!workspace.CommitChanges())
                            {
                                result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                            }
                            else
                            {
                                // Guid.Empty means no open Giris row was found, so nothing needs
                                // closing; otherwise the old row's Devir_Hareket_Guid is set to
                                // the new row's Guid.
                                if (_Hareket_Guid != Guid.Empty)
                                {
                                    workspace.ExecuteCommand("UPDATE KULLANICI_PDKS_HAREKETLERI SET Devir_Hareket_Guid = '" + modelPDKS.Guid.ToString() + "' where Guid='" + _Hareket_Guid.ToString() + "'");
                                }
                            }
                        }
                        else
                        {
                            result.HataMesaj = resultSonParmakIziHareket.Hata_Mesaj;
                        }
                    } 
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "KayitOlustur", string.Empty, true);
                result.HataMesaj = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Clears the pairing links of a user's movements dated after Baslangic_Tarih, so Eslestir
        /// can pair them again. Only rows with a non-null Devir_Hareket_Guid are loaded; each is
        /// handed to the workspace with its link set to null, and one CommitChanges writes them
        /// all. Needs EvrakIptalYetkisi.
        /// </summary>
        public static RPDKSKayitOlustur EslestirmeKaldir(
            QPDKSEslestirmeKaldir pdksEslestirmeKaldir)
        {
            RPDKSKayitOlustur result = new RPDKSKayitOlustur();

            result.HataMesaj = null;

            try
            {
                int Kullanici_Id = pdksEslestirmeKaldir.Kullanici_Id;

                if (PermissionService.EvrakIptalYetkisi)
                {
                    // The comparison is strict, so a row dated exactly Baslangic_Tarih keeps its
                    // link.
                    List<TBL_KULLANICI_PDKS_HAREKET> hareketListesi = Dao.Query<TBL_KULLANICI_PDKS_HAREKET>(a => a.Kullanici_Id == pdksEslestirmeKaldir.Kullanici_Id && a.Tarih > pdksEslestirmeKaldir.Baslangic_Tarih && a.Devir_Hareket_Guid != null).ToList();
                    
                    IWorkspace workspace = WorkspaceFactory.Create();

                    foreach (var item in hareketListesi)
                    {
                        item.Devir_Hareket_Guid = null;
                        workspace.Refresh<TBL_KULLANICI_PDKS_HAREKET>(item);
                    }

                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EslestirmeKaldir", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }

        /// <summary>
        /// Flips Giris on one movement found by Id, leaving its Tarih and any Devir_Hareket_Guid
        /// untouched. When no row has that Id nothing changes and CommitChanges still runs on the
        /// empty workspace. Needs MasaDegistirmeYetkisi.
        /// </summary>
        public static RPDKSKayitOlustur HareketTuruDegistir(
            QPDKSHareketTuruDegistir hareketTuruDegistir)
        {
            RPDKSKayitOlustur result = new RPDKSKayitOlustur();

            result.HataMesaj = null;

            try
            {
                if (PermissionService.MasaDegistirmeYetkisi)
                {
                    TBL_KULLANICI_PDKS_HAREKET model = Dao.Query<TBL_KULLANICI_PDKS_HAREKET>(a => a.Id == hareketTuruDegistir.GirisCikis_Id).FirstOrDefault();

                    IWorkspace workspace = WorkspaceFactory.Create();

                    if (model != null)
                    {
                        model.Giris = !model.Giris;

                        workspace.Refresh<TBL_KULLANICI_PDKS_HAREKET>(model);
                    }

                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EslestirmeKaldir", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }

        /// <summary>
        /// Deletes one movement by Id when SınırlıSil is granted; an unknown Id leaves the
        /// workspace empty before CommitChanges.
        /// </summary>
        public static RPDKSKayitOlustur HareketKaldir(
            QPDKSHareketTuruDegistir hareketTuruDegistir)
        {
            RPDKSKayitOlustur result = new RPDKSKayitOlustur();

            result.HataMesaj = null;

            try
            {
                if (PermissionService.SınırlıSil)
                {
                    TBL_KULLANICI_PDKS_HAREKET model = Dao.Query<TBL_KULLANICI_PDKS_HAREKET>(a => a.Id == hareketTuruDegistir.GirisCikis_Id).FirstOrDefault();

                    IWorkspace workspace = WorkspaceFactory.Create();

                    if (model != null)
                    {
                        workspace.Delete<TBL_KULLANICI_PDKS_HAREKET>(model);
                    }

                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EslestirmeKaldir", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }

        /// <summary>
        /// Pairs a user's unpaired movements after Baslangic_Tarih: each Giris row, oldest first,
        /// takes the earliest later non-Giris row still free, which is then dropped from the
        /// candidates so no two Giris rows share it. With PdksGunlukEslestir the partner must also
        /// fall on the same calendar day. Needs EvrakIptalYetkisi.
        /// </summary>
        public static RPDKSKayitOlustur Eslestir(
            QPDKSEslestirmeKaldir pdksEslestir)
        {
            RPDKSKayitOlustur result = new RPDKSKayitOlustur();

            result.HataMesaj = null;

            try
            {
                int Kullanici_Id = pdksEslestir.Kullanici_Id;

                if (PermissionService.EvrakIptalYetkisi)
                {
                    bool gunlukEslestirme = Welroria.Services.AppServices.ParametreService.PdksGunlukEslestir;

                    // Only rows with a null link are candidates, and ordering by Tarih makes the
                    // Giris rows below visited oldest first.
                    List<TBL_KULLANICI_PDKS_HAREKET> hareketListesi = Dao.Query<TBL_KULLANICI_PDKS_HAREKET>(a => a.Kullanici_Id == pdksEslestir.Kullanici_Id && a.Tarih > pdksEslestir.Baslangic_Tarih && a.Devir_Hareket_Guid == null).OrderBy(a => a.Tarih).ToList();
                    
                    IWorkspace workspace = WorkspaceFactory.Create();

                    // The Giris rows are copied into their own list first, so removing matched
                    // rows from hareketListesi inside the loop does not disturb this iteration.
                    foreach (TBL_KULLANICI_PDKS_HAREKET hareketGiris in hareketListesi.Where(r => r.Giris == true).ToList())
                    {
                        // Day window from 00:00:00 to 23:59:59; the check below is strict, so a
                        // partner at exactly 23:59:59 falls outside it.
                        DateTime bTarih = hareketGiris.Tarih.Date.AddHours(0);
                        DateTime btTarih = hareketGiris.Tarih.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                        // Example: Giris rows at 08:00 and 13:00 with non-Giris rows at 12:00 and
                        // 17:00 on one day give 08:00→12:00 and 13:00→17:00. With Giris rows at
                        // 08:00 and 09:00 and one non-Giris row at 17:00, 08:00 takes it and 09:00
                        // stays unpaired.
                        TBL_KULLANICI_PDKS_HAREKET hareketCikis = gunlukEslestirme ? hareketListesi.Where(r => r.Giris == false && r.Tarih > bTarih && r.Tarih < btTarih && r.Tarih > hareketGiris.Tarih).OrderBy(a => a.Tarih).FirstOrDefault() : hareketListesi.Where(r => r.Giris == false && r.Tarih > hareketGiris.Tarih).OrderBy(a => a.Tarih).FirstOrDefault();

                        if (hareketCikis != null)
                        {
                            hareketListesi.Remove(hareketCikis);
                            hareketGiris.Devir_Hareket_Guid = hareketCikis.Guid;
                            
                            workspace.Refresh<TBL_KULLANICI_PDKS_HAREKET>(hareketGiris);
                        } 
                        else
                        {
                            // Without the day window, a Giris row with no later free partner means
                            // every later Giris row has none either, since candidates only shrink
                            // and later rows start later, so the loop ends; in daily mode a gap on
                            // one day says nothing about the next.
                            if (!gunlukEslestirme)
                            {
                                break;
                            }
                        }
                    }
                    
                    // All links are written together by one CommitChanges after the loop.
                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EslestirmeKaldir", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }

        /// <summary>
        /// Builds an attendance report for all users between two dates, widened to whole days. The
        /// first half of a UNION lists every Giris row in range with its own time as GirisTarih
        /// and, through a subquery on Devir_Hareket_Guid, the linked row's time as CikisTarih, null
        /// when unpaired. The second half lists non-Giris rows in range that are neither linked nor
        /// referenced by any row, with a null GirisTarih. Needs the Incele right of
        /// EvrakBelgeYonetim.
        /// </summary>
        public static RPDKSRaporGetir PDKSRaporGetir(
            QPDKSRaporGetir raporGetir)
        {
            RPDKSRaporGetir result = new RPDKSRaporGetir();

            result.HataMesaj = null;

            try
            {
                if (PermissionService.EvrakBelgeYonetim.Value.Incele)
                {
                    // The caller's object is changed in place: both dates become 00:00:00 and
                    // 23:59:59 of their days.
                    raporGetir.BaslangicTarih = raporGetir.BaslangicTarih.Date.AddHours(0);
                    raporGetir.BitisTarih = raporGetir.BitisTarih.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                    // Inner joins drop any movement whose Sube_Id, Terminal_Id or Kullanici_Id has
                    // no matching row in SUBELER, TERMINALLER or KULLANICILAR.
                    string sqlString = "SELECT kpdks.Id, kpdks.Kullanici_Id as 'KullaniciId', concat(k.Ad, ' ' , k.Soyad) AS 'AdiSoyadi',( CASE WHEN Giris=1 THEN kpdks.Tarih ELSE NULL END) AS 'GirisTarih',( CASE WHEN Giris=0 THEN kpdks.Tarih ELSE  (SELECT Tarih FROM KULLANICI_PDKS_HAREKETLERI AS kpdksc WHERE kpdksc.Guid=kpdks.Devir_Hareket_Guid) END) AS 'CikisTarih', sb.Sube_Adi AS 'SubeAdi', tr.TerminalAdi AS 'TerminalAdi' FROM KULLANICI_PDKS_HAREKETLERI AS kpdks INNER JOIN SUBELER AS sb ON sb.Id = kpdks.Sube_Id INNER JOIN TERMINALLER tr ON tr.Id=kpdks.Terminal_Id INNER JOIN KULLANICILAR AS k ON k.Id = kpdks.Kullanici_Id WHERE kpdks.Giris=1 and kpdks.Tarih >='" + Dao.SQLFormatTarih(raporGetir.BaslangicTarih) + "' and kpdks.Tarih<='" + Dao.SQLFormatTarih(raporGetir.BitisTarih) + "'";
                
                    // The second query is the first with its WHERE condition " kpdks.Giris=1"
                    // swapped; the CASE expressions read "Giris=1" without the kpdks prefix, so
                    // they are not replaced. Example: a Giris row at 08:00 linked to one at 17:00
                    // gives one row 08:00/17:00, and the 17:00 row is left out here because it is
                    // referenced; an unlinked non-Giris row at 18:30 gives GirisTarih null,
                    // CikisTarih 18:30.
                    sqlString = sqlString + "UNION " + sqlString.Replace(" kpdks.Giris=1", " kpdks.Giris=0 and (Devir_Hareket_Guid IS NULL and (select count(*) from KULLANICI_PDKS_HAREKETLERI AS kpgh where kpgh.Devir_Hareket_Guid=kpdks.Guid)=0) ");

                    List<QPDKSRaporDB> gelenListe = DAL.Query<QPDKSRaporDB>(sqlString, new QDapperBaglantiBilgi
                    {
                        VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.Microsoft_SQL_Server ? EVeritabaniBaglantiTuru.MicrosoftSQLSeverDataProvider : EVeritabaniBaglantiTuru.OleDBDataProvider,
                        VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                    }).ToList();

                    // UNION also drops exact duplicate rows across the two halves.
                    result.Rapor = gelenListe;
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "PDKSRaporGetir", string.Empty, true);
                result.HataMesaj = ex.Message;
            }


            return result;
        }
    }
    
}
