/*
 * Reads and writes TBL_SUBE rows through Dao and the workspace, and exposes them as entities,
 * names or QStore items. The list readers call License.CheckLicense("CompanyModule") on every
 * call, and when that license is inactive or a demo they keep only the first row. ReadSubeAdi also
 * narrows the rows to those linked to this terminal through TERMINALLER. Saves and deletes stage
 * changes on the shared AppServices.Workspace and return its CommitChanges result. UrunSubeTanimla
 * instead builds its own workspace to sync product links. Writers catch exceptions, log them and
 * return false.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public class SUBELER
    {
        /// <summary>
        /// Adını listeler.
        /// </summary>
        public static List<string> ReadSubeAdi
        {
            // Filters by terminal first and trims by license second. Example: the terminal is
            // linked to ids {2,5} and the rows are 1, 2 and 5, so the filter keeps 2 and 5. Under
            // a demo license only 2 remains.
            get
            {
                LicenseResponse license = License.CheckLicense("CompanyModule");
                List<TBL_SUBE> subeS = Dao.Query<TBL_SUBE>().ToList();
                List<int> subeid = TERMINALLER.TerminalSubeId();
                // An empty terminal link list means no restriction, so every row passes.
                subeS = subeS.Where(r => subeid.Count == 0 || subeid.Contains(r.Id)).ToList();
                // Lisans kontrolü: Şube lisansı aktif değil ise first company
                if (!license.ActiveLicense || license.DemoLicense)
                    subeS = subeS.Take(1).ToList();

                // Only the names are returned, and rows with the same name each appear.
                return subeS.Select(r => r.Sube_Adi).ToList();
            }
        }

        /// <summary>
        /// Callers in this class treat a null result as a company that does not exist.
        /// </summary>
        static public TBL_SUBE ReadId(int SubeId)
        {
            return Dao.SingleWithCache<TBL_SUBE>(x => x.Id == SubeId);
        }

        /// <summary>
        /// Matches on the exact Sube_Adi text; names are not checked for uniqueness here.
        /// </summary>
        static public TBL_SUBE Read(string subeAd)
        {
            return Dao.SingleWithCache<TBL_SUBE>(x => x.Sube_Adi == subeAd);
        }

        static public string ReadCompanyName(int SubeId)
        {
            // FirstOrDefault yields null when no row has this Id.
            return Dao.Select<TBL_SUBE, string>(x => x.Sube_Adi, x => x.Id == SubeId).FirstOrDefault();
        }

        /// <summary>
        /// Unlike ReadSubeAdi, this applies no terminal filter, only the license trim.
        /// </summary>
        static public List<TBL_SUBE> ReadAll()
        {
            LicenseResponse license = License.CheckLicense("CompanyModule");
            List<TBL_SUBE> subeS = Dao.Query<TBL_SUBE>().ToList();
            // Lisans kontrolü: Şube lisansı aktif değil ise first company
            if (!license.ActiveLicense || license.DemoLicense)
                subeS = subeS.Take(1).ToList();
            return subeS;
        }

        public static List<QStore> GetAll()
        {
            LicenseResponse license = License.CheckLicense("CompanyModule");
            List<QStore> Company = new List<TBL_SUBE>().Select(x => new QStore
            {
                CompanyId = x.Id,
                CompanyName = x.Sube_Adi
            }).ToList();
            // When FirstCompany() is true every row is listed; otherwise the list holds only the
            // active company from AppServices.AktifSube.
            if (AppServices.FirstCompany())
            {
                Company = Dao.Query<TBL_SUBE>().Select(x => new QStore
                {
                    CompanyId = x.Id,
                    CompanyName = x.Sube_Adi
                }).ToList();
            }
            else
            {
                Company = new List<QStore>{new QStore{
                        CompanyId = AppServices.AktifSube.Id,
                        CompanyName = AppServices.AktifSube.Sube_Adi
                    }
                };
            }
            // Lisans kontrolü: Şube lisansı aktif değil ise first company
            if (!license.ActiveLicense || license.DemoLicense)
                Company = Company.Take(1).ToList();
            return Company;
        }

        /// <summary>
        /// Same as GetAll(), then optionally narrowed to companies linked to the product. A null
        /// Urun_Id skips that narrowing.
        /// </summary>
        public static List<QStore> GetAll(int? Urun_Id)
        {
            LicenseResponse license = License.CheckLicense("CompanyModule");
            List<QStore> Company = new List<TBL_SUBE>().Select(x => new QStore
            {
                CompanyId = x.Id,
                CompanyName = x.Sube_Adi
            }).ToList();
            if (AppServices.FirstCompany())
            {
                Company = Dao.Query<TBL_SUBE>().Select(x => new QStore
                {
                    CompanyId = x.Id,
                    CompanyName = x.Sube_Adi
                }).ToList();
            }
            else
            {
                Company = new List<QStore>{new QStore{
                        CompanyId = AppServices.AktifSube.Id,
                        CompanyName = AppServices.AktifSube.Sube_Adi
                    }
                };
            }
            // Lisans kontrolü: Şube lisansı aktif değil ise first company
            if (!license.ActiveLicense || license.DemoLicense)
                Company = Company.Take(1).ToList();
            // The product filter runs after the license trim, so a restricted license can yield
            // zero items. Example: the first company is id 1, but the product is linked only to id
            // 3, so the result is empty.
            if (Urun_Id != null)
            {
                List<int> Sube_Id = Dao.Select<TBL_URUN_SUBE_TANIMLARI, int>(z => z.Sube_Id, w => w.Urun_Id == Urun_Id).ToList();
                Company = Company.Where(a => Sube_Id.Contains(a.CompanyId)).ToList();
            }
            return Company;
        }

        /// <summary>
        /// Makes the product's TBL_URUN_SUBE_TANIMLARI links match the given companies exactly.
        /// Example: existing links {1,3} with requested {3,4} add 4 and delete 1. An empty Sube
        /// list deletes every link. Returns false on a failed commit or any exception.
        /// </summary>
        public static bool UrunSubeTanimla(int Urun_Id, List<QStore> Sube)
        {
            try
            {
                // A fresh workspace, separate from AppServices.Workspace, so these adds and
                // deletes are persisted only by the commit below.
                var work = WorkspaceFactory.Create();
                List<TBL_URUN_SUBE_TANIMLARI> Stores = Dao.Query<TBL_URUN_SUBE_TANIMLARI>(w => w.Urun_Id == Urun_Id).ToList();
                foreach (QStore s in Sube)
                {
                    if (Stores.Where(w => w.Sube_Id == s.CompanyId).FirstOrDefault() == null)
                    {
                        TBL_URUN_SUBE_TANIMLARI AP = new TBL_URUN_SUBE_TANIMLARI();
                        AP.Sube_Id = s.CompanyId;
                        AP.Urun_Id = Urun_Id;
                        work.Add(AP);
                        // Appending the new link means a company repeated in Sube is not added
                        // twice.
                        Stores.Add(AP);
                    }
                }
                // The added links are also in Stores but match a requested company, so they are
                // never deleted. ToList fixes the set before deleting.
                foreach (TBL_URUN_SUBE_TANIMLARI s in Stores.Where(a => Sube.Where(r => r.CompanyId == a.Sube_Id).Count() == 0).ToList())
                {
                    work.Delete(s);
                }
                if (!work.CommitChanges())
                    return false;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "UrunSubeTanimla", "", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when no company has this Id or when an exception is logged; otherwise it
        /// returns the commit result.
        /// </summary>
        public static bool DeleteCompany(int Id)
        {
            try
            {
                TBL_SUBE company = ReadId(Id);
                if (company != null)
                {
                    AppServices.Workspace.Delete(company);
                    return AppServices.Workspace.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS DeleteCompany", "", true);
            }
            return false;
        }

        /// <summary>
        /// Updates an existing company when Id &gt; 0 matches a row, or creates one when Id is -1.
        /// Any other Id, such as 0 or an unmatched positive Id, stages nothing and still returns
        /// the CommitChanges result.
        /// </summary>
        public static bool SaveCompany(int Id, string CompanyName,
            string CompanyTitle,
            string CompanyAddress,
            int CompanyEId,
            string CompanySeries,
            string CompanyTaxNumber,
            string CompanyTaxName,
            string CompanyCity,
            string CompanyCity2,
            string CompanyWebAdress,
            string CompanyMersisNo,
            int? SorumlulukMerkezi_Id = null, int? FiyatTipi_Id = null, int? Depo_Id = null)
        {
            try
            {
                // The lookup is skipped for Id <= 0, so sube stays null and the -1 branch can run.
                TBL_SUBE sube = Id > 0 ? ReadId(Id) : null;
                if (sube != null)
                {
                    sube.Sube_Adi = CompanyName;
                    sube.Adres = CompanyAddress;
                    sube.EntegrasyonEvrakSeri = CompanySeries;
                    sube.EntegrasyonSubeKodu = CompanyEId;
                    sube.Unvan = CompanyTitle;
                    sube.VergiDairesi = CompanyTaxName;
                    sube.VergiNumarasi = CompanyTaxNumber;
                    sube.Il = CompanyCity;
                    sube.Ilce = CompanyCity2;
                    sube.WebAdresi = CompanyWebAdress;
                    sube.MersisNumarasi = CompanyMersisNo;
                    sube.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;
                    sube.Fiyat_Tipi_Id = FiyatTipi_Id;
                    sube.Depo_Id = Depo_Id;
                    // The fields are all set first, and only then is the entity passed to
                    // Workspace.Refresh, before the shared commit below.
                    AppServices.Workspace.Refresh(sube);
                }
                else if (Id == -1)
                {
                    LicenseResponse license = License.CheckLicense("CompanyModule");
                    // Creating a company needs an active non-demo license. Without one it returns
                    // false before any commit.
                    if (license.ActiveLicense && !license.DemoLicense)
                    {
                        sube = new TBL_SUBE();
                        sube.Sube_Adi = CompanyName;
                        sube.Adres = CompanyAddress;
                        sube.EntegrasyonEvrakSeri = CompanySeries;
                        sube.EntegrasyonSubeKodu = CompanyEId;
                        sube.Unvan = CompanyTitle;
                        sube.VergiDairesi = CompanyTaxName;
                        sube.VergiNumarasi = CompanyTaxNumber;
                        sube.Il = CompanyCity;
                        sube.Ilce = CompanyCity2;
                        sube.WebAdresi = CompanyWebAdress;
                        sube.MersisNumarasi = CompanyMersisNo;
                        sube.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;
                        sube.Fiyat_Tipi_Id = FiyatTipi_Id;
                        sube.Depo_Id = Depo_Id;
                        AppServices.Workspace.Add(sube);
                    }
                    else
                    {
                        return false;
                    }
                }
                return AppServices.Workspace.CommitChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS SaveCompany", null, true);
            }
            return false;
        }

        public static List<int> SubeKasaId()
        {
            // Kasa_Id values linked in TBL_SUBE_KASA to the logged-in user's Sube_Id; the result
            // is empty when there are no links.
            return Dao.Select<TBL_SUBE_KASA, int>(x => x.Kasa_Id, x => x.Sube_Id == AppServices.CurrentLoggedInUser.Sube_Id).ToList();
        }

        public static List<int> SubeDepoId()
        {
            // Depo_Id values linked in TBL_SUBE_DEPO to the logged-in user's Sube_Id, in the same
            // way as SubeKasaId.
            return Dao.Select<TBL_SUBE_DEPO, int>(x => x.Depo_Id, x => x.Sube_Id == AppServices.CurrentLoggedInUser.Sube_Id).ToList();
        }

    }
}
