/*
 * Reads and writes a product's general price-list entries, meaning those stored with no customer
 * attached. GetPriceType loads the product and its entries. It can also fill in price types that
 * have no stored entry by evaluating the type's formula. Finally it drops rows the current user
 * may not view. PriceListAdd validates the incoming price-type names, then inserts or updates
 * entries through the shared AppServices.Workspace, and commits only when asked. Price-type names
 * in formulas and in incoming lists are compared after Translate.ToEnglish and lowercasing.
 */
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Domain.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Welroria.Localization.Properties;
using Welroria.Business.Convert;
using Welroria.Services.Message;
using System.Windows.Forms;
using Welroria.Business.Data.Dapper;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Returns display rows for one product's price types. A productId of 0 with a non-null
        /// productCode looks the product up by stock code instead. With AllPriceType false there is
        /// one row per stored entry. With true there is one row per price type that has either a
        /// stored entry or a non-empty formula. Any exception is logged and null is returned, so
        /// callers must handle null as well as an empty list.
        /// </summary>
        public static List<QProductPrice> GetPriceType(int productId, string productCode = null, bool AllPriceType = false)
        {
            try
            {
                QPriceProductTemp Product = null;
                // The code lookup replaces productId with the found Id, because the entry query
                // below filters on productId. If no product has that code, productId stays 0.
                if (productId == 0 && productCode != null)
                {
                    // Only the fields needed for tax removal and for formula placeholders are
                    // projected into the temporary product.
                    Product = Dao.Query<TBL_URUN, QPriceProductTemp>(x => x.StokKod == productCode, x => new QPriceProductTemp
                    {
                        Hacim = x.Hacim,
                        Boy = x.Boy,
                        En = x.En,
                        Agirlik = x.Agirlik,
                        AlisIndirimOran = x.AlisIndirimOran,
                        Indirim_Oran = x.Indirim_Oran,
                        NetAlis_Fiyat = x.NetAlisFiyat,
                        PuanOran = x.Puan_Oran,
                        Alis_Fiyat = x.Alis_Fiyat,
                        Alis_KDV = x.Alis_KDV,
                        Satis_Fiyat = x.Satis_Fiyat,
                        Id = x.Id,
                    }).FirstOrDefault();

                    if (Product != null)
                    {
                        productId = Product.Id;
                    }

                }
                else
                {
                    Product = Dao.Query<TBL_URUN, QPriceProductTemp>(x => x.Id == productId, x => new QPriceProductTemp
                    {
                        Hacim = x.Hacim,
                        Boy = x.Boy,
                        En = x.En,
                        Agirlik = x.Agirlik,
                        AlisIndirimOran = x.AlisIndirimOran,
                        Indirim_Oran = x.Indirim_Oran,
                        NetAlis_Fiyat = x.NetAlisFiyat,
                        PuanOran = x.Puan_Oran,
                        Alis_Fiyat = x.Alis_Fiyat,
                        Alis_KDV = x.Alis_KDV,
                        Satis_Fiyat = x.Satis_Fiyat,
                        Id = x.Id,
                    }).FirstOrDefault();
                }

                var Prices = new List<QProductPrice>();
                // Cari_Id == null limits the query to general entries and leaves out
                // customer-specific ones.
                var productPrice = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id == (productId) && x.Cari_Id == null).ToList();
                var priceNames = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();

                if (!AllPriceType)
                {
                    productPrice.ForEach(x =>
                    {
                        var priceName = priceNames.Where(q => q.Id == x.Fiyat_Tipi_Id).Select(f => f.FiyatTipi_Ad).FirstOrDefault();
                        // VergisizFiyat removes tax by dividing the stored price by one plus
                        // Alis_KDV taken as a percentage. If the type id is not found among
                        // priceNames, PriceName is left null.
                        Prices.Add(new QProductPrice() { Iskonto_Oran = x.Iskonto_Oran, VergisizFiyat = x.Ozel_Fiyat / (1 + Product.Alis_KDV / 100), FiyatUygulamaSekli = x.Otomatik ? Resources.Fiyatlar_Otomatik : Resources.Fiyatlar_Manuel, PriceName = priceName, Price = x.Ozel_Fiyat });
                    });
                }
                else
                {
                    priceNames.ForEach(x =>
                    {
                        // A stored entry takes precedence over the type's formula. In this branch
                        // Iskonto_Oran is not copied onto the row.
                        var ProductPrice = productPrice.Where(e => e.Fiyat_Tipi_Id == x.Id).FirstOrDefault();
                        if (ProductPrice != null)
                            Prices.Add(new QProductPrice() { VergisizFiyat = ProductPrice.Ozel_Fiyat / (1 + Product.Alis_KDV / 100), FiyatUygulamaSekli = ProductPrice.Otomatik ? Resources.Fiyatlar_Otomatik : Resources.Fiyatlar_Manuel, PriceName = x.FiyatTipi_Ad, Price = ProductPrice.Ozel_Fiyat });
                        else if (x.FiyatFormul != null && x.FiyatFormul.Length > 0)
                        {
                            var formulPrice = 0D;
                            // Placeholders are price-type or field names in square brackets. The
                            // formula and every name are normalized the same way before Replace,
                            // so spelling and case variants still match.
                            var formul = Translate.ToEnglish(x.FiyatFormul).ToLower();
                            foreach (var pn in priceNames)
                            {
                                // If the product has no entry for type pn, FirstOrDefault yields
                                // the default value, so that placeholder becomes zero. The loop
                                // stops early once no bracket is left in the formula.
                                var priceI = productPrice.Where(e => e.Fiyat_Tipi_Id == pn.Id).Select(en => en.Ozel_Fiyat).FirstOrDefault();
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(pn.FiyatTipi_Ad).ToLower()), priceI.ToString("F20"));
                                if (!formul.Contains("["))
                                    break;
                            }
                            if (Product != null)
                            {
                                // Product-field placeholders use localized resource texts as their
                                // bracket names. Numeric fields are inserted as twenty-decimal
                                // text, while string fields such as Agirlik, En, Boy and Hacim are
                                // inserted as they are.
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_PuanOran).ToLower()), string.Format("{0:0.00}", Product.PuanOran.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_AlisIndirimOran).ToLower()), string.Format("{0:0.00}", Product.AlisIndirimOran.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_NetFiyat).ToLower()), string.Format("{0:0.00}", Product.NetAlis_Fiyat.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_IndirimOran).ToLower()), Product.Indirim_Oran.ToString("F20"));
                                // The discounted price is Satis_Fiyat less Indirim_Oran percent of
                                // it. For example, a sale price of 200 with a rate of 10 gives 200
                                // - 10*200/100 = 180.
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_IndirimliFiyat).ToLower()), string.Format("{0:0.00}", (Product.Satis_Fiyat - Product.Indirim_Oran * Product.Satis_Fiyat / 100).ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_AlisFiyat).ToLower()), string.Format("{0:0.00}", Product.Alis_Fiyat.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_SatisFiyat).ToLower()), string.Format("{0:0.00}", Product.Satis_Fiyat.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Vergi).ToLower()), string.Format("{0:0.00}", Product.Alis_KDV.ToString("F20")));
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Agirlik).ToLower()), Product.Agirlik);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan1).ToLower()), Product.Alan1);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan2).ToLower()), Product.Alan2);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan3).ToLower()), Product.Alan3);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan4).ToLower()), Product.Alan4);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_En).ToLower()), Product.En);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Boy).ToLower()), Product.Boy);
                                formul = formul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Hacim).ToLower()), Product.Hacim);
                            }
                            // The formula is evaluated only when every placeholder has been
                            // resolved. If any bracket name is unknown, formulPrice stays 0, and
                            // the row is still added with price 0 and an empty application mode.
                            if (!formul.Contains("["))
                                formulPrice = (double)MathLib.Evaluate(formul);
                            Prices.Add(new QProductPrice() { VergisizFiyat = formulPrice / (1 + Product.Alis_KDV / 100), FiyatUygulamaSekli = "", PriceName = x.FiyatTipi_Ad, Price = formulPrice });

                        }

                    });
                }
                // Visibility is checked per row through a permission key built from
                // LocalSettings.FiyatTipiYetkiFormat and the price name. Names whose Incele flag
                // is false are collected here.
                List<string> yetkisizAd = new List<string>();
                foreach (var item in Prices)
                {
                    if (!PermissionService.GetPermission(string.Format(LocalSettings.FiyatTipiYetkiFormat, item.PriceName), -1, -1).Value.Incele)
                        yetkisizAd.Add(item.PriceName);
                }

                // Filtering by name removes every row that shares a denied name, including
                // duplicates.
                if (yetkisizAd.Count > 0)
                    Prices = Prices.Where(a => !yetkisizAd.Contains(a.PriceName)).ToList();
                return Prices;
            }
            catch (Exception ex) { Logger.WriteLog(ex, "GetPrice", null); }
            return null;
        }
        /// <summary>
        /// Writes the given prices into the general price list of the product whose stock code is
        /// ProductCode. The result starts out successful and is marked failed with a message on a
        /// licence, lookup, validation, permission or save problem. Each item in Prices has its
        /// PriceName rewritten in place to the normalized form.
        /// </summary>
        public static ProductCommitResult PriceListAdd(string ProductCode, List<QProductPrice> Prices, bool Save)
        {
            ProductCommitResult result = new ProductCommitResult();
            result.ErrorMessage = null;
            result.Successful = true;
            // Any exception thrown below is logged and turns the result into a failure that
            // carries the exception's message.
            try
            {
                // Nothing is read or staged unless the PriceList licence is active.
                if (License.CheckLicense("PriceList").ActiveLicense)
                {
                    var productSearch = Dao.Query<TBL_URUN>(x => x.StokKod == ProductCode)?.FirstOrDefault();
                    if (productSearch != null)
                    {
                        var ProductPrices = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id == productSearch.Id && x.Cari_Id == null).ToList();
                        var PriceNames = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();

                        {
                            // Validation runs over the distinct names before any change is staged,
                            // so an empty or unknown name ends the call with nothing added to the
                            // workspace. If several names fail, only the last message is kept.
                            Prices.Select(x => x.PriceName).Distinct().ToList().ForEach(priceName =>
                            {
                                if (priceName != null && priceName.Length > 0)
                                {
                                    priceName = Translate.ToEnglish(priceName.ToLower());
                                    if (PriceNames.Where(r => Translate.ToEnglish(r.FiyatTipi_Ad.ToLower()) == priceName).FirstOrDefault() == null)
                                    {
                                        result.ErrorMessage = "Fiyat Türü tanımlı değil. Adı : " + priceName;
                                    }
                                }
                                else
                                {
                                    result.ErrorMessage = "Fiyat liste adı geçersiz.";
                                }
                            });

                            if (result.ErrorMessage != null)
                            {
                                result.Successful = false;
                                return result;
                            }
                        }

                        Prices.ForEach(x =>
                        {
                            // This changes the caller's object. The normalized name is then
                            // compared with each type's FiyatTipi_Ad, normalized the same way.
                            x.PriceName = Translate.ToEnglish(x.PriceName.ToLower());
                            var PriceName = PriceNames.Where(r => Translate.ToEnglish(r.FiyatTipi_Ad.ToLower()) == x.PriceName).FirstOrDefault();
                            if (PriceName != null)
                            {
                                var ProductPrice = ProductPrices.Where(q => q.Fiyat_Tipi_Id == PriceName.Id).FirstOrDefault();
                                if (ProductPrice == null)
                                {
                                    // Both insert and update require the Guncelle right of
                                    // FiyatListeYonetim. The return only leaves this lambda, so
                                    // later prices are still processed, and the check after the
                                    // loop fails the call.
                                    if (PermissionService.FiyatListeYonetim.Value.Guncelle)
                                    {
                                        var NewProductPrice = new TBL_CARI_FIYATTIPI_URUN();
                                        NewProductPrice.Fiyat_Tipi_Id = PriceName.Id;
                                        NewProductPrice.Ozel_Fiyat = x.Price;
                                        NewProductPrice.Iskonto_Oran = x.Iskonto_Oran;
                                        NewProductPrice.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                        NewProductPrice.Urun_Id = productSearch.Id;
                                        // A new entry is always created in manual mode and tied to
                                        // the logged-in user's branch.
                                        NewProductPrice.Otomatik = false;
                                        AppServices.Workspace.Add<TBL_CARI_FIYATTIPI_URUN>(NewProductPrice);
                                        // Adding the entry to the local list means a later price
                                        // with the same name updates this new entry instead of
                                        // inserting a second one.
                                        ProductPrices.Add(NewProductPrice);
                                    }
                                    else
                                    {
                                        result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                                        result.Successful = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    if (PermissionService.FiyatListeYonetim.Value.Guncelle)
                                    {
                                        // A change record with the old and new price and
                                        // Satis_Fiyat false is written for every matched entry,
                                        // even when the price has not changed.
                                        UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit()
                                        {
                                            EskiFiyat = ProductPrice.Ozel_Fiyat,
                                            Guncel_Fiyat = x.Price,
                                            Satis_Fiyat = false,
                                            Fiyat_Liste_Id = ProductPrice.Fiyat_Tipi_Id,
                                            Urun_Id = ProductPrice.Urun_Id,
                                        }, null, AppServices.Workspace);
                                        // Price, discount and Otomatik change only when the price
                                        // or the discount differs. Otomatik becomes true only when
                                        // FiyatUygulamaSekli equals the Fiyatlar_Otomatik resource
                                        // text.
                                        if (!(x.Price == ProductPrice.Ozel_Fiyat && x.Iskonto_Oran == ProductPrice.Iskonto_Oran))
                                        {
                                            ProductPrice.Ozel_Fiyat = x.Price;
                                            ProductPrice.Otomatik = x.FiyatUygulamaSekli == Resources.Fiyatlar_Otomatik;
                                            ProductPrice.Iskonto_Oran = x.Iskonto_Oran;
                                        }
                                        AppServices.Workspace.Refresh<TBL_CARI_FIYATTIPI_URUN>(ProductPrice);
                                    }
                                    else
                                    {
                                        result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                                        result.Successful = false;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Unlike the permission branches, this branch does not set
                                // Successful itself. The check after the loop turns the message
                                // into a failure.
                                result.ErrorMessage = "Fiyat tipi tespit edilemedi.";
                            }
                        });

                        // Any error raised in the loop fails the call. Entries staged before the
                        // error stay in the workspace uncommitted.
                        if (result.ErrorMessage != null)
                        {
                            result.Successful = false;
                            return result;
                        }

                        // With Save false, the staged changes are left in the shared workspace for
                        // a later commit, and the product's update stamp is not set.
                        if (Save)
                        {
                            if (AppServices.Workspace.CommitChanges())
                            {
                                // The product's update date and user are stamped only after the
                                // price changes commit, in a second commit whose result is not
                                // checked.
                                productSearch.GuncellemeTarih = DateTime.Now;
                                productSearch.GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                AppServices.Workspace.Refresh<TBL_URUN>(productSearch);
                                AppServices.Workspace.CommitChanges();
                                result.Successful = true;
                            }
                            else
                            {
                                result.Successful = false;
                                result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                            }
                        }
                    }
                    else
                    {
                        result.Successful = false;
                        result.ErrorMessage = Resources.ErrorMessage_UrunYok;
                    }
                }
                else
                {
                    result.Successful = false;
                    result.ErrorMessage = Resources.ErrorMessage_LicenseError;
                }
            }
            catch (Exception ex) { Logger.WriteLog(ex, "PriceListAdd", Resources.Message_IslemBasarisiz); result.Successful = false; result.ErrorMessage = ex.Message; }
            return result;
        }
    }
}
