/*
 * Deletes a product found by its stock code, and sets a product active or inactive. Delete counts
 * the product's movement rows. It removes one special leftover row if it can, and only deletes the
 * product once no movement rows remain. If that first commit fails, it queues the product's
 * dependent rows keyed by its Id and commits again. Both methods report the outcome through
 * ProductCommitResult.
 */
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        public static ProductCommitResult Delete(string StokKod)
        {
            // With no matching StokKod, FirstOrDefault yields 0, so the later queries run against
            // Urun_Id 0.
            int ProductId = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == StokKod).FirstOrDefault();
            int productMovement = Dao.Count<TBL_URUN_HAREKET>(x => x.Urun_Id == ProductId);
            if (productMovement == 1)
            {
                // Only a movement with zero Evrak_Miktar qualifies for removal; otherwise the Id
                // comes back 0 and the check below skips it.
                var ProductMovementDocumentId = Dao.Select<TBL_URUN_HAREKET, int>(x => x.Evrak_Id, x => x.Urun_Id == ProductId && x.Evrak_Miktar == 0).FirstOrDefault();
                if (ProductMovementDocumentId > 0)
                {
                    if (Dao.Select<TBL_EVRAK, int>(r => r.Evrak_Tipi, r => r.Id == ProductMovementDocumentId).FirstOrDefault() == 9)
                    {
                        AppServices.Workspace.Delete<TBL_URUN_HAREKET>(x => x.Urun_Id == ProductId && x.Evrak_Miktar == 0);
                        AppServices.Workspace.CommitChanges();
                        // Recounting after the commit lets the product deletion run only if the
                        // row really went away. A row with nonzero quantity or another document
                        // type leaves the count at 1, and the method returns false.
                        productMovement = Dao.Count<TBL_URUN_HAREKET>(x => x.Urun_Id == ProductId);
                    }
                }
            }
            if (productMovement == 0)
            {
                AppServices.Workspace.Delete<TBL_URUN>(x => x.StokKod == StokKod);
                if (AppServices.Workspace.CommitChanges())
                {
                    return new ProductCommitResult { Successful = true };
                }
                else
                {
                    // These dependent rows are queued together with the product row, so one
                    // CommitChanges call carries the whole set.
                    AppServices.Workspace.Delete<TBL_URUN_HIZLITUS>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_VARYASYON>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_HIZLITUS>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_BEDEN>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_DEPO_STOK_DETAY>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_BIRIM_KAYITLARI>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_LOTPARTI>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN_BARKOD>(x => x.Urun_Id == ProductId);
                    AppServices.Workspace.Delete<TBL_URUN>(x => x.StokKod == StokKod);
                    if (AppServices.Workspace.CommitChanges())
                    {
                        return new ProductCommitResult { Successful = true };
                    }
                    else
                    {
                        return new ProductCommitResult { Successful = false };
                    }
                }
            }
            // Reached whenever movement rows remain, for example two movements, or one that failed
            // the conditions above.
            return new ProductCommitResult { Successful = false };
        }
        public static ProductCommitResult Passive(string Stokkod, bool passive = false)
        {
            var urun = Dao.SingleWithCache<TBL_URUN>(x => x.StokKod == Stokkod);
            if (urun == null)
            {
                return new ProductCommitResult { Successful = false };
            }
            // Aktif is the inverse of passive, so a call that leaves passive at its default of
            // false sets Aktif to true.
            urun.Aktif = !passive;
            urun.GuncellemeTarih = DateTime.Now;
            urun.GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
            // The changed cached entity is handed to the workspace before committing.
            AppServices.Workspace.Refresh<TBL_URUN>(urun);
            if (AppServices.Workspace.CommitChanges())
            {
                return new ProductCommitResult { Successful = true };
            }
            else { return new ProductCommitResult { Successful = false }; }
        }
    }
}
