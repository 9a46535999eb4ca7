/*
 * Looks up products and reports their stock. GetStockAccount narrows a product's movement-summary
 * rows by warehouse, lot, date, movement id and size before reading Stok. Read resolves a typed
 * code to one product by trying, in turn, stock code or barcode, the extra barcode table, serial
 * numbers and lot numbers, and then builds a single view row with unit, serial or lot details.
 * GetAllProductSubGroupEdit rewrites "sub|parentId" group text into parent and sub-group fields.
 * The remaining helpers apply or remove tax and list distinct attribute values.
 */
namespace Welroria.Business.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welroria.Domain.Model;
    using Welroria.Infrastructure.Data.Model.Urun;
    using Welroria.Infrastructure.Data.Model.Hareket;
    using Welroria.Services;
    using Welroria.Services.ControlService;
    using global::Welroria.Infrastructure.Data;
    using Welroria.Infrastructure.Data.Model.Cari;
    using Welroria.Localization.Properties;
    using Welroria.Persistance.Data;
    public partial class URUNLER
    {
        /// <summary>
        /// Returns 0 when the caller lacks the stock-balance permission or no product is found;
        /// otherwise returns Stok of a product whose summary rows have been filtered by the given
        /// arguments.
        /// </summary>
        public static double GetStockAccount(string StokKod, int storeId, TBL_URUN product = null, DateTime? Tarih = default(DateTime?), int? Urun_Id = null, int Urun_Hareket_Id = -1, int LotId = -1, int Beden_Id = -1, QUser User = null)
        {
            // With no user, the static StokBakiyeGor flag decides; with a user, that user's
            // stok_bakiye_gor permission is fetched by id.
            if (User == null ? PermissionService.StokBakiyeGor : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.stok_bakiye_gor], User.Id, -1).Value)
            {
                // A passed-in product skips the database lookup, but it must already carry its
                // summary rows for any stock to be counted.
                if (product == null)
                {
                    if (Urun_Id.HasValue)
                    {
                        product = Dao.Query<TBL_URUN>(x => x.Id == Urun_Id, z => z.Urun_Hareketleri_Ozet).FirstOrDefault();
                    }
                    // When both an id and a code are given, this lookup runs second and its result
                    // replaces the one found by id; the code may match either StokKod or Alan4.
                    if (StokKod != null)
                    {
                        product = Dao.Query<TBL_URUN>(x => x.StokKod == StokKod || x.Alan4 == StokKod, z => z.Urun_Hareketleri_Ozet).FirstOrDefault();

                    }
                    if (product == null)
                    {
                        return 0d;
                    }
                }
                else
                {
                    // The filters below reassign Urun_Hareketleri_Ozet, so they work on this new
                    // object and the caller's product keeps its own list.
                    var f = product;
                    product = new TBL_URUN
                    {
                        Urun_Hareketleri_Ozet = f.Urun_Hareketleri_Ozet,
                        StokKod = product.StokKod,
                        LotTakip = f.LotTakip
                    };
                }

                if (product.Urun_Hareketleri_Ozet != null)
                {
                    // A positive LotId keeps only that lot's rows; LotId 0 on a lot-tracked
                    // product keeps only rows with no lot; -1 leaves lots unfiltered.
                    if (LotId != -1 && LotId > 0)
                    {
                        product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => x.LotParti_Id == LotId).ToList();
                    }
                    else if (product.LotTakip && LotId == 0)
                    {
                        product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => !x.LotParti_Id.HasValue).ToList();
                    }

                    // Only the rows for the requested warehouse are kept; this filter always
                    // applies.
                    product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => x.Depo_Id == storeId).ToList();

                    if (Tarih.HasValue)
                    {
                        // Only documents dated strictly before Tarih count. If there are none, the
                        // row list is emptied, so the result reflects no movements at all.
                        var documentsId = Dao.Query<TBL_EVRAK>(x => x.Evrak_Tarih < Tarih).Select(x => x.Id).ToList();

                        if (documentsId.Count > 0)
                        {
                            product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => documentsId.Contains(x.Evrak_Id)).ToList();
                        }
                        else
                        {
                            product.Urun_Hareketleri_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                        }
                    }

                    if (Urun_Hareket_Id != -1)
                    {
                        // Keeps movements with a lower id than the given one, e.g. 500 keeps rows
                        // 1 to 499, which gives the balance just before that movement.
                        product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => x.Urun_Hareket_Id < Urun_Hareket_Id).ToList();
                    }

                    if (Beden_Id != -1)
                    {
                        product.Urun_Hareketleri_Ozet = product.Urun_Hareketleri_Ozet.Where(x => x.Beden_Id == Beden_Id).ToList();
                    }
                }

                // The filtered row list stays on the product when Stok is read.
                return product.Stok;
            }
            return 0d;
        }
        /// <summary>
        /// Adds a percentage tax: price 100 with tax 18 gives 100 × 1.18 = 118.
        /// </summary>
        public static double GetProductTaxApply(double price, int tax) =>
            price * (1d + (tax / 100d));
        /// <summary>
        /// Reverses GetProductTaxApply: 118 with tax 18 gives 118 / 1.18 = 100.
        /// </summary>
        public static double GetProductTaxClear(double price, int tax) =>
            price / (1d + (tax / 100d));
        public static string UrunAdiGetir(string StokKod) => Dao.Select<TBL_URUN, string>(x => x.UrunAdi, x => x.StokKod == StokKod).FirstOrDefault();
        public static RProductResponse Read(string StokKod, List<string> listViewColumnsName = null, int Id = -1,QUser User = null)
        {
            RProductResponse Result = new RProductResponse()
            {
                Product = null,
                UnitInfo= null
            };
            // The original argument, possibly null, is kept for UrunTableToViewUrun. The filled-in
            // User supplies the warehouse id, taken from the logged-in user when none was passed.
            var savedUserNull = User;
            User = User ?? new QUser
            {
                Id = AppServices.CurrentLoggedInUser.Id,
                Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                Sifre = AppServices.CurrentLoggedInUser.Sifre
            };
            // Related entities are loaded only for the view columns that need them. With no column
            // list all four are loaded; if no column matches, the include list stays null.
            List<System.Linq.Expressions.Expression<Func<TBL_URUN, object>>> urunInclude = null;
            if (listViewColumnsName == null)
            {
                urunInclude = new List<System.Linq.Expressions.Expression<Func<TBL_URUN, object>>>();
                urunInclude.Add(c => c.Birim);
                urunInclude.Add(c => c.Grup);
                urunInclude.Add(c => c.Para_Birimi);
                urunInclude.Add(c => c.Urun_Hareketleri_Ozet);
            }
            else
            {
                foreach (var i in listViewColumnsName)
                {
                    System.Linq.Expressions.Expression<Func<TBL_URUN, object>> ad = null;
                    // Column names are compared with the localized header strings, so they must
                    // match the current language's Resources values exactly.
                    if (i == Resources.Sepet_Birim)
                    {
                        ad = c => c.Birim;
                    }
                    if (i == Resources.Sepet_Grup)
                    {
                        ad = c => c.Grup;
                    }
                    if (i == Resources.Sepet_DovizCinsi)
                    {
                        ad = c => c.Para_Birimi;
                    }
                    if (i == Resources.Sepet_Stok)
                    {
                        ad = c => c.Urun_Hareketleri_Ozet;
                    }
                    if (ad != null)
                    {
                        if (urunInclude == null)
                        {
                            urunInclude = new List<System.Linq.Expressions.Expression<Func<TBL_URUN, object>>>();
                        }
                        urunInclude.Add(ad);
                    }
                }
            }
            var bgm = new TBL_URUN();

            List<TBL_URUN> productList = new List<TBL_URUN>();
            if (Id == -1)
            {
                // A leading '.' or ',' asks for a suffix search: ".123" becomes "123" and matches
                // every stock code or barcode ending in 123. Every match is collected so
                // FirstProduct can report whether the match was unique.
                if (StokKod.StartsWith(".") || StokKod.StartsWith(","))
                {
                    StokKod = StokKod.Substring(1);
                    productList = Dao.Query<TBL_URUN>(x => x.StokKod.Substring(x.StokKod.Length - StokKod.Length, StokKod.Length) == StokKod || x.Barkod.Substring(x.Barkod.Length - StokKod.Length, StokKod.Length) == StokKod, urunInclude == null ? null : urunInclude.ToArray()).ToList();
                    bgm = productList.FirstOrDefault();
                }
                else
                {
                    // An exact search leaves productList empty, so FirstProduct is set to true.
                    bgm = Dao.Query<TBL_URUN>(x => x.StokKod == StokKod || x.Barkod == StokKod, urunInclude == null ? null : urunInclude.ToArray()).FirstOrDefault();
                }
            }
            else
            {
                bgm = Dao.Query<TBL_URUN>(x => x.Id == Id, urunInclude == null ? null : urunInclude.ToArray()).FirstOrDefault();
            }

            // Records how the code was recognised. It stays Code unless a fallback lookup below
            // finds the product.
            var sonuc = EProductDetectingCodeType.Code;
            if (bgm == null)
            {
                // Looks in the extra barcode table, which also stores the unit and size tied to
                // each barcode.
                var barcodeSearch = Dao.Query<TBL_URUN_BARKOD>(x => x.Barkod == StokKod).Select(x => new { x.Urun_Id, x.Birim_Id, x.Beden_Id }).FirstOrDefault();
                if (barcodeSearch != null)
                {
                    bgm = Dao.Query<TBL_URUN>(x => x.Id == barcodeSearch.Urun_Id, urunInclude == null ? null : urunInclude.ToArray()).FirstOrDefault();
                    // The scanned barcode is written onto the loaded product so the view shows the
                    // code that was actually scanned.
                    bgm.Barkod = StokKod;

                    // Unit details are built only when the barcode's unit differs from the
                    // product's own unit and the ProductUnitModule license is active.
                    if (bgm.Birim_Id != barcodeSearch.Birim_Id)
                    {
                        if (Services.ControlService.License.CheckLicense("ProductUnitModule").ActiveLicense)
                        {
                            // The price type comes from the product's unit record for that unit;
                            // the price name stays empty when no price type is set.
                            var FiyatTipi_Id = Dao.Select<TBL_URUN_BIRIM_KAYITLARI, int?>(x => x.FiyatTipi_Id, x => x.Urun_Id == bgm.Id && x.Birim1_Id == barcodeSearch.Birim_Id).FirstOrDefault();
                            string PriceName = "";
                            if (FiyatTipi_Id.HasValue)
                            {
                                PriceName = Dao.Select<TBL_CARI_FIYATTIPI, string>(x => x.FiyatTipi_Ad, x => x.Id == FiyatTipi_Id).FirstOrDefault();
                            }

                            var barcodeBirim = Dao.Query<TBL_URUN_BIRIM>(x => x.Id == barcodeSearch.Birim_Id).FirstOrDefault();
                            Result.UnitInfo = new QProductUnitInfo
                            {
                                PriceQuestions = barcodeBirim.Fiyat_Sor.GetValueOrDefault(),
                                QuantityQuestions = barcodeBirim.MiktarSor,
                                PriceName = PriceName,
                                UnitId = barcodeSearch.Birim_Id,
                                UnitName = Dao.Select<TBL_URUN_BIRIM, string>(x => x.BirimAdi, x => x.Id == barcodeSearch.Birim_Id).FirstOrDefault()
                            };
                        }
                    }

                    if (barcodeSearch.Beden_Id.HasValue)
                    {
                        bgm.Beden = Dao.Select<TBL_URUN_BEDEN, string>(x => x.Beden, x => x.Id == barcodeSearch.Beden_Id).FirstOrDefault();
                    }

                    sonuc = EProductDetectingCodeType.BarCode;
                }
                else
                {
                    // Select of an int yields 0 when no serial matches, so 0 means "not found"
                    // here and leads on to the lot-number search.
                    var ProductId = Dao.Select<TBL_URUN_SERI, int>(x => x.Urun_Id, x => x.SeriNo == StokKod).FirstOrDefault();
                    if (ProductId > 0)
                    {
                        bgm = Dao.Query<TBL_URUN>(x => x.Id == ProductId, urunInclude == null ? null : urunInclude.ToArray()).FirstOrDefault();
                        sonuc = EProductDetectingCodeType.SerialCode;
                    }

                    if (ProductId == 0)
                    {
                        ProductId = Dao.Select<TBL_URUN_LOTPARTI, int>(x => x.Urun_Id, x => x.LotNumarasi == StokKod).FirstOrDefault();
                        if (ProductId > 0)
                        {
                            bgm = Dao.Query<TBL_URUN>(x => x.Id == ProductId, urunInclude == null ? null : urunInclude.ToArray()).FirstOrDefault();
                            sonuc = EProductDetectingCodeType.LotPartiCode;
                        }
                    }
                }
            }

            if (bgm != null)
            {
                // Stock is computed only when all columns are shown or the stock column is among
                // them.
                List<QProductView> list = new List<QProductView>
                    {
                        UrunTableToViewUrun(bgm, User.Depo_Id,null,-1, null, listViewColumnsName == null || listViewColumnsName.IndexOf(Resources.Sepet_Stok) != -1, savedUserNull)
                    };
                // A group text containing '|' holds a sub-group and parent-group id, which must be
                // resolved before the row is returned.
                if (list.Where(x => x.Grup.Contains("|")).ToList().Count > 0)
                {
                    GetAllProductSubGroupEdit(list);
                }
                // Shows the barcode's unit name on the row when a different unit was found through
                // the barcode table.
                if (Result.UnitInfo != null)
                {
                    list[0].BarkodBirimi = Result.UnitInfo.UnitName;
                }

                if (sonuc == EProductDetectingCodeType.SerialCode)
                {
                    list[0].SeriNumarasi = StokKod;
                }

                if (sonuc == EProductDetectingCodeType.LotPartiCode)
                {
                    list[0].LotNumarasi = StokKod;

                    // Expiry date and lot description come from the lot record that matches both
                    // the code and the resolved product.
                    var lotparti = Dao.Query<TBL_URUN_LOTPARTI>(x => x.LotNumarasi == StokKod && x.Urun_Id == bgm.Id).FirstOrDefault();
                    if (lotparti != null)
                    {
                        list[0].SonKullanmaTarih = lotparti.Tarih;
                        list[0].LotAciklama = lotparti.LotAciklama;
                    }
                }

                // A null serial number is replaced with an empty string.
                if (list[0].SeriNumarasi == null)
                {
                    list[0].SeriNumarasi = "";
                }

                // True when the suffix search found at most one product, or when no suffix search
                // ran.
                Result.FirstProduct = productList.Count <= 1;
                Result.Product = list[0];
            }
            else
            {
                // Product stays null and only the error message is set when no lookup found
                // anything.
                Result.ErrorMessage = Resources.ErrorMessage_UrunYok;
            }

            return Result;
        }
        /// <summary>
        /// Resolves each "sub|parentId" group text on the given rows in place.
        /// </summary>
        public static void GetAllProductSubGroupEdit(List<QProductView> Products)
        {
            var editproducts = Products.Where(x => x.Grup.Contains("|"));
            var tblGroups = Dao.Query<TBL_URUN_GRUP>().Select(x => new { x.Grup_isim, x.Id, x.Grup_Sorumlusu });

            foreach (var i in editproducts)
            {
                int UstGrupId = -1;
                // For example "Shoes|12" looks up group 12: Grup becomes that group's name,
                // Ana_Grup_Id becomes 12 and AltGrup becomes "Shoes". If the parent id is not a
                // number the row is left unchanged. If no group 12 exists, only AltGrup is set.
                var gr = i.Grup.Split('|');
                if (int.TryParse(gr[1], out UstGrupId))
                {
                    var tblGrup = tblGroups.Where(x => x.Id == UstGrupId).FirstOrDefault();
                    if (tblGrup != null)
                    {
                        i.Grup = tblGrup.Grup_isim;
                        i.Ana_Grup_Id = tblGrup.Id;
                        // A responsible person already on the row is kept; the parent group's
                        // value fills it only when it is empty.
                        if (i.GrupSorumlusu == null || i.GrupSorumlusu.Length == 0)
                        {
                            i.GrupSorumlusu = tblGrup.Grup_Sorumlusu;
                        }
                    }
                    i.AltGrup = gr[0];
                }
            }
        }
        /// <summary>
        /// This and the next three helpers return the distinct non-null values of one product
        /// attribute, such as colour, maker, brand or model.
        /// </summary>
        public static List<string> RenkGetir() => Dao.Distinct<TBL_URUN>(x => x.Renk != null, x => x.Renk).ToList();
        public static List<string> UreticiGetir() => Dao.Distinct<TBL_URUN>(x => x.Uretici != null, x => x.Uretici).ToList();
        public static List<string> MarkaGetir() => Dao.Distinct<TBL_URUN>(x => x.Marka != null, x => x.Marka).ToList();
        public static List<string> ModelGetir() => Dao.Distinct<TBL_URUN>(x => x.Model != null, x => x.Model).ToList();
    }
}
