/*
 * Static product-pricing and barcode operations that read through Dao queries and report problems
 * in returned result objects instead of throwing. PriceListAddAll imports per-product prices into
 * named price lists. It first creates and commits any list names it lacks, then adds or updates
 * the product prices on the shared AppServices.Workspace and commits them once at the end.
 * PriceListDelete removes one matching general price. UrunFiyatOnayla and UrunBarkodYazdirmaTarih
 * stamp a single product through a workspace from WorkspaceFactory. BarcodeAdd replaces a
 * product's whole barcode set after checking lengths and conflicts with other products. Every
 * method catches exceptions and logs them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;
using Welroria.Business.Data.Model;
using Welroria.Infrastructure.Data;
using Welroria.Persistance.Data;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Imports prices for many products. When cl is given, its Text shows the latest error or
        /// the "processed/total" progress, so the caller can watch the import run. Problems are
        /// collected in result.ErrorMessage and processing moves on. Only a missing permission
        /// stops further rows.
        /// </summary>
        public static ProductPriceResult PriceListAddAll(List<QProductPriceV2> Products, Control cl, bool Save = false)
        {
            ProductPriceResult result = new ProductPriceResult();
            // The list is created before the try block, so callers can read ErrorMessage on every
            // path, including the license and exception paths.
            result.ErrorMessage = new List<string>();
            try
            {
                // Without the PriceList license nothing is read or written, and only the license
                // error is returned.
                if (License.CheckLicense("PriceList").ActiveLicense)
                {
                    // RefreshPriceType records that at least one new list was staged. StopAction
                    // lets a permission refusal deep in the inner loop also end the outer row
                    // loop.
                    bool RefreshPriceType = false;
                    bool StopAction = false;
                    List<TBL_CARI_FIYATTIPI> PriceTypes = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();
                    List<string> PriceNames = new List<string>();
                    // Flattens every row's PriceTypeNames into one list. For example, rows with
                    // ["A","B"] and ["B"] give ["A","B","B"], which the Distinct below reduces to
                    // ["A","B"], so each name is checked once.
                    Products.Select(x => x.PriceTypeNames).ToList().ForEach(x =>
                    {
                        foreach (var q in x)
                        {
                            PriceNames.Add(q);
                        }

                    });
                    PriceNames = PriceNames.Distinct().ToList();
                    // Only prices with a null Cari_Id are loaded, which leaves out the
                    // customer-bound rows. The list is read once. Rows staged later in this call
                    // are not added to it.
                    List<TBL_CARI_FIYATTIPI_URUN> AllProductPrice = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == null).ToList();
                    // Loads only Id and StokKod for every product, so the per-price lookup below
                    // runs in memory instead of querying once per price.
                    var Urunler = Dao.Query<TBL_URUN>().Select(x => new { x.Id, x.StokKod }).ToList();

                    PriceNames.ForEach(name =>
                    {
                        // Names are translated with Translate.ToEnglish before matching. The
                        // comparison ignores case, so "Retail" matches a stored "retail".
                        var name2 = Translate.ToEnglish(name);
                        if (PriceTypes.Where(x=> x.FiyatTipi_Ad != null && x.FiyatTipi_Ad.ToLower() == name2.ToLower()).FirstOrDefault() == null)
                        {
                            // A list is created only when the original name is non-null and its
                            // translation is non-empty. Any other name gets an error message and
                            // no list.
                            if (name != null && name2.Length > 0)
                            {
                                TBL_CARI_FIYATTIPI r = new TBL_CARI_FIYATTIPI();
                                r.FiyatTipi_Ad = name2;
                                r.Indirim_Oran = 0;
                                r.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                r.FiyatFormul = "";
                                // A new list starts with a zero discount, the current user's
                                // branch and an empty formula.
                                AppServices.Workspace.Add<TBL_CARI_FIYATTIPI>(r);
                                RefreshPriceType = true;
                            }
                            else
                            {
                                result.ErrorMessage.Add(string.Format("{0} adı ile fiyat listesi oluşturulamaz.", name));
                                if (cl != null)
                                {
                                    cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                                }
                            }
                        }
                    });
                    if (RefreshPriceType)
                    {
                        // New lists are committed here and PriceTypes is then reloaded, so the new
                        // lists have Ids and are found by the name match below. Without this step,
                        // prices aimed at a newly named list would be reported as having no price
                        // type.
                        AppServices.Workspace.CommitChanges();
                        PriceTypes = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();
                    }

                    // Counts finished rows for the "n/total" progress text.
                    int row_Number = 0;
                    foreach (var row in Products)
                    {
                        // Set after a permission refusal. Rows already staged are still committed
                        // at the end.
                        if (StopAction) break;

                        foreach (var price in row.Prices)
                        {
                                // Overwrites PriceName on the caller's own price object with its
                                // translated form, so the lookup below uses the same form as the
                                // list names.
                                price.PriceName = Translate.ToEnglish(price.PriceName);
                                // The product lookup sits inside the price loop. A row whose
                                // ProductCode is unknown therefore adds one "not found" message
                                // for each of its prices, e.g. three messages for three prices.
                                // The StokKod comparison is exact.
                                var Product = Urunler.Where(x => x.StokKod == row.ProductCode).FirstOrDefault();
                                if (Product != null)
                                {
                                    var PriceName = PriceTypes.Where(r => price.PriceName != null && price.PriceName.ToLower() == r.FiyatTipi_Ad.ToLower()).FirstOrDefault();
                                    if (PriceName != null)
                                    {
                                        // Matches an existing general price by list Id and product
                                        // Id. If none exists, a new row is staged. Otherwise the
                                        // existing one is updated.
                                        var ExistPrice = AllProductPrice.Where(x => x.Fiyat_Tipi_Id == PriceName.Id && x.Urun_Id == Product.Id).FirstOrDefault();
                                        if (ExistPrice == null)
                                        {
                                            // The Guncelle permission is required both to add a
                                            // new price and to change an existing one.
                                            if (PermissionService.FiyatListeYonetim.Value.Guncelle)
                                            {
                                                TBL_CARI_FIYATTIPI_URUN r = new TBL_CARI_FIYATTIPI_URUN();
                                                r.Fiyat_Tipi_Id = PriceName.Id;
                                                r.Ozel_Fiyat = price.Price;
                                                r.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                                r.Urun_Id = Product.Id;
                                                // Only staged here. It is saved by the single commit
                                                // after the row loop.
                                                AppServices.Workspace.Add<TBL_CARI_FIYATTIPI_URUN>(r);
                                            }
                                            else
                                            {
                                                result.ErrorMessage.Add(Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                                                if (cl != null)
                                                {
                                                    cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                                                }
                                                // The break leaves only the price loop, and
                                                // StopAction then stops the row loop at its next
                                                // pass.
                                                StopAction = true;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (PermissionService.FiyatListeYonetim.Value.Guncelle)
                                            {
                                                // An equal price is skipped entirely, so no history
                                                // record and no write are produced.
                                                if (price.Price != ExistPrice.Ozel_Fiyat)
                                                {
                                                    // Records the old and new price for this list and
                                                    // product, passing the shared workspace and false
                                                    // for Satis_Fiyat.
                                                    UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit
                                                    {
                                                        EskiFiyat = ExistPrice.Ozel_Fiyat,
                                                        Guncel_Fiyat = price.Price,
                                                        Satis_Fiyat = false,
                                                        Fiyat_Liste_Id = ExistPrice.Fiyat_Tipi_Id,
                                                        Urun_Id = ExistPrice.Urun_Id
                                                    }, null, AppServices.Workspace);
                                                    // The entity loaded at the start is changed in
                                                    // memory and handed to the shared workspace, so the
                                                    // commit after the loop includes it.
                                                    ExistPrice.Ozel_Fiyat = price.Price;
                                                    AppServices.Workspace.Refresh<TBL_CARI_FIYATTIPI_URUN>(ExistPrice);
                                                }
                                            }
                                            else
                                            {
                                                result.ErrorMessage.Add(Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                                                if (cl != null)
                                                {
                                                    cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                                                }
                                                StopAction = true;
                                                break;
                                            }
                                        }


                                    }
                                    else
                                    {
                                        // An unknown list name is reported for this price only,
                                        // and the next price is tried.
                                        result.ErrorMessage.Add(string.Format("{0} adında fiyat tipi tespit edilemedi.", price.PriceName));
                                        if (cl != null)
                                        {
                                            cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                                        }
                                    }
                                }
                                else
                                {
                                    result.ErrorMessage.Add(string.Format("{0} stok kodu ile ürün bulunamadı", row.ProductCode));
                                    if (cl != null)
                                    {
                                        cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                                    }
                                }

                         
                        }
                        // Progress advances after every row, including rows that produced errors.
                        row_Number += 1;
                        if (cl != null)
                        {
                            cl.Text = string.Format("{0}/{1}", row_Number, Products.Count);
                        }
                    }
                    // One commit for every price added or changed in the loop.
                    AppServices.Workspace.CommitChanges();

                }
                else
                {
                    result.ErrorMessage.Add(Localization.Properties.Resources.ErrorMessage_LicenseError);
                    if (cl != null)
                    {
                        cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its message is added to the same error list, which
                // the caller receives along with any earlier messages.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "PriceListAdd", Localization.Properties.Resources.Message_IslemBasarisiz, false);
                result.ErrorMessage.Add(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Deletes the general price of one product in one list. The product is found by exact
        /// stock code, the list by exact name with no translation, and the price must equal
        /// Price.Price exactly.
        /// </summary>
        public static ProductCommitResult PriceListDelete(string ProductCode, QProductPrice Price)
        {
            ProductCommitResult result = new ProductCommitResult();
            // Starts as successful and is switched to false below once any error message has been
            // set.
            result.Successful = true;
            result.ErrorMessage = null;
            try
            {
                if (PermissionService.FiyatListeYonetim.Value.Sil)
                {
                    // An unknown stock code or list name yields 0 from FirstOrDefault. The row
                    // query then usually finds nothing and the "price not found" message is
                    // returned.
                    var ProductId = Dao.Query<TBL_URUN>(x => x.StokKod == ProductCode).Select(x => x.Id).FirstOrDefault();
                    var PriceId = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad == Price.PriceName).Select(x => x.Id).FirstOrDefault();
                    // Only a row with a null Cari_Id and the same stored price is deleted. If the
                    // stored value differs, the result is "not found" and nothing is deleted.
                    var R = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Fiyat_Tipi_Id == PriceId && x.Ozel_Fiyat == Price.Price && x.Urun_Id == ProductId && x.Cari_Id == null).FirstOrDefault();
                    if (R == null)
                    {
                        result.ErrorMessage = "Fiyat tespit edilemedi.";
                    }
                    else
                    {
                        AppServices.Workspace.Delete<TBL_CARI_FIYATTIPI_URUN>(R);
                        // Deletion requires the Sil permission and is committed immediately, not
                        // left staged.
                        AppServices.Workspace.CommitChanges();
                    }
                }
                else
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }


                if (result.ErrorMessage != null)
                {
                    result.Successful = false;
                }




            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "PriceListDelete", null, false);
                result.ErrorMessage = ex.Message;
            }


            return result;
        }


        /// <summary>
        /// Approves a pending price by copying Onay_Bekleyen_Fiyat into Satis_Fiyat and clearing
        /// the pending value. It also records the user and the time. A null HataMesaj in the result
        /// means success.
        /// </summary>
        public static RUrunFiyatOnayla UrunFiyatOnayla(QUrunFiyatOnayla urunFiyatOnayla)
        {
            RUrunFiyatOnayla result = new RUrunFiyatOnayla();
            result.HataMesaj = null;

            try
            {
                TBL_URUN urun = Dao.Query<TBL_URUN>(a => a.Id == urunFiyatOnayla.Urun_Id).FirstOrDefault();
                if (urun != null)
                {
                    // With no pending price, nothing is changed and a specific error is returned.
                    if (urun.Onay_Bekleyen_Fiyat != null)
                    {
                        // The cast unwraps the nullable pending value. For example, a pending 12.5
                        // becomes a Satis_Fiyat of 12.5, and the pending value becomes null.
                        urun.Satis_Fiyat = (double)urun.Onay_Bekleyen_Fiyat;
                        urun.Onay_Bekleyen_Fiyat = null;
                        urun.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                        // The timestamp comes from Dao.GetDate, not from the local clock.
                        urun.Fiyat_GuncellemeTarih = Dao.GetDate();
                        // A workspace created here, not the shared AppServices.Workspace, carries
                        // this save.
                        var w = WorkspaceFactory.Create();
                        w.Refresh<TBL_URUN>(urun);
                        // A false result from CommitChanges is turned into the save error message.
                        // It does not throw.
                        if (!w.CommitChanges())
                        {
                            result.HataMesaj = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                        }
                    }
                    else
                    {
                        result.HataMesaj = Localization.Properties.Resources.ErrorMessage_OnayBekleyenFiyatyok;
                    }
                }
                else
                {
                    // The requested product Id is appended to the message, so the caller can see
                    // which product was missing.
                    result.HataMesaj = Localization.Properties.Resources.ErrorMessage_UrunBulunamadi + urunFiyatOnayla.Urun_Id.ToString();
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "UrunFiyatOnayla", "", true);
                result.HataMesaj = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Records which user last printed barcodes for a product and when. It reuses the approval
        /// request and result types and follows the same steps: load by Id, stamp, then commit
        /// through its own workspace. The only precondition is that the product exists.
        /// </summary>
        public static RUrunFiyatOnayla UrunBarkodYazdirmaTarih(QUrunFiyatOnayla urunFiyatOnayla)
        {
            RUrunFiyatOnayla result = new RUrunFiyatOnayla();
            result.HataMesaj = null;

            try
            {
                TBL_URUN urun = Dao.Query<TBL_URUN>(a => a.Id == urunFiyatOnayla.Urun_Id).FirstOrDefault();
                if (urun != null)
                {
                    urun.Barkod_Yazdirma_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                    // Uses Dao.GetDate like the approval method, so both stamps come from the same
                    // time source.
                    urun.Barkod_Yazdirma_Tarih = Dao.GetDate();

                    var w = WorkspaceFactory.Create();

                    w.Refresh<TBL_URUN>(urun);
                    // A failed commit becomes the save error message in HataMesaj.
                    if (!w.CommitChanges())
                    {
                        result.HataMesaj = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                    }
                }

                else
                {
                    result.HataMesaj = Localization.Properties.Resources.ErrorMessage_UrunBulunamadi + urunFiyatOnayla.Urun_Id.ToString();
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "UrunBarkodYazdirmaTarih", "", true);
                result.HataMesaj = ex.Message;
            }

            return result;
        }


        /// <summary>
        /// Replaces all barcodes of the product with stock code stokKod by the given list. The
        /// steps are: check lengths, stage deletion of the current barcodes, then stage each new
        /// barcode. Any conflict aborts all staged work. When saveChanges is false the staged
        /// changes are left for the caller to commit.
        /// </summary>
        public static ProductCommitResult BarcodeAdd(string stokKod, List<QProductBarcodeUnit> barcode, bool saveChanges = true)
        {
            ProductCommitResult result = new ProductCommitResult();

            try
            {
                // All units are loaded. Each barcode's unit is matched by its BirimAdi name, and
                // an unknown name gives a Birim_Id of 0.
                List<TBL_URUN_BIRIM> urunBirim = (from x in Dao.Query<TBL_URUN_BIRIM>()
                                                  select x).ToList();
                // An unknown stock code gives 0, which sends execution to the branch that returns
                // Successful false with no message.
                var productId = (from x in Dao.Select<TBL_URUN, int>(a => a.Id, a => a.StokKod == stokKod) select x).FirstOrDefault();
                if (productId > 0)
                {
                    // Only this product's sizes, so a size name can match only one of its own
                    // sizes.
                    List<TBL_URUN_BEDEN> urunBeden = (from x in Dao.Query<TBL_URUN_BEDEN>(x => x.Urun_Id == productId)
                                                      select x).ToList();
                    // Both length checks run before anything is staged. A barcode of 49 characters
                    // passes and 50 fails. At the lower limit, 3 passes and 2 fails.
                    if (barcode.Where(x => x.Barkod.Length > 49).ToList().Count > 0)
                    {
                        result.ErrorMessage = $"{stokKod} stok kartına girilen barkodlar 49 karakter'i geçemez";
                        result.Successful = false;
                        return result;
                    }
                    if (barcode.Where(x => x.Barkod.Length < 3).ToList().Count > 0)
                    {
                        result.ErrorMessage = $"{stokKod} stok kartına girilen barkodlar 3 haneden küçük olamaz";
                        result.Successful = false;
                        return result;
                    }

                    var barkodlar = (from x in Dao.Query<TBL_URUN_BARKOD>(x => x.Urun_Id == productId) select x).ToList();

                    // The deletions are only staged here. They reach the database only through the
                    // commit below, or through a later commit on the same Workspace; a refused
                    // barcode drops them again.
                    foreach (var item in barkodlar)
                    {
                        AppServices.Workspace.Delete<TBL_URUN_BARKOD>(item);
                    }
                 
                    foreach (QProductBarcodeUnit bar in barcode)
                    {
                        // This count is not limited to other products. A barcode equal to this
                        // product's own stock code is therefore refused too.
                        if (Dao.Count<TBL_URUN>(x => x.StokKod == bar.Barkod) == 0)
                        {
                            // Only barcodes of other products count as a conflict. This product's
                            // own current barcodes are being replaced, so reusing one of them is
                            // allowed.
                            if (Dao.Count<TBL_URUN_BARKOD>(x => x.Urun_Id != productId && x.Barkod == bar.Barkod) == 0)
                            {
                                // An empty or null size gives a null Beden_Id. A size name that is
                                // given but not found gives 0, because FirstOrDefault over the Id
                                // values runs before the cast. For example, "M" with no such size
                                // gives 0.
                                int? bedenId = (bar.Beden != null && bar.Beden.Length > 0) ? (int?)(from x in urunBeden
                                                                                              where x.Beden == bar.Beden
                                                                                              select x.Id).FirstOrDefault() : null;

                                TBL_URUN_BARKOD yenibarkod = new TBL_URUN_BARKOD();
                                yenibarkod.Barkod = bar.Barkod;
                                yenibarkod.Birim_Id = (from x in urunBirim where x.BirimAdi == bar.Birim select x.Id).FirstOrDefault<int>();
                                yenibarkod.Urun_Id = productId;
                                yenibarkod.Beden_Id = bedenId;
                                AppServices.Workspace.Add<TBL_URUN_BARKOD>(yenibarkod);
                            }
                            else
                            {
                                AppServices.Workspace.AbortChanges();
                                result.Successful = false;
                                result.ErrorMessage = bar.Barkod + " barkod başka bir ürünün stok kodu olarak tanımlı.";
                                return result;
                            }
                        }
                        else
                        {
                            // This branch drops all staged changes and returns the same message as
                            // the other refusal.
                            AppServices.Workspace.AbortChanges();
                            result.Successful = false;
                            result.ErrorMessage = bar.Barkod + " barkod başka bir ürünün stok kodu olarak tanımlı.";
                            return result;
                        }
                    }

                    // When saveChanges is false, Successful true only means that every barcode
                    // passed the checks. The deletions and additions stay staged on the shared
                    // workspace.
                    if (saveChanges)
                    {
                        result.Successful = AppServices.Workspace.CommitChanges();
                    }
                    else
                    {
                        result.Successful = true;
                    }
                }
                else
                {
                    result.Successful = false;
                }



            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "WS BarcodeAdd", "ERROR BARCODE ADD", true);
            }


            return result;

        }
    }
}
