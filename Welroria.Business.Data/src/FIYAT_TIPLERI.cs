/*
 * Stores and resolves product prices kept per price type, and optionally per customer, and lists
 * price type names. Writes are staged on the shared AppServices.Workspace and reach the database
 * when CommitChanges succeeds. The bulk update can leave its changes staged so that a caller
 * commits them later. Price resolution first looks for a stored row. Failing that it evaluates the
 * price type's formula, then uses the type's discount rate, then the discount set for the
 * product's group. Methods that report errors return them in a response object instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Business.Convert;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Stateless static helpers; every member queries through Dao and, for writes, through the
    /// shared AppServices.Workspace.
    /// </summary>
    public class FIYAT_TIPLERI
    {
        /// <summary>
        /// Names of the price types returned by the filter Dao.AddToSube builds with no base
        /// condition, in query order.
        /// </summary>
        public static List<string> GetNames
        {
            get
            {
                return Dao.Query<TBL_CARI_FIYATTIPI>(Dao.AddToSube<TBL_CARI_FIYATTIPI>(null)).Select(x => x.FiyatTipi_Ad).ToList();
            }
        }
        /// <summary>
        /// Exact-name lookup served through Dao's cache, so repeated reads of the same name can
        /// skip a database query.
        /// </summary>
        internal static TBL_CARI_FIYATTIPI Read(string _fiyattipi)
        {
            return Dao.SingleWithCache<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad == _fiyattipi);
        }


        /// <summary>
        /// Upserts the special prices of one customer under one price type. It changes existing
        /// rows, adds missing ones and, with DeleteAll, removes the customer's rows under that type
        /// that no entry matched. The customer and the price type must each match exactly one row,
        /// or an error message is returned and nothing is staged. With Save false, nothing is
        /// committed here.
        /// </summary>
        public static QPriceResponse UpdateCustomerProductPriceAll(int CustomerId, int PriceTypeId, List<QProductPriceClass> ProductsPrice, bool Save,bool DeleteAll)
        {
            QPriceResponse Response = new QPriceResponse();
            Response.ErrorMessage = null;
            try
            {
                if (Dao.Count<TBL_CARI>(x => x.Id == CustomerId) == 1)
                {
                    if (Dao.Count<TBL_CARI_FIYATTIPI>(x => x.Id == PriceTypeId) == 1)
                    {
                        // Ids of the existing rows this call updates. The DeleteAll pass keeps
                        // these rows, and rows created in this loop are not recorded here.
                        List<int> Id = new List<int>();
                        foreach (var pp in ProductsPrice)
                        {
                            TBL_CARI_FIYATTIPI_URUN Price = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == CustomerId && x.Fiyat_Tipi_Id == PriceTypeId && x.Urun_Id == pp.ProductId).FirstOrDefault();
                            if (Price != null)
                            {
                                // The change record is built before Ozel_Fiyat is overwritten so
                                // that EskiFiyat holds the old value. It is given the same
                                // workspace, so it is committed together with the price.
                                URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit() { EskiFiyat = Price.Ozel_Fiyat, Guncel_Fiyat = pp.Price, Satis_Fiyat = false, Fiyat_Liste_Id = Price.Fiyat_Tipi_Id, Urun_Id = Price.Urun_Id }, null, AppServices.Workspace);
                                Price.Ozel_Fiyat = pp.Price;
                                Id.Add(Price.Id);
                                AppServices.Workspace.Refresh(Price);
                            }

                            else
                            {
                                var pr = new TBL_CARI_FIYATTIPI_URUN();
                                pr.Cari_Id = CustomerId;
                                pr.Fiyat_Tipi_Id = PriceTypeId;
                                pr.Ozel_Fiyat = pp.Price;
                                // New rows take the branch id of the current logged-in user, not
                                // one passed by the caller.
                                pr.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                pr.Urun_Id = pp.ProductId;
                                AppServices.Workspace.Add(pr);


                            }
                        }

                        // Example: the customer has stored rows for products A, B and C under this
                        // type, and ProductsPrice holds A and D. A is updated and its id kept, D
                        // is added, and B and C are deleted.
                        if (DeleteAll)
                            foreach (var toDelete in Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => !(Id.Contains(x.Id)) && x.Cari_Id == CustomerId && x.Fiyat_Tipi_Id == PriceTypeId).ToList())
                            {
                                AppServices.Workspace.Delete(toDelete);
                            }

                        // On failure the message comes from Resources. With Save false, the
                        // updates, additions and deletions stay pending in the shared workspace.
                        if (Save)
                            if (!AppServices.Workspace.CommitChanges())
                            {
                                Response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;

                            }

                    }
                    else
                    {
                        Response.ErrorMessage = "Fiyat tipi tespit edilemedi.";
                    }

                }
                else
                {
                    Response.ErrorMessage = "Cari tespit edilemedi.";
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown during commit, becomes the returned message
                // and is not rethrown.
                Response.ErrorMessage = ex.Message;
            }
            // Success is derived solely from whether an error message was set along the way.
            Response.Successful = Response.ErrorMessage == null;
            return Response;




        }


        /// <summary>
        /// Single-product version of the upsert. It also checks that the product exists and always
        /// commits immediately. Unlike the bulk version, it writes no price-change record and never
        /// deletes rows. Checks run product, then customer, then price type, and the first failing
        /// one decides the message.
        /// </summary>
        public static QPriceResponse UpdateCustomerProductPrice(int CustomerId, int PriceTypeId, int ProductId, double Price)
        {
            QPriceResponse Response = new QPriceResponse();
            Response.ErrorMessage = null;
            try
            {
                if (Dao.Count<TBL_URUN>(x => x.Id == ProductId) == 1)
                {
                    if (Dao.Count<TBL_CARI>(x => x.Id == CustomerId) == 1)
                    {
                        if (Dao.Count<TBL_CARI_FIYATTIPI>(x => x.Id == PriceTypeId) == 1)
                        {
                            // Only the first matching row is touched if several exist for the same
                            // customer, type and product.
                            TBL_CARI_FIYATTIPI_URUN P = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == CustomerId && x.Fiyat_Tipi_Id == PriceTypeId && x.Urun_Id == ProductId).FirstOrDefault();
                            if (P != null)
                            {
                                P.Ozel_Fiyat = Price;
                                AppServices.Workspace.Refresh(P);
                                if (!AppServices.Workspace.CommitChanges())
                                {
                                    Response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;

                                }
                            }
                            else
                            {
                                var pr = new TBL_CARI_FIYATTIPI_URUN();
                                pr.Cari_Id = CustomerId;
                                pr.Fiyat_Tipi_Id = PriceTypeId;
                                pr.Ozel_Fiyat = Price;
                                // As in the bulk update, the branch id is taken from the logged-in
                                // user.
                                pr.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                pr.Urun_Id = ProductId;
                                AppServices.Workspace.Add(pr);
                                if (!AppServices.Workspace.CommitChanges())
                                {
                                    Response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;

                                }
                            }
                        }
                        else
                        {
                            Response.ErrorMessage = "Fiyat tipi tespit edilemedi.";
                        }

                    }
                    else
                    {
                        Response.ErrorMessage = "Cari tespit edilemedi.";
                    }
                }
                else
                {
                    Response.ErrorMessage = Resources.ErrorMessage_UrunYok;
                }
            }
            catch (Exception ex)
            {
                Response.ErrorMessage = ex.Message;
            }
            Response.Successful = Response.ErrorMessage == null;
            return Response;




        }



        /// <summary>
        /// Resolves a price or a discount rate for a product under a price type, optionally
        /// specific to a customer. -1 and null mean "not given", and a name or code is used only
        /// when the matching id is -1. IsDataOK tells whether a usable result was found. Price is
        /// set from a stored row or a formula, and DiscountRate from a row, the price type or the
        /// product group.
        /// </summary>
        public static QProductPriceResponse GetProductCustomerPrice(int CustomerId = -1, string PriceName = null, string ProductCode = null, int PriceId = -1, int ProductId = -1)
        {
            QProductPriceResponse Response = new QProductPriceResponse();
            Response.IsDataOK = false;
            try
            {
                QPriceProductTemp Product = null;
                if (PriceId == -1 && PriceName != null)
                {
                    // Matches the name case-insensitively. When nothing matches, FirstOrDefault
                    // yields 0, not -1, so later queries run with id 0.
                    PriceId = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad.ToUpper() == PriceName.ToUpper()).Select(x => x.Id).FirstOrDefault();
                }
                if (ProductId == -1 && ProductCode != null)
                {
                    if (Product == null)
                        Product = Dao.Query<TBL_URUN, QPriceProductTemp>(x => x.StokKod == ProductCode, x => new QPriceProductTemp
                        {
                            Boy = x.Boy,
                            En = x.En,
                            Alan1 = x.Alan1,
                            Alan2 = x.Alan2,
                            Alan3 = x.Alan3,
                            Alan4 = x.Alan4,
                            Hacim = x.Hacim,
                            Grup_Id = x.Grup_Id,
                            Agirlik = x.Agirlik,
                            AlisIndirimOran = x.AlisIndirimOran,
                            Indirim_Oran = x.Indirim_Oran,
                            NetAlis_Fiyat = x.NetAlisFiyat,
                            PuanOran = x.Puan_Oran,
                            Alis_Fiyat = x.Alis_Fiyat,
                            Alis_KDV = x.Alis_KDV,
                            Satis_Fiyat = x.Satis_Fiyat,
                            Id = x.Id
                        }).FirstOrDefault();

                    // A code that matches no product leaves ProductId at -1. The loaded Product is
                    // kept so the formula branch need not query it again.
                    ProductId = Product != null ? Product.Id : -1;


                }

                // Every lookup is for this product and type. The branches below add a condition
                // that picks either the customer's own row or the general row whose Cari_Id is
                // null.
                Expression<Func<TBL_CARI_FIYATTIPI_URUN, bool>> PriceExpression = x => x.Urun_Id == ProductId && x.Fiyat_Tipi_Id == PriceId;
                // The customer's row is used only when the CustomerSpecialPrice parameter is on, a
                // customer was given and that customer has a row for this product and type.
                // Otherwise the general row is used, so a customer without a special price gets
                // the general one.
                if (AppServices.ParametreService.CustomerSpecialPrice && CustomerId != -1)
                {
                    if (Dao.Count<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == CustomerId && x.Fiyat_Tipi_Id == PriceId && x.Urun_Id == ProductId) > 0)
                        PriceExpression = Dao.And(PriceExpression, x => x.Cari_Id == CustomerId);
                    else
                        PriceExpression = Dao.And(PriceExpression, x => x.Cari_Id == null);
                }
                else
                    PriceExpression = Dao.And(PriceExpression, x => x.Cari_Id == null);

                // Projects just the price and the optional discount from the first matching row.
                var Price = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(PriceExpression).Select(x => new { Ozel_Fiyat = x.Ozel_Fiyat, Iskonto_Oran = x.Iskonto_Oran }).FirstOrDefault();
                // No stored row, so the result comes from the price type's definition, tried in
                // order: formula, the type's own discount rate, the product group discount.
                if (Price == null)
                {
                    var PriceType = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.Id == PriceId).Select(x => new { Formul = x.FiyatFormul, Indirim_Oran = x.Indirim_Oran }).FirstOrDefault();
                    if (PriceType != null)
                    {
                        // A non-empty formula is a text expression whose bracketed names are
                        // replaced with numbers before it is evaluated.
                        if (PriceType.Formul != null && PriceType.Formul.Length > 0)
                        {
                            if (Product == null)
                                Product = Dao.Query<TBL_URUN, QPriceProductTemp>(x => x.Id == ProductId, x => new QPriceProductTemp
                                {
                                    Boy = x.Boy,
                                    En = x.En,
                                    Hacim = x.Hacim,
                                    Alan1 = x.Alan1,
                                    Alan2 = x.Alan2,
                                    Alan3 = x.Alan3,
                                    Alan4 = x.Alan4,
                                    Grup_Id = x.Grup_Id,
                                    Agirlik = x.Agirlik,
                                    AlisIndirimOran = x.AlisIndirimOran,
                                    Indirim_Oran = x.Indirim_Oran,
                                    NetAlis_Fiyat = x.NetAlisFiyat,
                                    PuanOran = x.Puan_Oran,
                                    Alis_Fiyat = x.Alis_Fiyat,
                                    Alis_KDV = x.Alis_KDV,
                                    Satis_Fiyat = x.Satis_Fiyat,
                                    Id = x.Id
                                }).FirstOrDefault();
                            // The formula is passed through Translate.ToEnglish and lowercased.
                            // Every placeholder name below is transformed the same way, so
                            // matching does not depend on case or on the characters
                            // Translate.ToEnglish normalises.
                            var PriceFormul = Translate.ToEnglish(PriceType.Formul).ToLower();
                            // General prices (no customer) of this product under every price type,
                            // used to fill placeholders that name other price types.
                            var Values = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id == ProductId && x.Cari_Id == null).Select(x => new { Fiyat_Tipi_Id = x.Fiyat_Tipi_Id, Ozel_Fiyat = x.Ozel_Fiyat }).ToList();
                            if (Values.Count > 0)
                            {
                                List<int> TList = Values.Select(x => x.Fiyat_Tipi_Id).Distinct().ToList();
                                foreach (var pt in Dao.Query<TBL_CARI_FIYATTIPI>().Select(x => new { Id = x.Id, Name = x.FiyatTipi_Ad }).ToList())
                                {
                                    var _Value = Values.Where(x => x.Fiyat_Tipi_Id == pt.Id).Select(x => x.Ozel_Fiyat).FirstOrDefault();
                                    // A price type without a general row for this product is
                                    // substituted as -1.
                                    if (!TList.Contains(pt.Id))
                                        _Value = -1;
                                    // Numbers are written with 20 decimals, and a comma is
                                    // replaced by a dot so the separator does not depend on
                                    // culture. Example: a type named "A" with price 12.5 turns
                                    // "[a]*1.2" into "12.50000000000000000000*1.2".
                                    PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(pt.Name).ToLower()), _Value.ToString("F20").Replace(",", "."));
                                    // Stops walking the price types once no placeholder is left.
                                    if (!PriceFormul.Contains("["))
                                        break;
                                }
                            }
                            // Product fields fill the remaining placeholders, whose names come
                            // from localized resource strings processed like the formula.
                            if (Product != null)
                            {
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_PuanOran).ToLower()), Product.PuanOran.ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_AlisIndirimOran).ToLower()), Product.AlisIndirimOran.ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_NetFiyat).ToLower()), Product.NetAlis_Fiyat.ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_IndirimOran).ToLower()), Product.Indirim_Oran.ToString("F20").Replace(",", "."));
                                // Discounted sale price is the sale price less Indirim_Oran
                                // percent; for example 200 with 15 gives 200 - 15*200/100 = 170.
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_IndirimliFiyat).ToLower()), (Product.Satis_Fiyat - (Product.Indirim_Oran * Product.Satis_Fiyat / 100)).ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_AlisFiyat).ToLower()), (Product.Alis_Fiyat).ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_SatisFiyat).ToLower()), (Product.Satis_Fiyat).ToString("F20").Replace(",", "."));
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Vergi).ToLower()), Product.Alis_KDV.ToString("F20").Replace(",", "."));
                                // These fields are inserted as they are, without F20 formatting.
                                // Any comma in them is turned into a dot just before evaluation.
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Agirlik).ToLower()), Product.Agirlik);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_En).ToLower()), Product.En);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Boy).ToLower()), Product.Boy);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Hacim).ToLower()), Product.Hacim);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan1).ToLower()), Product.Alan1);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan2).ToLower()), Product.Alan2);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan3).ToLower()), Product.Alan3);
                                PriceFormul = PriceFormul.Replace(string.Format("[{0}]", Translate.ToEnglish(Resources.Sepet_Urun_Alan4).ToLower()), Product.Alan4);
                            }
                            // A bracket left over means some placeholder had no value, so no price
                            // is returned.
                            if (PriceFormul.Contains("["))
                                Response.IsDataOK = false;
                            else
                            {
                                // Only a result that MathLib.Evaluate3 reports as a pure double is
                                // accepted as the price.
                                var Result = MathLib.Evaluate3(PriceFormul.Replace(",", "."));
                                if (Result != null)
                                    if (Result.EvalType == Eval3ValueType.pureDoubleValue)
                                        Response.Price = (double)Result.Value;
                                // A price of -1 or below counts as no data, which also covers
                                // formulas where an absent price type leads to a -1 value.
                                Response.IsDataOK = Response.Price > -1;
                            }

                        }
                        else if (PriceType.Indirim_Oran > 0)
                        {
                            Response.IsDataOK = true;
                            Response.DiscountRate = PriceType.Indirim_Oran;
                        }
                        else
                        {

                            // Last fallback is the discount for the product's group under this
                            // price type, and only Grup_Id and Id are loaded for it.
                            if (Product == null)
                                Product = Dao.Query<TBL_URUN, QPriceProductTemp>(x => x.Id == ProductId, x => new QPriceProductTemp
                                {
                                    Grup_Id = x.Grup_Id,
                                    Id = x.Id
                                }).FirstOrDefault();
                            var res = Dao.Select<TBL_URUN_GRUP_INDIRIM, double>(a => a.Indirim_Oran, a => a.Fiyat_Tipi_Id == PriceId && a.Grup_Id == Product.Grup_Id).FirstOrDefault();
                            // A zero result means either that no group discount row exists or that
                            // it is zero, and both give no data.
                            if (res != 0)
                            {
                                Response.IsDataOK = true;
                                Response.DiscountRate = res;
                            }
                            else
                            {
                                Response.IsDataOK = false;
                            }
                        }
                    }
                    else
                    {
                        Response.IsDataOK = false;
                    }

                }
                else
                {
                    // A stored row gives the price directly, plus its discount rate when one is
                    // set.
                    Response.IsDataOK = true;
                    Response.Price = Price.Ozel_Fiyat;
                    if (Price.Iskonto_Oran.HasValue)
                        Response.DiscountRate = Price.Iskonto_Oran.Value;
                }
                // Returns the id actually used, which is useful when the caller passed a name
                // instead of an id.
                Response.PriceTypeId = PriceId;













            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the caller sees whatever flags were set
                // before the failure.
                Logger.WriteLog(ex, "GetProductCustomerPrice");
            }
            return Response;
        }

        /// <summary>
        /// Case-insensitive name lookup; returns 0, the default int, when no price type matches.
        /// </summary>
        public static int GetPriceTypeId(string priceTypeName)
        {
            return Dao.Select<TBL_CARI_FIYATTIPI, int>(x => x.Id, x => x.FiyatTipi_Ad.ToLower() == priceTypeName.ToLower()).FirstOrDefault();

        }



        /// <summary>
        /// Builds a report line for each special-price row of this customer under this price type,
        /// reporting progress through messageSet when one is given. Cost figures are -1 when the
        /// MaliyetYonetim permission's Incele value is false. The report collected before an error
        /// is kept alongside the error message.
        /// </summary>
        public static RCustomerProductSpecial GetProductCustomerPrices(int CustomerId, int PriceTypeId, MessageDelegate messageSet)
        {
            RCustomerProductSpecial Response = new RCustomerProductSpecial();
            Response.ErrorMessage = null;
            Response.Report = new List<QCustomerProductSpecialPrice>();
            try
            {
                var products = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == CustomerId && x.Fiyat_Tipi_Id == PriceTypeId).ToList();

                var c = 0;
                foreach (var p in products)
                {
                    c++;
                    // Progress text is the position and the total, for example "3/20" for the
                    // third of twenty rows.
                    if (messageSet != null)
                        messageSet(string.Format("{0}/{1}", c, products.Count));

                    var r = new QCustomerProductSpecialPrice();
                    r.ProductSpecialPrice = p.Ozel_Fiyat;
                    // Each row loads its product separately. A row whose product is missing still
                    // appears, with only the special price filled.
                    var product = Dao.Query<TBL_URUN>(x => x.Id == p.Urun_Id).FirstOrDefault();
                    if (product != null)
                    {
                        // Buying price is NetAlisFiyat, or Alis_Fiyat when NetAlisFiyat is zero.
                        r.ProductBuyingPrice = !PermissionService.MaliyetYonetim.Value.Incele ? -1 : product.NetAlisFiyat == 0 ? product.Alis_Fiyat : product.NetAlisFiyat;
                        r.ProductCode = product.StokKod;
                        r.ProductField1 = product.Alan1;
                        r.ProductField2 = product.Alan2;
                        r.ProductField3 = product.Alan3;
                        r.ProductField4 = product.Alan4;
                        r.ProductPrice = product.Satis_Fiyat;
                        // Special price without tax; for example 118 with 18 percent Satis_KDV
                        // gives 118 / 1.18 = 100.
                        r.UrunKDVSizFiyat = r.ProductSpecialPrice / (1 + product.Satis_KDV / 100.0);
                        // Cost without tax uses the same buying price choice, divided by 1 plus
                        // Alis_KDV percent.
                        r.UrunKdvsizMaliyet = !PermissionService.MaliyetYonetim.Value.Incele ? -1 : product.NetAlisFiyat == 0 ? (product.Alis_Fiyat / (1 + product.Alis_KDV / 100.0)) : (product.NetAlisFiyat / (1 + product.Alis_KDV / 100.0));
                        r.ProductName = product.UrunAdi;
                        r.ProductId = product.Id;
                    }
                    Response.Report.Add(r);
                }

            }
            catch (Exception ex)
            {
                // The error is logged and its message returned, and Successful below becomes
                // false.
                Logger.WriteLog(ex, "GetProductCustomerPrices", "", true);
                Response.ErrorMessage = ex.Message;
            }
            Response.Successful = Response.ErrorMessage == null;
            return Response;




        }


    }
}
