/*
 * Manages the installment options attached to a safe account, stored as TBL_KASA_TAKSIT rows that
 * are deactivated instead of deleted. KasaTaksitler lists the active rows of one account in the
 * branch. Sil switches a row's Aktif flag off. Kaydet checks permissions and duplicate installment
 * counts for every submitted row before changing anything: row changes are queued as actions and
 * run only if no row failed, then all are committed once. The first failing row stops the loop and
 * discards every queued change.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public class KASA_TAKSIT
    {
        /// <summary>
        /// Returns an empty list when the account has no active installments; null only when the
        /// query throws.
        /// </summary>
        public static List<QTaksit> KasaTaksitler(int KasaId)
        {
            try
            {
                return Dao.Query<TBL_KASA_TAKSIT>(Dao.And<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>(), x => x.Kasa_Id == KasaId && x.Aktif)).Select(x => new QTaksit
                {
                    Id = x.Id,
                    GiderKomisyonOran = x.Komisyon_Gider,
                    Taksit = x.Taksit,
                    TaksitAdi = x.Taksit_Adi
                }).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Kasataksitler", "", true);
            }
            return null;
        }

        public static QTaksitResponse Sil(QTaksitDeleteData data)
        {
            QTaksitResponse response = new QTaksitResponse();
            response.ErrorMessage = null;
            try
            {
                if (PermissionService.KasaTaksitYonetim.Value.Sil)
                {
                    TBL_KASA_TAKSIT Taksit = Dao.Query<TBL_KASA_TAKSIT>(x => x.Id == data.Taksit.Id, new Expression<Func<TBL_KASA_TAKSIT, object>>[0]).FirstOrDefault();
                    if (Taksit != null)
                    {
                        // The row stays in the table with Aktif off. The Aktif filters in
                        // KasaTaksitler and in Kaydet's duplicate counts then ignore it.
                        Taksit.Aktif = false;
                        AppServices.Workspace.Refresh<TBL_KASA_TAKSIT>(Taksit);
                        if (!AppServices.Workspace.CommitChanges())
                            response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                    }
                    else
                        response.ErrorMessage = Resources.ErrorMessage_TaksitTespitEdilemedi;
                }
                else
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Sil", "", true);
                response.ErrorMessage = ex.Message;
            }
            response.Successful = response.ErrorMessage == null;
            return response;
        }

        public static QTaksitResponse Kaydet(QTaksitSaveData data)
        {
            QTaksitResponse response = new QTaksitResponse();
            response.ErrorMessage = null;
            try
            {
                List<Action> degisiklikler = new List<Action>();
                foreach (QTaksit row in data.Taksitler)
                {
                    // A row whose Id matches no stored row is treated as new and needs the add
                    // permission; a match needs the update permission.
                    TBL_KASA_TAKSIT taksit = Dao.Query<TBL_KASA_TAKSIT>(x => x.Id == row.Id, new Expression<Func<TBL_KASA_TAKSIT, object>>[0]).FirstOrDefault();
                    if (taksit == null)
                    {
                        if (PermissionService.KasaTaksitYonetim.Value.Ekle)
                        {
                            // Rejects a new row when the same account already has an active row
                            // with the same Taksit count in the branch.
                            int mevcutSayi = Dao.Count<TBL_KASA_TAKSIT>(Dao.And<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>(), x => x.Kasa_Id == data.KasaId && x.Taksit == row.Taksit && x.Aktif));
                            if (mevcutSayi == 0)
                            {
                                TBL_KASA_TAKSIT entity = new TBL_KASA_TAKSIT
                                {
                                    Kasa_Id = data.KasaId,
                                    Komisyon_Gelir = 0.0,
                                    Komisyon_Gider = row.GiderKomisyonOran,
                                    Minimum_Tutar = 0.0,
                                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                                    Taksit = row.Taksit,
                                    Taksit_Adi = row.TaksitAdi,
                                    Aktif = true
                                };
                                // The entity is declared inside the loop, so each queued action
                                // adds its own instance.
                                degisiklikler.Add(() => AppServices.Workspace.Add(entity));
                                // Skips the error assignment below; reaching it means the
                                // duplicate check failed.
                                continue;
                            }
                            response.ErrorMessage = Resources.ErrorMessage_AktifKullanilanTaksitMevcut;
                            break;
                        }
                        else
                        {
                            response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                            break;
                        }
                    }
                    else if (PermissionService.KasaTaksitYonetim.Value.Guncelle)
                    {
                        // Copies the values into locals, so the count expression captures plain
                        // values rather than the entity.
                        var taksitId = taksit.Id;
                        var taksitKasaId = taksit.Kasa_Id;
                        // Excludes the row itself, so saving it with its current Taksit count is
                        // no conflict. The row's stored Kasa_Id is used, not data.KasaId.
                        int digerSayi = Dao.Count<TBL_KASA_TAKSIT>(Dao.And<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>(), x => x.Id != taksitId && x.Kasa_Id == taksitKasaId && x.Taksit == row.Taksit && x.Aktif));
                        if (digerSayi != 0)
                        {
                            response.ErrorMessage = Resources.ErrorMessage_AktifKullanilanTaksitMevcut;
                            break;
                        }
                        // Deferred until all rows pass. Setting Aktif to true also reactivates a
                        // previously deleted row.
                        degisiklikler.Add(() =>
                        {
                            taksit.Komisyon_Gider = row.GiderKomisyonOran;
                            taksit.Taksit_Adi = row.TaksitAdi;
                            taksit.Taksit = row.Taksit;
                            taksit.Aktif = true;
                            AppServices.Workspace.Refresh<TBL_KASA_TAKSIT>(taksit);
                        });
                    }
                    else
                    {
                        response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                        break;
                    }
                }
                // Runs the queued changes only after the loop ends with no error, so a partly
                // valid batch leaves the workspace untouched.
                if (response.ErrorMessage == null)
                    degisiklikler.ForEach(d => d());
                // A single commit covers every queued add and update together.
                if (response.ErrorMessage == null && !AppServices.Workspace.CommitChanges())
                    response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
            }
            catch (Exception ex)
            {
                response.ErrorMessage = ex.Message;
                Logger.WriteLog(ex, "Kaydet", "", true);
            }
            response.Successful = response.ErrorMessage == null;
            return response;
        }
    }
}
