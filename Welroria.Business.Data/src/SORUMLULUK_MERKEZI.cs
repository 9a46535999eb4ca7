/*
 * Reads, deletes, inserts and updates TBL_SORUMLULUK_MERKEZI rows through Dao queries and the
 * shared AppServices.Workspace. Reads project each row into QSorumlulukMerkeziClass and turn the
 * linked price type and account into their names. Writes take that shape back and look the names
 * up again to get FiyatTipi_Id and Cari_Id. Each write stages a change on the workspace and then
 * calls CommitChanges; a false return or any exception becomes HataMesaj on the response. Only the
 * list read checks the license.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Persistance.Data;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;

namespace Welroria.Business.Data
{
    public class SORUMLULUK_MERKEZI
    {
        /// <summary>
        /// Returns an empty list, not null, when the module has neither an active nor a demo
        /// license.
        /// </summary>
        public static List<QSorumlulukMerkeziClass> Getir(QSorumlulukMerkeziQuery sorumlulukMerkeziQuery = null)
        {
            var licenseCheck = License.CheckLicense("SorumlulukMerkeziModule");

            if (licenseCheck.ActiveLicense || licenseCheck.DemoLicense)
            {
                // Default filter, which matches every row with a positive Id.
                System.Linq.Expressions.Expression<Func<TBL_SORUMLULUK_MERKEZI, bool>> expression = (X => X.Id > 0);

                if (sorumlulukMerkeziQuery != null)
                {
                    if (sorumlulukMerkeziQuery.Cari_Id != null)
                    {
                        // This replaces the default filter instead of adding to it. For example,
                        // Cari_Id 5 keeps rows with Cari_Id 5 and rows linked to no account. A
                        // query whose Cari_Id is null keeps the default filter.
                        expression = (x => x.Cari_Id == sorumlulukMerkeziQuery.Cari_Id || x.Cari_Id == null);
                    }
                }

                // FiyatTipi and Cari are passed as extra selectors so the projection can read
                // their names. A missing link projects as "" rather than null.
                var sorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI>(expression, x => x.FiyatTipi, x => x.Cari)
                       .Select(x => new QSorumlulukMerkeziClass
                       {
                           SorumlulukMerkeziAdi = x.SorumlulukMerkeziAdi,
                           Id = x.Id,
                           FiyatTipi = x.FiyatTipi == null ? "" : x.FiyatTipi.FiyatTipi_Ad,
                           CariAdi = x.Cari == null ? "" : x.Cari.Unvan
                       }).ToList();

                return sorumlulukMerkezleri;
            }
            else
            {
                return new List<QSorumlulukMerkeziClass>();
            }
        }

        /// <summary>
        /// Skips both the license check and the Id &gt; 0 filter, and returns null when no row has
        /// this Id.
        /// </summary>
        public static QSorumlulukMerkeziClass Getir(int Id)
        {
            var sorumlulukMerkezi = Dao.Query<TBL_SORUMLULUK_MERKEZI>(x => x.Id == Id, x => x.FiyatTipi, x => x.Cari)
                       .Select(x => new QSorumlulukMerkeziClass
                       {
                           SorumlulukMerkeziAdi = x.SorumlulukMerkeziAdi,
                           Id = x.Id,
                           FiyatTipi = x.FiyatTipi == null ? "" : x.FiyatTipi.FiyatTipi_Ad,
                           CariAdi = x.Cari == null ? "" : x.Cari.Unvan
                       }).FirstOrDefault();

            return sorumlulukMerkezi;
        }

        /// <summary>
        /// A missing row and a failed commit each set a resource message. An exception is logged
        /// under Sil and its message is returned.
        /// </summary>
        public static RSorumlulukMerkeziYanit Sil(int Id)
        {
            var response = new RSorumlulukMerkeziYanit();

            response.HataMesaj = null;

            try
            {
                var seciliSorumlulukMerkezi = Dao.Query<TBL_SORUMLULUK_MERKEZI>(x => x.Id == Id).FirstOrDefault();

                if (seciliSorumlulukMerkezi != null)
                {
                    AppServices.Workspace.Delete<TBL_SORUMLULUK_MERKEZI>(seciliSorumlulukMerkezi);

                    if (!AppServices.Workspace.CommitChanges())
                    {
                        response.HataMesaj = Resources.ErrorMessage_DatabaseSaveError;
                    }
                }
                else
                {
                    response.HataMesaj = Resources.ErrorMessage_SorumlulukMerkeziTespitEdilemedi;
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, nameof(Sil));
                response.HataMesaj = ex.Message;
            }

            // Basarili depends only on HataMesaj, so every failure path must set a message.
            response.Basarili = response.HataMesaj == null;

            return response;
        }

        /// <summary>
        /// An Id above 0 updates the existing row; 0 or a negative Id inserts a new row without
        /// copying the Id. A null argument fails on the Id read inside the try, so it comes back as
        /// a failed response carrying the exception's message.
        /// </summary>
        public static RSorumlulukMerkeziYanit EkleVeGuncelle(QSorumlulukMerkeziClass SorumlulukMerkezi)
        {
            var response = new RSorumlulukMerkeziYanit
            {
                HataMesaj = null
            };

            try
            {
                if (SorumlulukMerkezi.Id > 0)
                {
                    var updateSorumlulukMerkezi = Dao.Query<TBL_SORUMLULUK_MERKEZI>(x => x.Id == SorumlulukMerkezi.Id).FirstOrDefault();

                    if (updateSorumlulukMerkezi != null)
                    {
                        updateSorumlulukMerkezi.SorumlulukMerkeziAdi = SorumlulukMerkezi.SorumlulukMerkeziAdi;
                        // The price type is matched by name ignoring case. An unknown, empty or
                        // null name clears the link.
                        updateSorumlulukMerkezi.FiyatTipi_Id = SorumlulukMerkezi.FiyatTipi != null && SorumlulukMerkezi.FiyatTipi.Length > 0 ? Dao.Query<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad.ToLower() == SorumlulukMerkezi.FiyatTipi.ToLower()).Select(x => (int?)x.Id).FirstOrDefault() : (int?)null;

                        // The account is matched by exact Unvan. An empty name leaves the existing
                        // Cari_Id unchanged instead of clearing it, and an unknown name clears it.
                        if (SorumlulukMerkezi.CariAdi != null && SorumlulukMerkezi.CariAdi.Length > 0)
                        {
                            // If several accounts share the Unvan, the first one returned is used.
                            updateSorumlulukMerkezi.Cari_Id = Dao.Select<TBL_CARI, int?>(r => r.Id, r => r.Unvan == SorumlulukMerkezi.CariAdi)
                                 .FirstOrDefault();
                        }

                        AppServices.Workspace.Refresh<TBL_SORUMLULUK_MERKEZI>(updateSorumlulukMerkezi);

                        if (!AppServices.Workspace.CommitChanges())
                        {
                            response.HataMesaj = Resources.ErrorMessage_DatabaseSaveError;
                        }
                    }
                    else
                    {
                        response.HataMesaj = Resources.ErrorMessage_SorumlulukMerkeziTespitEdilemedi;
                    }
                }
                else
                {
                    var newSorumlulukMerkezi = new TBL_SORUMLULUK_MERKEZI();

                    newSorumlulukMerkezi.SorumlulukMerkeziAdi = SorumlulukMerkezi.SorumlulukMerkeziAdi;
                    // Uses the same case-insensitive price type lookup as the update path, so an
                    // unknown name stores null.
                    newSorumlulukMerkezi.FiyatTipi_Id= SorumlulukMerkezi.FiyatTipi != null && SorumlulukMerkezi.FiyatTipi.Length > 0 ? Dao.Query<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad.ToLower() == SorumlulukMerkezi.FiyatTipi.ToLower()).Select(x => (int?)x.Id).FirstOrDefault() : (int?)null;

                    // Unlike the update path, an empty account name leaves Cari_Id at the new
                    // row's default, while an unknown name sets null.
                    if (SorumlulukMerkezi.CariAdi != null && SorumlulukMerkezi.CariAdi.Length > 0)
                    {
                        newSorumlulukMerkezi.Cari_Id = Dao.Select<TBL_CARI, int?>(r => r.Id, r => r.Unvan == SorumlulukMerkezi.CariAdi)
                             .FirstOrDefault();
                    }
                    AppServices.Workspace.Add<TBL_SORUMLULUK_MERKEZI>(newSorumlulukMerkezi);

                    if (!AppServices.Workspace.CommitChanges())
                    {
                        response.HataMesaj = Resources.ErrorMessage_DatabaseSaveError;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from both the update and the insert path are logged under "Ekle".
                Logger.WriteLog(ex, "Ekle");
                response.HataMesaj = ex.Message;
            }

            response.Basarili = response.HataMesaj == null;

            return response;
        }
    }
}
