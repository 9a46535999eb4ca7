/*
 * Static operations on promotion details (TBL_URUN_PROMOSYON_DETAY rows keyed by product id and
 * Miktar): a bulk upsert or delete from a list, a single delete, and a read that joins details to
 * product data and computes a total. The two writing methods first check a permission flag. Every
 * method wraps its work in a try/catch that logs the exception and copies its message into
 * HataMesaj, and returns a result whose null HataMesaj means success. Writes go through a
 * workspace from WorkspaceFactory, committed per change set; reads go through Dao.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services;
using Welroria.Business.Types;
using Welroria.Services.LoggingService;
using Welroria.Services.AddonService;
using Welroria.Business.Convert;

namespace Welroria.Business.Data
{
    public class URUN_PROMOSYON
    {
        /// <summary>
        /// Applies each row of Promosyonlar. A row matching an existing detail on product id and
        /// Miktar updates it when BirimFiyat, IndirimOran or Tutar differ, or deletes it when all
        /// three are 0; an unmatched row is inserted. Every write also stamps the product's
        /// price-update user and time. A failed commit appends one line per product code to
        /// HataMesaj, and the loop continues.
        /// </summary>
        public static RPromosyonEkle PromosyonEkle(QPromosyonEkle promosyonEkle)
        {
            RPromosyonEkle r = new RPromosyonEkle();
            r.HataMesaj = null;
            try
            {
                // Requires the Guncelle right of UrunYonetim; without it nothing is read or
                // written.
                if (Welroria.Services.PermissionService.UrunYonetim.Value.Guncelle == false)
                    r.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                else
                {
                    var source = promosyonEkle.Promosyonlar;
                    // Seed filters match every row with a positive Id; when UrunKodu is given they
                    // are replaced so only that product and its promotions are loaded.
                    Expression<Func<TBL_URUN, bool>> exp = x => x.Id > 0;
                    Expression<Func<TBL_URUN_PROMOSYON_DETAY, bool>> exDetay = x => x.Id > 0;
                    if (promosyonEkle.UrunKodu != null && promosyonEkle.UrunKodu.Length>0)
                    {
                        // An unknown code gives 0 from FirstOrDefault, so the detail filter then
                        // matches Urun_Id 0.
                        int urun_id = Dao.Select<TBL_URUN, int>(a => a.Id, a => a.StokKod == promosyonEkle.UrunKodu).FirstOrDefault();
                        exp = x => x.StokKod == promosyonEkle.UrunKodu;
                        exDetay = x => x.Urun_Id == urun_id;
                    }
                    // Products and existing details are loaded once and searched in memory for
                    // each row, rather than queried per row.
                    var urunler = Dao.Select<TBL_URUN, QProductBasic>(a => new QProductBasic { ProductCode = a.StokKod, ProductId = a.Id }, exp).ToList();
                    var promosyonlarEski = Dao.Query<TBL_URUN_PROMOSYON_DETAY>(exDetay).ToList();
                    int i = 0;
                    foreach (var row in source)
                    {
                        i++;
                        if (promosyonEkle.LoadingControl != null)
                        {
                            // Progress is shown as current/total, e.g. 3/10 on the third of ten
                            // rows.
                            promosyonEkle.LoadingControl.Text = i.ToString() + "/" + source.Count.ToString();
                        }
                        // Row codes not among the loaded products resolve to 0.
                        int urun_id = urunler.Where(a => a.ProductCode == row.UrunKodu).Select(a => a.ProductId).FirstOrDefault();
                        // A detail is identified by the pair of product id and Miktar, so one
                        // product can hold several tiers by quantity.
                        var exist = promosyonlarEski.Where(a => a.Urun_Id == urun_id && a.Miktar == row.Miktar).FirstOrDefault();
                        if (exist != null)
                        {
                            bool update = false;
                            if (exist.BirimFiyat != row.BirimFiyat || exist.IndirimOran != row.IndirimOran || exist.Tutar != row.Tutar)
                            {
                                update = true;
                            }
                            if (update)
                            {
                                exist.BirimFiyat = row.BirimFiyat;
                                exist.IndirimOran = row.IndirimOran;
                                exist.Tutar = row.Tutar;
                                // A new workspace per row means each row is committed on its own;
                                // one failed commit does not undo earlier rows.
                                var w1 = WorkspaceFactory.Create();
                                var xurun = Dao.Query<TBL_URUN>(a => a.Id == urun_id).FirstOrDefault();
                                if (xurun != null)
                                {
                                    xurun.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                    xurun.Fiyat_GuncellemeTarih = DateTime.Now;
                                    w1.Refresh(xurun);
                                }
                                // All three values being 0 is the signal to remove the tier
                                // instead of saving zeros.
                                if (row.BirimFiyat == 0 && row.IndirimOran == 0 && row.Tutar == 0)
                                {
                                    w1.Delete(exist);
                                }
                                else
                                {
                                    w1.Refresh(exist);
                                }
                                if (w1.CommitChanges() == false)
                                {
                                    if (r.HataMesaj == null) r.HataMesaj = "";
                                    r.HataMesaj += row.UrunKodu + " ürün kodu kayıt edilemedi." + System.Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            // The all-zero check applies only to existing details; a new row is
                            // added with whatever values it carries.
                            exist = new TBL_URUN_PROMOSYON_DETAY();
                            exist.BirimFiyat = row.BirimFiyat;
                            exist.IndirimOran = row.IndirimOran;
                            exist.Miktar = row.Miktar;
                            exist.Tutar = row.Tutar;
                            exist.Urun_Id = urun_id;
                            var w2 = WorkspaceFactory.Create();
                            w2.Add(exist);
                            var xurun = Dao.Query<TBL_URUN>(a => a.Id == urun_id).FirstOrDefault();
                            if (xurun != null)
                            {
                                xurun.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                xurun.Fiyat_GuncellemeTarih = DateTime.Now;
                                w2.Refresh(xurun);
                            }
                            if (w2.CommitChanges() == false)
                            {
                                if (r.HataMesaj == null) r.HataMesaj = "";
                                r.HataMesaj += row.UrunKodu + " ürün kodu kayıt edilemedi." + System.Environment.NewLine;
                            }
                        }
                    }
                };
            }
            catch (Exception x)
            {
                // Any exception ends the whole loop. Rows already committed stay saved, and
                // HataMesaj is overwritten with the exception message, replacing earlier per-row
                // errors.
                Logger.WriteLog(x, "PromosyonEkle", "", true);
                r.HataMesaj = x.Message;
            }
            return r;
        }
        /// <summary>
        /// Deletes the first detail whose Urun_Id and Miktar match the query, after checking the
        /// Sil right. Returns a not-found message when none matches, and ErrorMessage_DBSaveError
        /// when the commit fails.
        /// </summary>
        public static RPromosyonSil PromosyonSil(QPromosyonSil promosyonSil)
        {
            RPromosyonSil r = new RPromosyonSil();
            r.HataMesaj = null;
            try
            {
                if (Welroria.Services.PermissionService.UrunYonetim.Value.Sil == false)
                    r.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                else
                {
                    TBL_URUN_PROMOSYON_DETAY promosyon = Dao.Query<TBL_URUN_PROMOSYON_DETAY>(a => a.Urun_Id == promosyonSil.Urun_Id && a.Miktar == promosyonSil.Miktar).FirstOrDefault();
                    if (promosyon != null)
                    {
                        var w = Welroria.Persistance.Data.WorkspaceFactory.Create();
                        w.Delete(promosyon);
                        if (w.CommitChanges() == false)
                            r.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                    }
                    else
                        r.HataMesaj = "Promosyon bulunamadı";
                };
            }
            catch (Exception x)
            {
                Logger.WriteLog(x, "PromosyonSil", "", true);
                r.HataMesaj = x.Message;
            }
            return r;
        }
        /// <summary>
        /// Builds a flat list with one QUrunPromosyon per detail, each carrying its product's
        /// Uretici, name, card sale price, and Alis_Fiyat as Maliyet. Products without details add
        /// nothing, and no permission is checked.
        /// </summary>
        public static RPromosyonGetir PromosyonGetir(QPromosyonGetirQuery promosyonGetirQuery)
        {
            RPromosyonGetir r = new RPromosyonGetir();
            r.HataMesaj = null;
            r.UrunPromosyonlar = new List<QUrunPromosyon>();
            try
            {

                Expression<Func<TBL_URUN, bool>> exp = x => x.Id > 0;
                Expression<Func<TBL_URUN_PROMOSYON_DETAY, bool>> exDetay = x => x.Id > 0;
                if (promosyonGetirQuery.UrunKodu != null && promosyonGetirQuery.UrunKodu.Length > 0)
                {
                    int urun_id = Dao.Select<TBL_URUN, int>(a => a.Id, a => a.StokKod == promosyonGetirQuery.UrunKodu).FirstOrDefault();
                    exp = x => x.StokKod == promosyonGetirQuery.UrunKodu;
                    exDetay = x => x.Urun_Id == urun_id;
                }
                // UrunKodlar values are compared with Id and Urun_Id, not StokKod. They are OR-ed
                // together and AND-ed onto the filters: e.g. [5, 9] adds AND (Id == 5 OR Id == 9)
                // to the product filter and the same test on Urun_Id to the detail filter.
                if (promosyonGetirQuery.UrunKodlar != null && promosyonGetirQuery.UrunKodlar.Count>0)
                {
                    Expression<Func<TBL_URUN, bool>> exp2 = x => x.Id>0;
                    Expression<Func<TBL_URUN_PROMOSYON_DETAY, bool>> exDetay2 = x => x.Id>0;
                    int k = 0;
                    foreach (var uId in promosyonGetirQuery.UrunKodlar)
                    {
                        // The first value replaces the match-all seed rather than being OR-ed with
                        // it, since an OR with Id > 0 would let every row through.
                        if (k == 0)
                        {
                            // In current C# each foreach pass has its own uId, so each lambda
                            // keeps its own value.
                            exp2 = x => x.Id == uId;
                            exDetay2 = x => x.Urun_Id == uId;
                        }
                        else
                        {
                            exp2 = Dao.Or(exp2, a => a.Id == uId);
                            exDetay2 = Dao.Or(exDetay2, a=>a.Urun_Id == uId);
                        }
                        k++;
                    }
                    exp = Dao.And(exp, exp2);
                    exDetay = Dao.And(exDetay, exDetay2);
                }
                var urunler = Dao.Select<TBL_URUN, QProductBasic>(a => new QProductBasic { Uretici = a.Uretici, ProductName = a.UrunAdi, Satis_Fiyat = a.Satis_Fiyat, Maliyet = a.Alis_Fiyat, ProductCode = a.StokKod, ProductId = a.Id }, exp).ToList();
                var promosyonlar = Dao.Query<TBL_URUN_PROMOSYON_DETAY>(exDetay).ToList();
                int i = 0;
                foreach (var row in urunler)
                {
                    i++;
                    double maliyetYeni = row.Maliyet;
                    // Promotions for this product are taken from the list loaded once above.
                    var proms = promosyonlar.Where(a => a.Urun_Id == row.ProductId).ToList();
                    if (proms != null)
                    {
                        foreach (var prom in proms)
                        {
                            // Tutar is recomputed rather than read from the detail. With a
                            // discount it is Maliyet × Miktar × (1 − IndirimOran/100), e.g. 10 × 3
                            // × 0.8 = 24 for 20%; otherwise it is BirimFiyat × Miktar, e.g. 12 × 3
                            // = 36.
                            r.UrunPromosyonlar.Add(new QUrunPromosyon
                            {
                                Uretici = row.Uretici,
                                UrunAdi = row.ProductName,
                                KartSatisFiyat = row.Satis_Fiyat,
                                Maliyet = row.Maliyet,
                                BirimFiyat = prom.BirimFiyat,
                                IndirimOran = prom.IndirimOran,
                                Miktar = prom.Miktar,
                                Tutar = (prom.IndirimOran > 0 ? maliyetYeni : prom.BirimFiyat) * prom.Miktar * (prom.IndirimOran > 0 ? (1 - prom.IndirimOran / 100) : 1),
                                UrunKodu = row.ProductCode
                            });
                        }
                    }
                };
            }
            catch (Exception x)
            {
                Logger.WriteLog(x, "PromosyonGetir", "", true);
                r.HataMesaj = x.Message;
            }
            return r;
        }
        /// <summary>
        /// Days are ordered Monday to Sunday, unlike DayOfWeek, whose Sunday is 0. The list is
        /// static and mutable, shared by all callers.
        /// </summary>
        public static List<DayOfWeek> Days = new List<DayOfWeek>()
        {
            DayOfWeek.Monday,
            DayOfWeek.Tuesday,
            DayOfWeek.Wednesday,
            DayOfWeek.Thursday,
            DayOfWeek.Friday,
            DayOfWeek.Saturday,
            DayOfWeek.Sunday
        };
    }
}
