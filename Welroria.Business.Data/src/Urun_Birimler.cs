/*
 * Manages the product unit catalogue and each product's unit conversion rows through static
 * methods that query with Dao and stage writes on the shared AppServices.Workspace. Get, GetUnit,
 * Edit and Delete work on catalogue entries (TBL_URUN_BIRIM), while SaveUnit, DeleteUnit and both
 * GetProductUnit overloads work on the conversion rows (TBL_URUN_BIRIM_KAYITLARI), which refer to
 * catalogue entries by id. Each write method stages its changes and then calls CommitChanges once.
 * Failures come back in the response's ErrorMessage instead of being thrown: a false commit gives
 * the DB save error, and a caught exception gives its message and is logged. The read methods have
 * no try/catch, so their exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data;
using Welroria.Business.Types;
using Welroria.Business.Operation;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure;
using Welroria.Services.LoggingService;
using System.Runtime.Remoting.Messaging;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Business.Convert;
using Welroria.Services;
using Welroria.Services.ControlService;

namespace Welroria.Business.Data
{
    public class URUN_BIRIMLER
    {
        #region Unit Save

        /// <summary>
        /// Replaces all of a product's conversion rows. The existing rows are staged for deletion,
        /// one new row is staged per entry in Units, and everything is committed by a single
        /// CommitChanges. Without the ProductUnitModule licence nothing changes, and an error is
        /// returned only when Units is non-empty, so an empty list never reports a licence error.
        /// </summary>
        public static RProductUnitEditResponse SaveUnit(QProductUnitSaveQuery productUnitQuery)
        {
            RProductUnitEditResponse response = new RProductUnitEditResponse();

            try
            {
                if (License.CheckLicense("ProductUnitModule").ActiveLicense)
                {
                    // The whole catalogue is loaded once so each entry's name can be matched in
                    // memory instead of querying once per unit.
                    List<TBL_URUN_BIRIM> Birimler = Dao.Query<TBL_URUN_BIRIM>().ToList();
                    // Deletions are only staged here; they take effect with the additions at the
                    // commit below.
                    foreach (TBL_URUN_BIRIM_KAYITLARI kayit in Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(x => x.Urun_Id == productUnitQuery.ProductId).ToList())
                    {
                        AppServices.Workspace.Delete(kayit);
                    }
                    // The product's main unit becomes Birim2 of every new row; FirstOrDefault
                    // yields 0 when the product is not found.
                    int Anabirimid = Dao.Select<TBL_URUN, int>(x => x.Birim_Id, x => x.Id == productUnitQuery.ProductId).FirstOrDefault();
                    foreach (var unit in productUnitQuery.Units)
                    {
                        TBL_URUN_BIRIM_KAYITLARI birimkayit = new TBL_URUN_BIRIM_KAYITLARI();
                        // The match on BirimAdi is exact, and a name with no catalogue entry
                        // leaves Birim1_Id at 0.
                        birimkayit.Birim1_Id = Birimler.Where(x => x.BirimAdi == unit.BirimAdi).Select(x => x.Id).FirstOrDefault();
                        birimkayit.Birim2_Id = Anabirimid;
                        birimkayit.Urun_Id = productUnitQuery.ProductId;
                        // The entry's Miktar is stored as Payda against a fixed Pay of 1; for
                        // example, Miktar 12 gives Pay 1 and Payda 12, with Birim1 as the entry's
                        // unit and Birim2 as the main unit.
                        birimkayit.Pay = 1;
                        birimkayit.Payda = unit.Miktar;
                        // The price type is looked up by exact name only when one is given;
                        // otherwise FiyatTipi_Id keeps its default, and an unmatched name yields
                        // 0.
                        if (unit.FiyatTipi != null && unit.FiyatTipi.Length > 0)
                            birimkayit.FiyatTipi_Id = Dao.Select<TBL_CARI_FIYATTIPI, int>(x => x.Id, x => x.FiyatTipi_Ad == unit.FiyatTipi).FirstOrDefault();
                        AppServices.Workspace.Add<TBL_URUN_BIRIM_KAYITLARI>(birimkayit);
                    }
                    if (!AppServices.Workspace.CommitChanges())
                    {
                        response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                    }
                }
                else if (productUnitQuery.Units.Count > 0)
                {
                    response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_LicenseError;
                }
            }
            catch (Exception err)
            {
                response.ErrorMessage = err.Message;
                Logger.WriteLog(err, "SaveUnit");
            }

            return response;
        }
        #endregion
        #region Unit Delete


        /// <summary>
        /// Deletes a single conversion row by the row's own Id, not by a unit id. When no row has
        /// that Id, nothing is committed and the UnitNotWorking error is returned.
        /// </summary>
        public static RProductUnitEditResponse DeleteUnit(int Id)
        {
            RProductUnitEditResponse response = new RProductUnitEditResponse();
            try
            {
                var UnitDelete = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(x => x.Id == Id).FirstOrDefault();
                if (UnitDelete != null)
                {
                    AppServices.Workspace.Delete(UnitDelete);
                    if (!AppServices.Workspace.CommitChanges())
                    {
                        response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_UnitNotWorking;
                }
            }
            catch (Exception err)
            {
                Logger.WriteLog(err, "DeleteUnit");
                response.ErrorMessage = err.Message;
            }

            return response;
        }

        #endregion
        #region Get Unit of Products

        /// <summary>
        /// Lists a product's conversion rows with the ids turned back into names. The unit names
        /// come from the catalogue loaded in memory and are null when an id has no match. The price
        /// type name is fetched with one query per row and is an empty string when the row has no
        /// price type.
        /// </summary>
        public static List<QProductUnit> GetProductUnit(int productId)
        {
            List<TBL_URUN_BIRIM> Birimler = Dao.Query<TBL_URUN_BIRIM>().ToList();
            return Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(x => x.Urun_Id == productId).Select(x => new QProductUnit()
            {
                FiyatTipi = (x.FiyatTipi_Id != null ? Dao.Select<TBL_CARI_FIYATTIPI, string>(r => r.FiyatTipi_Ad, r => r.Id == x.FiyatTipi_Id).FirstOrDefault() : ""),
                Pay = x.Pay,
                Id = x.Id,
                BirimAdi = (Birimler.Where(r => r.Id == x.Birim1_Id).Select(r => r.BirimAdi)).FirstOrDefault(),
                Miktar = x.Payda,
                AnaBirimAdi = Birimler.Where(r => r.Id == x.Birim2_Id).Select(r => r.BirimAdi).FirstOrDefault()
            }).ToList();
        }

        /// <summary>
        /// Finds the product's row whose Birim1_Id equals unitId, so unitId is a catalogue unit id
        /// and not a row id. It returns null when there is no such row, and the price type name is
        /// filled in only after the row is found.
        /// </summary>
        public static QProductUnit GetProductUnit(int productId, int unitId)
        {
            var row = Dao.Select<TBL_URUN_BIRIM_KAYITLARI, QProductUnit>(x => new QProductUnit()
           {
               FiyatTipi_Id = x.FiyatTipi_Id,
               Pay = x.Pay,
               Id = x.Id,
               Miktar = x.Payda
           }, x => x.Urun_Id == productId && x.Birim1_Id == unitId).FirstOrDefault();
            if (row != null)
                row.FiyatTipi = row.FiyatTipi_Id != null ? Dao.Select<TBL_CARI_FIYATTIPI, string>(r => r.FiyatTipi_Ad, r => r.Id == row.FiyatTipi_Id).FirstOrDefault() : "";
            return row;
        }
        #endregion
        #region Get Units

        /// <summary>
        /// A null or empty birimAd leaves the filter null; any other value is matched exactly and
        /// case-sensitively against BirimAdi.
        /// </summary>
        public static List<ViewBirim> Get(string birimAd = "")
        {
            System.Linq.Expressions.Expression<Func<TBL_URUN_BIRIM, bool>> expression = null;
            if (Translate.NullToString(birimAd).Length > 0)
                expression = x => x.BirimAdi == birimAd;
            return Dao.Query(expression).Select(x => new ViewBirim()
            {
                Yuvarlama_Dakika = x.Yuvarlama_Dakika,
                EFatura_BirimAdi = x.EFatura_BirimAdi,
                Id = x.Id,
                BirimAdi = x.BirimAdi,
                MiktarSor = x.MiktarSor,
                FiyatSor = x.Fiyat_Sor ?? false
            }).ToList();
        }
        #endregion

        /// <summary>
        /// Returns null when no catalogue unit has this Id; the mapping is the same as in Get.
        /// </summary>
        public static ViewBirim GetUnit(int Id)
        {
            return Dao.Query<TBL_URUN_BIRIM>(x => x.Id == Id).Select(x => new ViewBirim()
            {
                Yuvarlama_Dakika = x.Yuvarlama_Dakika,
                EFatura_BirimAdi = x.EFatura_BirimAdi,
                Id = x.Id,
                BirimAdi = x.BirimAdi,
                MiktarSor = x.MiktarSor,
                FiyatSor = x.Fiyat_Sor ?? false
            }).FirstOrDefault();
        }


        #region DeleteUnit
        /// <summary>
        /// Deletes a catalogue unit. CommitChanges runs even when the Id matches nothing, so an
        /// unknown Id gives an error only if that commit fails. Conversion rows that point at the
        /// unit are not touched here.
        /// </summary>
        public static RProductUnitDelete Delete(int Id)
        {
            RProductUnitDelete response = new RProductUnitDelete();
            try
            {
                var UnitDelete = Dao.Query<TBL_URUN_BIRIM>(x => x.Id == Id).FirstOrDefault();
                if (UnitDelete != null)
                {
                    AppServices.Workspace.Delete<TBL_URUN_BIRIM>(UnitDelete);
                }
                if (!AppServices.Workspace.CommitChanges())
                {
                    response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                }
            }
            catch (Exception err)
            {
                Logger.WriteLog(err, "DeleteUnit");
                response.ErrorMessage = err.Message;
            }

            return response;
        } 
        #endregion

        #region Edit
        /// <summary>
        /// Updates or inserts a catalogue unit. A positive Id that matches an existing unit goes
        /// down the update path and needs the Guncelle permission. Any other Id, including a
        /// positive one with no match, goes down the insert path and needs Ekle. Both paths reject
        /// a name that another unit already has, ignoring case.
        /// </summary>
        public static RProductUnitEditResponse Edit(QProductUnitEdit UnitQuery)
        {
            RProductUnitEditResponse response = new RProductUnitEditResponse();
            try
            {
                var Unit = UnitQuery.Unit;
                var BirimInfo = Unit.Id > 0 ? Dao.Query<TBL_URUN_BIRIM>(x => x.Id == Unit.Id).FirstOrDefault() : null;
                if (BirimInfo != null)
                {
                    if (PermissionService.OlcuBirimYonetim.Value.Guncelle)
                    {
                        // The unit's own row is excluded from the count. For example, if unit 5 is
                        // named "kg", renaming it to "Kg" is accepted, but if unit 7 is named
                        // "kg", renaming unit 5 to "KG" returns the duplicate name error.
                        if (Dao.Count<TBL_URUN_BIRIM>(x => x.BirimAdi.ToLower() == UnitQuery.Unit.BirimAdi.ToLower() && x.Id != Unit.Id) == 0)
                        {
                            // The name, the quantity and price flags, the e-invoice unit name and
                            // the rounding minutes are all overwritten from the request, so any
                            // field the caller leaves unset is stored as-is.
                            BirimInfo.BirimAdi = Unit.BirimAdi;
                            BirimInfo.MiktarSor = Unit.MiktarSor;
                            BirimInfo.Fiyat_Sor = Unit.FiyatSor;
                            BirimInfo.EFatura_BirimAdi = Unit.EFatura_BirimAdi;
                            BirimInfo.Yuvarlama_Dakika = Unit.Yuvarlama_Dakika;
                            AppServices.Workspace.Refresh<TBL_URUN_BIRIM>(BirimInfo);
                            if (!AppServices.Workspace.CommitChanges())
                            {
                                response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                            }
                        }
                        else
                        {
                            response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_UnitNameDuplicate;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    }
                }
                else
                {
                    if (PermissionService.OlcuBirimYonetim.Value.Ekle)
                    {
                        // On insert no row is excluded, so any existing name that differs only in
                        // case blocks the new unit.
                        if (Dao.Count<TBL_URUN_BIRIM>(x => x.BirimAdi.ToLower() == UnitQuery.Unit.BirimAdi.ToLower()) == 0)
                        {
                            BirimInfo = new TBL_URUN_BIRIM();
                            BirimInfo.Fiyat_Sor = Unit.FiyatSor;
                            BirimInfo.BirimAdi = Unit.BirimAdi;
                            BirimInfo.MiktarSor = Unit.MiktarSor;
                            BirimInfo.EFatura_BirimAdi = Unit.EFatura_BirimAdi;
                            BirimInfo.Yuvarlama_Dakika = Unit.Yuvarlama_Dakika;
                            // The new unit's Id is not set here; it is left to the workspace and
                            // the database.
                            AppServices.Workspace.Add<TBL_URUN_BIRIM>(BirimInfo);
                            if (!AppServices.Workspace.CommitChanges())
                            {
                                response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                            }
                        }
                        else
                        {
                            response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_UnitNameDuplicate;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    }
                }
            }
            catch (Exception err)
            {
                response.ErrorMessage = err.Message;
                Logger.WriteLog(err, "UnitEdit");
            }

            return response;
        }

        #endregion
    }
}
