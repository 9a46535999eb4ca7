/*
 * Manages price lists and the discount and markup rates that product groups have for each of them.
 * Read, Add and Delete handle the lists themselves; Add and Delete check a "PriceList" license and
 * permission flags, and report through a response whose Successful flag follows from whether an
 * error message was set. GetirGrupveFiyatListesiBazliIskontoOran builds a grid with one row per
 * group and one column per formula-free list. GrupFiyatListesiBazliIskontoKaydet reads that grid
 * back, matching rows by group name and columns by header, writes discount or markup rows, and
 * recomputes automatic product prices from the net purchase price.
 * GrupFiyatListesiBazliUrunIskontoKaydet applies a group's markups to one product, and
 * GetirGrupIskonto returns a group's discount rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;

using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data;
using Welroria.Services.LoggingService;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Infrastructure;
using Newtonsoft.Json;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Business.Convert;

namespace Welroria.Business.Data
{
    public class CARI_FIYAT_TIPLERI
    {
        /// <summary>
        /// Projects every price type into a QPriceList, then drops each list whose permission,
        /// looked up under a key formatted from LocalSettings.FiyatTipiYetkiFormat and the list
        /// name, lacks Incele. The result is empty when there are no lists or none may be
        /// inspected.
        /// </summary>
        public static List<QPriceList> Read()
        {
            var fiyatTipiList = Dao.Query<TBL_CARI_FIYATTIPI>().Select(x => new QPriceList
            {
                PriceFormula = x.FiyatFormul,
                PriceName = x.FiyatTipi_Ad,
                Id = x.Id,
                DiscountRate=x.Indirim_Oran
            }).ToList();

            //Yetkili bakiliyor

            List<string> yetkisizAd = new List<string>();

            foreach (QPriceList item in fiyatTipiList)
            {
                // The key depends only on the name, so lists sharing a name get the same
                // permission result. The two -1 arguments are passed as they stand.
                if (!Services.PermissionService.GetPermission(string.Format(LocalSettings.FiyatTipiYetkiFormat, item.PriceName), -1, -1).Value.Incele)
                {
                    yetkisizAd.Add(item.PriceName);
                }
            }

            if (yetkisizAd.Count > 0)

            {
                // Filtering by name rather than by id removes every list that carries a rejected
                // name.
                fiyatTipiList = fiyatTipiList.Where(a => !yetkisizAd.Contains(a.PriceName)).ToList();
            }

            return fiyatTipiList;
        }

        /// <summary>
        /// Updates the list when Id is positive and inserts a new one otherwise; both paths need
        /// the Ekle flag of FiyatListeYonetim. The name length is checked before permission, and
        /// every failure is returned as ErrorMessage rather than thrown.
        /// </summary>
        public static QPriceResponse Add(QPriceList priceList)
        {
            QPriceResponse result = new QPriceResponse();
            // Starts as success; the check after the branches turns it false whenever any branch
            // has set a message.
            result.Successful = true;
            result.ErrorMessage = null;

            try
            {
                var licenseResponse = License.CheckLicense("PriceList");

                if (licenseResponse.ActiveLicense)
                {

                    // For example "AB" is rejected and "ABC" passes. A null PriceName throws here
                    // and ends up in the catch block, whose message is returned.
                    if (priceList.PriceName.Length < 3)
                    {
                        result.ErrorMessage = "Fiyat liste ismi 3 haneden küçük olamaz";
                    }

                    else if (priceList.Id > 0)

                        if (PermissionService.FiyatListeYonetim.Value.Ekle)
                        {
                            // An Id that matches no row gives the not-found message and nothing is
                            // written.
                            var entity = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.Id == priceList.Id).FirstOrDefault();

                            if (entity == null)
                            {
                                result.ErrorMessage = "Fiyat tipi tespit edilemedi";
                            }
                            else
                            {
                                entity.FiyatTipi_Ad = priceList.PriceName;
                                entity.Indirim_Oran = priceList.DiscountRate;
                                entity.FiyatFormul = priceList.PriceFormula;

                                // Refresh followed by CommitChanges is the pattern every update in
                                // this file uses to write a changed entity.
                                AppServices.Workspace.Refresh(entity);
                                AppServices.Workspace.CommitChanges();
                            }

                        }
                        else
                        {
                            result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                        }

                    else if (PermissionService.FiyatListeYonetim.Value.Ekle)


                    {
                        var entity = new TBL_CARI_FIYATTIPI();
                        entity.FiyatTipi_Ad = priceList.PriceName;
                        entity.Indirim_Oran = priceList.DiscountRate;
                        // A new list is tied to the logged-in user's branch; updates leave Sube_Id
                        // as it was.
                        entity.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                        entity.FiyatFormul = priceList.PriceFormula;
                        AppServices.Workspace.Add(entity);
                        AppServices.Workspace.CommitChanges();
                    }
                    else
                    {
                        result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    }

                }
                else
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_LicenseError;
                }

                if (result.ErrorMessage != null)
                {
                    result.Successful = false;
                }
            }
            catch (Exception ex)
            {
                // Logged under the method name, then returned as the message with Successful
                // false.
                Logger.WriteLog(ex, "Add");
                result.ErrorMessage = ex.Message;
                result.Successful = false;
            }
            return result;
        }

        /// <summary>
        /// Deletes one price list by Id when Id is positive, otherwise by a case-insensitive name
        /// match. It needs an active license and the Sil flag, in that order. Each failure comes
        /// back as ErrorMessage.
        /// </summary>
        public static QPriceResponse Delete(QPriceList priceType)
        {
            QPriceResponse result = new QPriceResponse();
            result.Successful = true;
            result.ErrorMessage = null;

            try
            {
                var licenseResponse = License.CheckLicense("PriceList");

                if (licenseResponse.ActiveLicense)
                {
                    if (PermissionService.FiyatListeYonetim.Value.Sil)
                    {
                        if (priceType.Id > 0)
                        {
                            // An Id with no row gives the not-found message; nothing is deleted.
                            var entity = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.Id == priceType.Id).FirstOrDefault();

                            if (entity == null)
                            {
                                result.ErrorMessage = "Silinecek fiyat tipi bulunamadı";
                            }
                            else
                            {
                                AppServices.Workspace.Delete(entity);
                                AppServices.Workspace.CommitChanges();
                            }
                        }
                        else
                        {
                            // Both the stored and the given name are lowered before comparison.
                            var entity = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad.ToLower() == priceType.PriceName.ToLower()).FirstOrDefault();
                            // When several lists share the name, only the first one the query
                            // returns is deleted.
                            if (entity == null)
                            {
                                result.ErrorMessage = "Silinecek fiyat tipi bulunamadı";
                            }
                            else
                            {
                                AppServices.Workspace.Delete(entity);
                                AppServices.Workspace.CommitChanges();
                            }
                        }   
                    }
                    else
                    {
                        result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    }
                }
                else
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_LicenseError;
                }

                if (result.ErrorMessage != null)
                {
                    result.Successful = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Delete");
                result.ErrorMessage = ex.Message;
                result.Successful = false;
            }

            return result;
        }

        /// <summary>
        /// Builds a DataTable grid of group rows against price-list columns. Fiyat_Turu 0 fills
        /// cells from discount rows, and 1 fills them from markup rows, which needs the Incele flag
        /// of GrupBazliKarOrani. Other values leave the cells unset. Lists that have a formula are
        /// left out, and AnaGrubaGoreIskonto limits the rows to top-level groups.
        /// </summary>
        public static RGrupFiyatListesiBazliIskonto GetirGrupveFiyatListesiBazliIskontoOran(QGetirGrupveFiyatListesiBazliIskontoOran grupveFiyatListesiBazliIskontoOran)
        {
            RGrupFiyatListesiBazliIskonto result = new RGrupFiyatListesiBazliIskonto();
            result.ErrorMessage = null;
            try
            {
                if (grupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 1)
                {
                    // The permission check applies only to markups; discounts are returned without
                    // one.
                    var grupKarPermission = PermissionService.GrupBazliKarOrani;
                    if (!grupKarPermission.Value.Incele)
                    {
                        result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                        return result;
                    }
                }

                // The default filter takes every group with a positive id.
                Expression<Func<TBL_URUN_GRUP, bool>> queryUrunGrup = x => x.Id > 0;

                if (grupveFiyatListesiBazliIskontoOran.AnaGrubaGoreIskonto)
                {
                    // Top-level groups are those with no parent (Ust_Grup_Id null).
                    queryUrunGrup = x => x.Ust_Grup_Id == null;
                }

                var urunGruplari = Dao.Query<TBL_URUN_GRUP>(queryUrunGrup).ToList();
                // Lists with a formula have no stored rates, so they get no column here and are
                // not matched when saving.
                var fiyatTipiListesi = Dao.Query<TBL_CARI_FIYATTIPI>(a => a.Id > 0 && (a.FiyatFormul == null || a.FiyatFormul.Length== 0) ).ToList();
                // Only the rate source for the requested Fiyat_Turu is loaded; the other stays an
                // empty list so the lookups below find nothing.
                var iskontolar = grupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 0 ? Dao.Query<TBL_URUN_GRUP_INDIRIM>(a => a.Id > 0).ToList() : new List<TBL_URUN_GRUP_INDIRIM>();
                var grupveFiyatListesiBazliKarList = grupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 1 ? Dao.Query<TBL_CARI_FIYATTIPI_ORAN>(a => a.Id > 0).ToList() : new List<TBL_CARI_FIYATTIPI_ORAN>();

                DataTable tablo = new DataTable();
                // Column 0 holds the group name and columns from 1 follow the price list order;
                // the save method relies on this layout. A list whose name an earlier one has is
                // headed by its name and id, as the save method reads it.
                tablo.Columns.Add("Grup Adı");

                foreach (var item in fiyatTipiListesi)
                {
                    // For example, two lists named "Retail" with ids 4 and 9 give the columns
                    // "Retail" and "Retail (9)", which the save method parses back to id 9.
                    tablo.Columns.Add(item.FiyatTipi_Ad != null && tablo.Columns.Contains(item.FiyatTipi_Ad) ? item.FiyatTipi_Ad + " (" + item.Id + ")" : item.FiyatTipi_Ad);
                }

                foreach (var ug in urunGruplari)
                {
                    var rw = tablo.NewRow();
                    rw.BeginEdit();
                    // The group is identified only by its name here, so when the grid is saved,
                    // groups that share a name resolve to the first one found.
                    rw[0] = ug.Grup_isim;
                    int col = 1;

                    foreach (var ft in fiyatTipiListesi)
                    {
                        if (grupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 0)
                        {
                            // FirstOrDefault on an int yields 0 when no discount row exists, so
                            // missing rates show as 0. Cells are text columns, so the value is
                            // stored as text.
                            rw[col] = iskontolar.Where(a => a.Fiyat_Tipi_Id == ft.Id && a.Grup_Id == ug.Id).Select(a => a.Indirim_Oran).FirstOrDefault();
                        }

                        if (grupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 1)
                        {
                            // Missing markup rows likewise show as 0.
                            rw[col] = grupveFiyatListesiBazliKarList.Where(a => a.Fiyat_Tipi_Id == ft.Id && a.Grup_Id == ug.Id).Select(a => a.Oran).FirstOrDefault();
                        }

                        // col advances in the same order the columns were added, keeping each cell
                        // under its list's header.
                        col += 1;
                    }

                    rw.EndEdit();

                    tablo.Rows.Add(rw);
                }

                result.Rapor = tablo;

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetirGrupveFiyatListesiBazliIskontoOran", "", true);
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Writes an edited grid back. It loads all groups, formula-free lists and the existing
        /// rates of the chosen kind, then walks every cell in one workspace. Discount cells
        /// (Fiyat_Turu 0) insert, update or delete group discount rows and copy the value to direct
        /// child groups. Other cells do the same for markup rows under separate Ekle, Guncelle and
        /// Sil checks, then recompute the automatic prices of the group's products. A final commit
        /// writes whatever is still pending.
        /// </summary>
        public static RGrupFiyatListesiBazliIskontoKaydet GrupFiyatListesiBazliIskontoKaydet(QGrupFiyatListesiBazliIskontoKaydet grupFiyatListesiBazliIskontoKaydet)
        {
            RGrupFiyatListesiBazliIskontoKaydet result = new RGrupFiyatListesiBazliIskontoKaydet();
            result.ErrorMessage = null;
            try
            {
                var urunGruplari = Dao.Query<TBL_URUN_GRUP>(a => a.Id > 0).ToList();
                var fiyatTipiListesi = Dao.Query<TBL_CARI_FIYATTIPI>(a => a.Id > 0 && (a.FiyatFormul == null || a.FiyatFormul.Length == 0) ).ToList();
                var iskontolar = grupFiyatListesiBazliIskontoKaydet.Fiyat_Turu == 0 ? Dao.Query<TBL_URUN_GRUP_INDIRIM>(a => a.Id > 0).ToList() : new List<TBL_URUN_GRUP_INDIRIM>();
                var grupveFiyatListesiBazliKarList = grupFiyatListesiBazliIskontoKaydet.Fiyat_Turu == 1 ? Dao.Query<TBL_CARI_FIYATTIPI_ORAN>(a => a.Id > 0).ToList() : new List<TBL_CARI_FIYATTIPI_ORAN>();
                var Tablo = grupFiyatListesiBazliIskontoKaydet.Tablo;

                // A fresh workspace, not AppServices.Workspace, holds every change made by this
                // method.
                var wrksp = WorkspaceFactory.Create();

                foreach (DataRow row in Tablo.Rows)
                {
                    // A row whose name matches no group gets Grup_Id 0.
                    int Grup_Id = urunGruplari.Where(a => a.Grup_isim == row[0].ToString()).Select(a => a.Id).FirstOrDefault();

                    //X Kolonu

                    for (int i = 1; i < Tablo.Columns.Count; i++)
                    {
                        // Each column after the first is matched to a price list by its header,
                        // which is the list name, or name and id, written by the read method; an
                        // unmatched header yields id 0.
                        int Fiyat_Liste_Id = fiyatTipiListesi.Where(a => a.FiyatTipi_Ad == Tablo.Columns[i].ColumnName || a.FiyatTipi_Ad + " (" + a.Id + ")" == Tablo.Columns[i].ColumnName).Select(a => a.Id).FirstOrDefault();

                        //Kolon 1'den itbaren başlıyor

                        //Ürüne bağlı eğer fiyat listesi varsa update yoksa insert.

                        bool isUpdate = false;

                        // Only Fiyat_Turu 0 takes the discount path; any other value goes to the
                        // markup path.
                        if (grupFiyatListesiBazliIskontoKaydet.Fiyat_Turu == 0)
                        {
                            var iskUp = iskontolar.Where(a => a.Grup_Id == Grup_Id && a.Fiyat_Tipi_Id == Fiyat_Liste_Id).FirstOrDefault();
                            // Discounts are whole percentages, so the cell text is converted to an
                            // int.
                            int yuzde = Translate.ToInt(row[i].ToString());
                            if (iskUp != null)
                            {
                                // An unchanged value is skipped unless TumunuGuncelle forces every
                                // existing row to be rewritten.
                                if (yuzde != iskUp.Indirim_Oran || grupFiyatListesiBazliIskontoKaydet.TumunuGuncelle)
                                {
                                    iskUp.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                    iskUp.Grup_Id = Grup_Id;
                                    iskUp.Indirim_Oran = yuzde;
                                    iskUp.Sube_Id = AppServices.AktifSube.Id;

                                    // A value of 0 or below removes the existing discount row
                                    // instead of storing it.
                                    if (yuzde > 0)
                                    {
                                        wrksp.Refresh(iskUp);
                                    }
                                    else
                                    {
                                        wrksp.Delete(iskUp);
                                    }
                                    isUpdate = true;
                                }
                            }
                            else if (yuzde > 0)
                            {
                                // A new row is created only for a positive value; 0 on a group
                                // with no row leaves isUpdate false and touches nothing.
                                isUpdate = true;
                                iskUp = new TBL_URUN_GRUP_INDIRIM();
                                iskUp.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                iskUp.Grup_Id = Grup_Id;
                                iskUp.Indirim_Oran = yuzde;
                                iskUp.Sube_Id = AppServices.AktifSube.Id;
                                wrksp.Add(iskUp);
                            }
                            // The change is copied only to direct children (Ust_Grup_Id equal to
                            // this group), not to deeper levels, and a child gets the same value
                            // even when it is 0.
                            if (isUpdate)
                            {
                                foreach (var grup in urunGruplari.Where(a => a.Ust_Grup_Id == Grup_Id).ToList())
                                {
                                    iskUp = iskontolar.Where(a => a.Grup_Id == grup.Id && a.Fiyat_Tipi_Id == Fiyat_Liste_Id).FirstOrDefault();
                                    if (iskUp != null)
                                    {
                                        iskUp.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                        iskUp.Grup_Id = grup.Id;
                                        iskUp.Indirim_Oran = Translate.ToInt(row[i].ToString());
                                        iskUp.Sube_Id = AppServices.AktifSube.Id;

                                        wrksp.Refresh(iskUp);
                                        // This commits the whole workspace, so any pending adds
                                        // and deletes from earlier cells are written at this point
                                        // too.
                                        wrksp.CommitChanges();


                                    }
                                    else
                                    {
                                        iskUp = new TBL_URUN_GRUP_INDIRIM();
                                        iskUp.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                        iskUp.Grup_Id = grup.Id;
                                        iskUp.Indirim_Oran = Translate.ToInt(row[i].ToString());
                                        iskUp.Sube_Id = AppServices.AktifSube.Id;

                                        wrksp.Add(iskUp);

                                    }
                                }
                            }
                        }
                        else
                        {

                            // The permission is read once per cell. Guncelle governs updates, Sil
                            // deletes, and Ekle inserts.
                            var grupKarPermission = PermissionService.GrupBazliKarOrani;
                            // Gruplar holds the group and its direct children; it selects the
                            // products whose prices are recomputed below.
                            List<int> Gruplar = new List<int>() { Grup_Id };

                            foreach (var item in urunGruplari.Where(a => a.Ust_Grup_Id == Grup_Id).ToList())
                            {
                                Gruplar.Add(item.Id);
                            }

                            // Only the group's own markup row is stored. Child groups get no rate
                            // rows here, though their products are repriced with this rate.
                            var grupKarOrani = grupveFiyatListesiBazliKarList.Where(a => a.Fiyat_Tipi_Id == Fiyat_Liste_Id && a.Grup_Id == Grup_Id).FirstOrDefault();
                            double yuzde = Translate.ToDouble(row[i].ToString());
                            if (grupKarOrani != null)
                            {
                                if (yuzde != grupKarOrani.Oran || grupFiyatListesiBazliIskontoKaydet.TumunuGuncelle)
                                {
                                    grupKarOrani.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                    grupKarOrani.Grup_Id = Grup_Id;
                                    grupKarOrani.Oran = yuzde;
                                    grupKarOrani.Fiyat_Turu = 1;

                                    // A positive value with Guncelle updates the row. Otherwise,
                                    // for example value 0 or no Guncelle, the row is deleted if
                                    // Sil is granted. With neither flag the object is changed in
                                    // memory but not saved.
                                    if (yuzde > 0 && grupKarPermission.Value.Guncelle)
                                    {
                                        isUpdate = true;
                                        wrksp.Refresh(grupKarOrani);
                                    }
                                    else if (grupKarPermission.Value.Sil)
                                    {
                                        wrksp.Delete(grupKarOrani);
                                        isUpdate = true;
                                    }
                                }
                            }
                            else if (yuzde > 0 && grupKarPermission.Value.Ekle)
                            {
                                // A row is inserted only for a positive value with the Ekle flag.
                                isUpdate = true;
                                grupKarOrani = new TBL_CARI_FIYATTIPI_ORAN();
                                grupKarOrani.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                grupKarOrani.Grup_Id = Grup_Id;
                                grupKarOrani.Oran = yuzde;
                                grupKarOrani.Fiyat_Turu = 1;
                                wrksp.Add(grupKarOrani);
                            }

                            if (isUpdate)
                            {
                                // Each product in the group or its direct children is queried for
                                // its automatic price row in this list, one query per product.
                                foreach (var ur in Dao.Query<TBL_URUN>(a => Gruplar.Contains(a.Grup_Id)).ToList())
                                {
                                    double yeni_deger = 0;

                                    // Only rows marked Otomatik are recalculated; manually set
                                    // prices are not loaded here.
                                    var urunFiyat = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(a => a.Fiyat_Tipi_Id == Fiyat_Liste_Id && a.Urun_Id == ur.Id && a.Otomatik).FirstOrDefault();
                                    if (urunFiyat == null)
                                    {
                                        urunFiyat = new TBL_CARI_FIYATTIPI_URUN();
                                    }
                                    else
                                    {
                                        // yeni_deger holds the price before it is overwritten
                                        // below and is passed on as EskiFiyat.
                                        yeni_deger = urunFiyat.Ozel_Fiyat;
                                    }
                                    urunFiyat.Fiyat_Tipi_Id = Fiyat_Liste_Id;
                                    urunFiyat.Otomatik = true;
                                    // For example, NetAlisFiyat 200 with yuzde 15 gives 200 × (1 +
                                    // 0.15) = 230.
                                    urunFiyat.Ozel_Fiyat = ur.NetAlisFiyat * (1 + (yuzde / 100));
                                    urunFiyat.Sube_Id = AppServices.AktifSube.Id;
                                    urunFiyat.Urun_Id = ur.Id;

                                    bool isSave = false;

                                    if (ur.NetAlisFiyat > 0)
                                    {
                                        if (urunFiyat.Id == 0 && yuzde > 0)
                                        {
                                            // A new automatic row is added only when the product
                                            // has no row at all for this list, so an existing
                                            // manual price keeps its place.
                                            if (Dao.Count<TBL_CARI_FIYATTIPI_URUN>(a => a.Fiyat_Tipi_Id == Fiyat_Liste_Id && a.Urun_Id == ur.Id) == 0)
                                            {
                                                wrksp.Add(urunFiyat);
                                                isSave = true;
                                            }
                                        }
                                        else if (urunFiyat.Id > 0 && yuzde == 0)
                                        {
                                            // A markup of 0 removes the existing automatic row.
                                            wrksp.Delete(urunFiyat);
                                            isSave = true;
                                        }
                                        else if (urunFiyat.Id != 0)
                                        {
                                            // Passes the old and new price to
                                            // URUNLER.UrunFiyatGuncellemeKayit in the same
                                            // workspace, so it is committed together with the
                                            // price.
                                            URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit()
                                            {
                                                EskiFiyat = yeni_deger,
                                                Guncel_Fiyat = urunFiyat.Ozel_Fiyat,
                                                Satis_Fiyat = false,
                                                Fiyat_Liste_Id = urunFiyat.Fiyat_Tipi_Id,
                                                Urun_Id = urunFiyat.Urun_Id

                                            }, null, wrksp);

                                            wrksp.Refresh(urunFiyat);
                                            isSave = true;
                                        }
                                    }
                                    else if (urunFiyat.Id > 0)
                                    {
                                        // A product with no positive net purchase price loses its
                                        // automatic row.
                                        wrksp.Delete(urunFiyat);
                                        isSave = true;
                                    }

                                    if (isSave)
                                    {
                                        // The product is stamped with the current user and time
                                        // only when its price row was added, changed or removed.
                                        ur.GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                        ur.GuncellemeTarih = DateTime.Now;
                                        wrksp.Refresh(ur);
                                    }


                                }

                                // Commits after each markup cell that changed something. On
                                // failure the message is set and break leaves this row's column
                                // loop; later rows are still processed.
                                if (!wrksp.CommitChanges())
                                {
                                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                                    break;
                                }
                            }
                        }
                    }


                }

                // Writes changes still pending, such as discount adds and deletes that no
                // child-group commit has flushed.
                if (!wrksp.CommitChanges())
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                }

            }
            catch (Exception ex)
            {
                // Changes committed before the exception stay in the database; only the message is
                // returned.
                Logger.WriteLog(ex, "GrupFiyatListesiBazliIskontoKaydet", "", true);
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Applies the markup rates of a group to one product, using the caller's workspace when
        /// one is given and committing only when it created the workspace itself. If the group has
        /// no rates, those of its parent group are used. For each rate, an existing automatic row
        /// is repriced and its change recorded. A new automatic row is added only when the product
        /// has no row for that list.
        /// </summary>
        public static RGrupFiyatListesiBazliIskontoKaydet GrupFiyatListesiBazliUrunIskontoKaydet(QGrupFiyatListesiBazliUrunIskontoKaydetQuery grupFiyatListesiBazliUrunIskontoKaydetQuery)
        {
            RGrupFiyatListesiBazliIskontoKaydet result = new RGrupFiyatListesiBazliIskontoKaydet();
            result.ErrorMessage = null;
            try
            {
                var user = grupFiyatListesiBazliUrunIskontoKaydetQuery.User;

                // anaIslem is true when the caller supplied the workspace, which leaves the commit
                // to the caller.
                bool anaIslem = grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace != null;

                if (grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace == null)
                {
                    grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace = WorkspaceFactory.Create();
                }

                // Without a given user, the logged-in user is copied; only Sube_Id is used below.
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

                var fiyatTipiOranList = Dao.Query<TBL_CARI_FIYATTIPI_ORAN>(a => a.Grup_Id == grupFiyatListesiBazliUrunIskontoKaydetQuery.Grup_Id).ToList();

                // The fallback goes one level up only; a parent id of null or 0 leaves the list
                // empty and nothing is written.
                if (fiyatTipiOranList.Count == 0)
                {
                    var ust_grp = Dao.Select<TBL_URUN_GRUP, int?>(a => a.Ust_Grup_Id, a => a.Id == grupFiyatListesiBazliUrunIskontoKaydetQuery.Grup_Id).FirstOrDefault();

                    if (ust_grp != null && ust_grp > 0)
                    {
                        fiyatTipiOranList = Dao.Query<TBL_CARI_FIYATTIPI_ORAN>(a => a.Grup_Id == ust_grp).ToList();                       
                    }
                }
                
                foreach (var fiyatTipiOran in fiyatTipiOranList)
                {
                    int fiyatTipiId = fiyatTipiOran.Fiyat_Tipi_Id;
                    // kaz is a percentage; for example NetAlisFiyat 80 with kaz 25 gives 80 × 1.25
                    // = 100.
                    double kaz = fiyatTipiOran.Oran;

                    var urunFiyatTipi = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(a => a.Fiyat_Tipi_Id == fiyatTipiId && a.Urun_Id == grupFiyatListesiBazliUrunIskontoKaydetQuery.Urun_Id && a.Otomatik).FirstOrDefault();

                    if (urunFiyatTipi == null)
                    {
                        // Any row for this product and list, including a manual one, blocks the
                        // insert.
                        if(Dao.Count<TBL_CARI_FIYATTIPI_URUN>(a => a.Fiyat_Tipi_Id == fiyatTipiId && a.Urun_Id == grupFiyatListesiBazliUrunIskontoKaydetQuery.Urun_Id) == 0)
                        {
                            urunFiyatTipi = new TBL_CARI_FIYATTIPI_URUN();
                            urunFiyatTipi.Fiyat_Tipi_Id = fiyatTipiId;
                            urunFiyatTipi.Otomatik = true;
                            urunFiyatTipi.Sube_Id = user.Sube_Id;
                            urunFiyatTipi.Urun_Id = grupFiyatListesiBazliUrunIskontoKaydetQuery.Urun_Id;
                            urunFiyatTipi.Ozel_Fiyat = grupFiyatListesiBazliUrunIskontoKaydetQuery.NetAlisFiyat * (1 + (kaz / 100));

                            grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace.Add(urunFiyatTipi);
                        }                        
                    }
                    else
                    {
                        var ozel_fiyat = grupFiyatListesiBazliUrunIskontoKaydetQuery.NetAlisFiyat * (1 + (kaz / 100));
                        // The change is recorded before Ozel_Fiyat is overwritten, so EskiFiyat
                        // still holds the old price.
                        URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit()
                        {
                            EskiFiyat = urunFiyatTipi.Ozel_Fiyat,
                            Guncel_Fiyat = ozel_fiyat,
                            Satis_Fiyat = false,
                            Fiyat_Liste_Id = urunFiyatTipi.Fiyat_Tipi_Id,
                            Urun_Id = urunFiyatTipi.Urun_Id

                        }, null, grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace);

                        urunFiyatTipi.Ozel_Fiyat = ozel_fiyat;
                        grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace.Refresh(urunFiyatTipi);
                    }
                }

                // A caller-supplied workspace is not committed here, so the result reports no save
                // error in that case.
                if (!anaIslem && !grupFiyatListesiBazliUrunIskontoKaydetQuery.Workspace.CommitChanges())
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GrupFiyatListesiBazliUrunIskontoKaydet", "", true);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns the Indirim_Oran of the first discount row found for the group, whatever its
        /// price list. FirstOrDefault on an int gives 0 when the group has no discount, and the
        /// value is cast to double for the response.
        /// </summary>
        public static RGetirGrupIskonto GetirGrupIskonto(QGetirGrupIskonto getirGrupIskonto)
        {
            RGetirGrupIskonto result = new RGetirGrupIskonto();
            result.ErrorMessage = null;
            try
            {
                int Grup_Id = getirGrupIskonto.Grup_Id;
                result.IskontoOran = (double)Dao.Select<TBL_URUN_GRUP_INDIRIM, int>(a => a.Indirim_Oran, a => a.Grup_Id == Grup_Id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetirGrupIskonto");
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

    }
}
