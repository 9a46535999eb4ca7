/*
 * Manages the sizes (TBL_URUN_BEDEN rows) attached to a product: adding, listing, looking up,
 * deleting and reporting stock per size. Add and Delete stage changes on AppServices.Workspace and
 * persist them with CommitChanges, while the Get methods only read. The response classes carry an
 * ErrorMessage, and their Successful property is derived from it being null, so callers never set
 * success separately.
 */
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;

using System;
using System.Collections.Generic;
using System.Linq;
using Resources = Welroria.Localization.Properties.Resources;

namespace Welroria.Business.Data
{
    public class QBeden
    {
        public string Beden { get; set; }
    }

    public class RAddBedenResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful => ErrorMessage == null;
    }

    public class RBedenResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful => ErrorMessage == null;
        public List<QBeden> Bedenler { get; set; }
    }

    public class RBedenStokResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful => ErrorMessage == null;
        public List<QBedenStok> Bedenler { get; set; }
    }

    public class URUN_BEDENLER
    {
        /// <summary>
        /// Adds each requested size the product does not already have, so duplicates are skipped.
        /// If the request listed any sizes, the product's Beden field is set to "-1". All changes
        /// are written in one commit.
        /// </summary>
        public static RAddBedenResponse Add(AddBedenQuery bedenQuery)
        {
            var result = new RAddBedenResponse { ErrorMessage = null };

            try
            {
                foreach (var be in bedenQuery.Bedenler)
                {
                    var urunBeden = Dao.Query<TBL_URUN_BEDEN>(x => x.Beden == be.Beden && x.Urun_Id == bedenQuery.Urun_Id)
                        .FirstOrDefault();
                    if (urunBeden == null)
                    {
                        urunBeden = new TBL_URUN_BEDEN
                        {
                            Urun_Id = bedenQuery.Urun_Id,
                            Beden = be.Beden
                        };
                        AppServices.Workspace.Add(urunBeden);
                    }
                }

                if (bedenQuery.Bedenler.Count > 0)
                {
                    var product = Dao.Query<TBL_URUN>(x => x.Id == bedenQuery.Urun_Id).FirstOrDefault();
                    // Set whenever the request is non-empty, even if every size already existed.
                    product.Beden = "-1";
                    AppServices.Workspace.Refresh(product);
                }

                if (!AppServices.Workspace.CommitChanges())
                {
                    result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS Add", "", true);
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns the size text for a row Id, or null when no row matches.
        /// </summary>
        public static string GetBeden(int Id)
        {
            return Dao.Select<TBL_URUN_BEDEN, string>(x => x.Beden, x => x.Id == Id).FirstOrDefault();
        }

        /// <summary>
        /// Removes the product's size only if no product movement references it, and returns false
        /// otherwise. When no matching row exists it still commits and returns the commit result.
        /// </summary>
        public static bool Delete(string Beden, int ProductId)
        {
            var row = Dao.Query<TBL_URUN_BEDEN>(x => x.Urun_Id == ProductId && x.Beden == Beden).FirstOrDefault();

            if (row != null)
            {
                if (Dao.Count<TBL_URUN_HAREKET>(x => x.Beden_Id != null && x.Beden_Id == row.Id) <= 0)
                {
                    AppServices.Workspace.Delete(row);
                }
                else
                    return false;
            }

            return AppServices.Workspace.CommitChanges();
        }

        /// <summary>
        /// Returns the size row's Id, or 0 when no row matches, because FirstOrDefault on int
        /// yields 0.
        /// </summary>
        public static int GetId(string Beden, int ProductCode)
        {
            return Dao.Query<TBL_URUN_BEDEN, int>(x => x.Beden == Beden && x.Urun_Id == ProductCode, x => x.Id)
                .FirstOrDefault();
        }

        /// <summary>
        /// Lists the product's sizes. On an exception Bedenler stays null and the message is
        /// returned.
        /// </summary>
        public static RBedenResponse Get(GetBedenQuery bedenQuery)
        {
            var result = new RBedenResponse { ErrorMessage = null };

            try
            {
                result.Bedenler = Dao.Query<TBL_URUN_BEDEN, QBeden>(x => x.Urun_Id == bedenQuery.Urun_Id,
                            x => new QBeden { Beden = x.Beden }
                        ).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS GetBeden", "", true);
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Lists the product's sizes with their Ids and fills each one's Stok via
        /// URUNLER.GetStockAccount.
        /// </summary>
        public static RBedenStokResponse GetStok(GetBedenQuery bedenQuery)
        {
            var result = new RBedenStokResponse { ErrorMessage = null };

            try
            {
                result.Bedenler = Dao.Query<TBL_URUN_BEDEN, QBedenStok>(x => x.Urun_Id == bedenQuery.Urun_Id,
                    x => new QBedenStok
                    {
                        Id = x.Id,
                        Beden = x.Beden
                    }).ToList();

                // Loads the product's movement summary once and reuses it for every size.
                var Products = Dao.Query<TBL_URUN>(x => x.Id == bedenQuery.Urun_Id, x => x.Urun_Hareketleri_Ozet)
                    .FirstOrDefault();

                result.Bedenler.ForEach(x =>
                {
                    // Uses the requested Depo_Id, or the logged-in user's Depo_Id when it is null.
                    // Each call passes that size's Id.
                    x.Stok = URUNLER.GetStockAccount(null,bedenQuery.Depo_Id ?? AppServices.CurrentLoggedInUser.Depo_Id, Products, null, null,
                        -1, -1, x.Id, null);
                });
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS GetBeden", "", true);
                result.ErrorMessage = ex.Message;
            }

            return result;
        }
    }
}
