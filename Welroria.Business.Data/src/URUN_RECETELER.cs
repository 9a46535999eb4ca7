/*
 * Manages product recipes and turns them into stock documents. Each recipe is named by a
 * TBL_URUN_RECETE_LISTE entry, and its lines are TBL_URUN_RECETE rows that tie a main product
 * (Ana_Urun_Id) to an intermediate product (Ara_Urun_Id) under that recipe's ReceteId. The
 * listing, reading, saving and deleting methods look up ids from names and stock codes with Dao
 * queries. They queue entity changes on the shared AppServices.Workspace and persist them with
 * CommitChanges, so every write in this file shares that one unit of work. UretimYapOtomatik
 * either calls UretimYapV2 or opens the recipe module. UretimYapV2, TuketimYap and UretimYap each
 * build a production-type TBL_EVRAK whose movement lines book one product and its recipe materials
 * in opposite directions. Results come back as EditResponse or QUrunUretimResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Business.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data;
using System.Data.SqlClient;
using System.Data;
using Welroria.Services.AddonService;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Business.Convert;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Holds only static methods and keeps no fields of its own. State lives in the database and in
    /// AppServices.Workspace, so a pending change queued by one method is persisted by whichever
    /// CommitChanges call runs next.
    /// </summary>
    public class URUN_RECETELER
    {
        /// <summary>
        /// Returns the names of every recipe that has at least one line for the given main product.
        /// A product with no recipe lines yields an empty list.
        /// </summary>
        public static List<string> ReadListRecete(int Urun_Id)
        {
            // Distinct is needed because a recipe has one row per material, so the same ReceteId
            // repeats once for each line of that recipe.
            var ReceteListeId = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == Urun_Id)
                .Select(x => x.ReceteId).Distinct().ToArray();

            // The Contains over the id array filters list entries down to the recipes found above.
            // The names come back in the order the query returns them.
            return Dao.Query<TBL_URUN_RECETE_LISTE>().Where(x => ReceteListeId.Contains(x.Id)).Select(x => x.Adi).ToList();
        }

        /// <summary>
        /// Builds a view of one recipe's lines for one main product. Both keys are resolved from
        /// text: the recipe by its name and the product by its stock code.
        /// </summary>
        public static QRecete Read(string receteAdi, string stokKod)
        {
            // FirstOrDefault on an int projection gives 0 when no row matches. A missing recipe
            // name or stock code therefore turns into a 0 id, and the row filter below then
            // matches only rows that carry 0.
            int recete_id = Dao.Query<TBL_URUN_RECETE_LISTE>(x => x.Adi == receteAdi).Select(x => x.Id).FirstOrDefault();
            int urun_id = Dao.Query<TBL_URUN>(x => x.StokKod == stokKod).Select(x => x.Id).FirstOrDefault();

            // The trailing expressions name the Depo, Birim and Ara_Urun navigations. The loop
            // below reads Depo.DepoAd and Ara_Urun.StokKod through them.
            var receteler = Dao.Query<TBL_URUN_RECETE>(
                x => x.ReceteId == recete_id
                && x.Ana_Urun_Id == urun_id,
                x => x.Depo, x => x.Birim, x => x.Ara_Urun).ToList();

            List<QReceteProductView> products = new List<QReceteProductView>();
            // All units are loaded once into memory, so each row's unit name is a lookup in this
            // list rather than a query per row. A Birim_Id with no match gives a null Birim name.
            var birimler = Dao.Query<TBL_URUN_BIRIM>(a => a.Id > 0).ToList();

            foreach (TBL_URUN_RECETE recete in receteler)
            {
                // LotNumarasi is filled with the row's Lot_Id rendered as text, so a row with
                // Lot_Id 42 yields "42". A row without a lot yields null.
                products.Add(new QReceteProductView
                {
                    Birim = birimler.Where(a => a.Id == recete.Birim_Id).Select(a => a.BirimAdi).FirstOrDefault(),
                    Evrak_Miktar = recete.Evrak_Miktar,
                    Satir_Aciklama = recete.Satir_Aciklama,
                    Id = recete.Id,
                    KdvOran = recete.KDVOran,
                    FireOran = recete.FireOran,
                    Beden_Id = recete.Beden_Id,
                    Stokkod = recete.Ara_Urun.StokKod,
                    Maliyet = recete.Maliyet,
                    Miktar = recete.Miktar,
                    Depo = recete.Depo.DepoAd,
                    LotNumarasi = recete.Lot_Id != null ? recete.Lot_Id.ToString() : null

                });
            }

            // Only Products is filled. A recipe that has no lines for this product returns an
            // empty Products list rather than null.
            QRecete response = new QRecete()
            {
                Products = products
            };
            return response;
        }

        /// <summary>
        /// Removes one material line, identified by main product, recipe name, intermediate product
        /// and optionally a lot, and commits the removal at once.
        /// </summary>
        public static URUN_RECETELER.EditResponse Delete(string stokKod, string receteAdi, string araUrunStokKod, string LotNumarasi = null)
        {
            URUN_RECETELER.EditResponse result = new URUN_RECETELER.EditResponse();

            // The delete permission is checked before any lookup. Without it, the method returns
            // the localized permission error and does not touch the database.
            if (PermissionService.ReceteYonetimi.Value.Sil)
            {
                int recete_id = Dao.Query<TBL_URUN_RECETE_LISTE>(x => x.Adi == receteAdi).Select(x => x.Id).FirstOrDefault();

                // The recipe name is checked explicitly because a missing name resolves to id 0.
                // Without this check, the line query would run with ReceteId 0.
                if (recete_id == 0)
                {
                    result.Basarili = false;
                    result.Mesaj = "Reçete bulunamadı";
                    return result;
                }

                // These two lookups are not checked. A stock code that is not found gives 0, and
                // the line query then simply finds nothing and reports the recipe as not found.
                int urun_id = Dao.Query<TBL_URUN>(x => x.StokKod == stokKod).Select(x => x.Id).FirstOrDefault();
                int ara_urun_id = Dao.Query<TBL_URUN>(x => x.StokKod == araUrunStokKod).Select(x => x.Id).FirstOrDefault();
                // A lot is only looked up when a lot number is given. Otherwise LotId stays null.
                int? LotId = !string.IsNullOrEmpty(LotNumarasi) ? URUNLER.GetLotId(LotNumarasi, araUrunStokKod) : (int?)null;
                // Non-positive lot ids are treated as no lot. A lifted comparison of null > 0 is
                // false, so null stays null, and a lookup result of 0 also becomes null.
                LotId = LotId > 0 ? LotId : null;

                // The base filter matches the line by all three ids. Without a lot, any lot
                // variant of that material in the recipe can match.
                Expression<Func<TBL_URUN_RECETE, bool>> query = x => x.Ara_Urun_Id == ara_urun_id
                                    && x.Ana_Urun_Id == urun_id
                                    && x.ReceteId == recete_id;

                // The lot condition is added with Dao.And only for a real lot id. This narrows the
                // match to the line booked under that lot.
                if (LotId != null && LotId > 0)
                    query = Dao.And(query, r => r.Lot_Id == LotId);

                // Only the first matching line is removed. Duplicate lines for the same material
                // stay in the recipe.
                var receteItem = Dao.Query<TBL_URUN_RECETE>(query).FirstOrDefault();

                if (receteItem != null)
                {
                    // Basarili reflects the commit result. A failed commit sets no Mesaj.
                    AppServices.Workspace.Delete(receteItem);
                    result.Basarili = AppServices.Workspace.CommitChanges();
                }
                else
                {
                    result.Basarili = false;
                    result.Mesaj = "Reçete bulunamadı";
                }
            }
            else
            {
                // Permission failure uses the shared localized message rather than a literal text.
                result.Basarili = false;
                result.Mesaj = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
            }

            return result;
        }

        /// <summary>
        /// Writes a recipe's material lines for a main product. The recipe list entry is created
        /// when the name is new, each row of the list is queued as a new TBL_URUN_RECETE, and the
        /// recipe's earlier lines are queued for deletion, all within one final commit.
        /// </summary>
        public static URUN_RECETELER.EditResponse Save(string stokKod, List<QReceteProductView> list, string receteAdi)
        {
            URUN_RECETELER.EditResponse result = new URUN_RECETELER.EditResponse();

            // The license is read once, and both checks below use the same result.
            var lisansCheck = License.CheckLicense("ProductReceteModule");

            // In DEMO status, saving is refused once more than 10 distinct main products already
            // have recipe lines. For example, 11 products with recipes block any further save,
            // including edits to an existing product's recipe.
            if (lisansCheck.LicenseStatus == LicenseStatus.DEMO)
            {
                if (Dao.Query<TBL_URUN_RECETE>().Select(x => x.Ana_Urun_Id).Distinct().ToList().Count() > 10)
                {
                    result.Basarili = false;
                    result.Mesaj = Localization.Properties.Resources.ErrorMessage_ReceteSaveUndefined;
                    return result;
                }
            }

            // The active-license check runs after the demo cap. A demo install over the cap
            // therefore gets the recipe-limit message, not the license message.
            if (!lisansCheck.ActiveLicense)
            {
                result.Basarili = false;
                result.Mesaj = Localization.Properties.Resources.ErrorMessage_LicenseError;
                return result;
            }

            int urun_id = Dao.Query<TBL_URUN>(x => x.StokKod == stokKod).Select(x => x.Id).FirstOrDefault();

            int recete_id = Dao.Query<TBL_URUN_RECETE_LISTE>(x => x.Adi == receteAdi).Select(x => x.Id).FirstOrDefault();

            // A recipe name that is not known yet gets a new list entry owned by the current user.
            if (recete_id == 0)
            {
                TBL_URUN_RECETE_LISTE receteListe = new TBL_URUN_RECETE_LISTE();
                receteListe.Adi = receteAdi;
                receteListe.Olusturan_KullaniciId = AppServices.CurrentLoggedInUser.Id;
                AppServices.Workspace.Add(receteListe);
                // This commit runs on its own, before any row is checked, so that the new entry
                // has its Id assigned for the lines below. The entry stays saved even if a later
                // step returns early.
                AppServices.Workspace.CommitChanges();
                recete_id = receteListe.Id;
            }

            // The recipe's existing lines are read before anything new is queued. The deletions
            // below therefore target only the stored lines and never the rows added in this call.
            List<TBL_URUN_RECETE> receteProducts = Dao.Query<TBL_URUN_RECETE>(x => x.ReceteId == recete_id && x.Ana_Urun_Id == urun_id).ToList();

            foreach (QReceteProductView row in list)
            {
                // Only Id and Birim_Id of the intermediate product are fetched. A stock code that
                // is not found makes this null, and reading ara_urun_row.Id below throws.
                var ara_urun_row = Dao.Query<TBL_URUN>(x => x.StokKod == row.Stokkod).Select(x => new { x.Id, x.Birim_Id }).FirstOrDefault();
                // The depot is matched by name inside the filter from Dao.AddToSube, so the same
                // depot name in another branch is not picked up. A miss gives depot id 0.
                int depo_id = Dao.Query<TBL_DEPO>(Dao.And<TBL_DEPO>(Dao.AddToSube<TBL_DEPO>(), x => x.DepoAd == row.Depo)).Select(x => x.Id).FirstOrDefault();

                // A lot is looked up by lot number and the material's stock code only when the row
                // carries a lot number. Otherwise LotId stays null.
                int? LotId = !string.IsNullOrEmpty(row.LotNumarasi) ? URUNLER.GetLotId(row.LotNumarasi, row.Stokkod) : (int?)null;

                // A new lot is created only when the lookup returned a value below 1, because a
                // lifted comparison with null is false. Creating one needs row.ExpirationDate to
                // hold a value, since .Value is read.
                if (LotId < 1)
                    LotId = URUNLER.AddProductLot(ara_urun_row.Id, row.LotNumarasi, row.ExpirationDate.Value, row.LotAciklama);

                // The add permission is checked per row. With no rows in the list, the check never
                // runs, and only the commit below executes.
                if (PermissionService.ReceteYonetimi.Value.Ekle)
                {
                    TBL_URUN_RECETE receteProduct = new TBL_URUN_RECETE();
                    receteProduct.KDVOran = row.KdvOran;
                    receteProduct.FireOran = row.FireOran;
                    receteProduct.Ana_Urun_Id = urun_id;
                    receteProduct.Ara_Urun_Id = ara_urun_row.Id;
                    receteProduct.ReceteId = recete_id;
                    // The unit is resolved from its display name. A name that is not found stores
                    // 0 as Birim_Id.
                    receteProduct.Birim_Id = Dao.Select<TBL_URUN_BIRIM, int>(a => a.Id, a => a.BirimAdi == row.Birim).FirstOrDefault();
                    receteProduct.Depo_Id = depo_id;
                    receteProduct.Maliyet = row.Maliyet;
                    receteProduct.Miktar = row.Miktar;
                    // A non-positive size id is stored as null rather than as 0.
                    receteProduct.Beden_Id = (row.Beden_Id > 0 ? row.Beden_Id : null);
                    receteProduct.Satir_Aciklama = row.Satir_Aciklama;
                    receteProduct.Evrak_Miktar = row.Evrak_Miktar;
                    // Lot_Id is only set for a positive lot id, so rows without a lot keep the
                    // entity's default.
                    if (LotId > 0)
                    {
                        receteProduct.Lot_Id = LotId;
                    }
                    AppServices.Workspace.Add(receteProduct);
                }
                else
                {
                    // Returning here skips the final commit, so the rows queued so far stay
                    // pending in the shared workspace rather than being saved by this call.
                    result.Basarili = false;
                    result.Mesaj = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    return result;
                }

               
                // Each stored line of this recipe and product is marked for deletion, so that
                // after the commit the recipe consists of the rows from the list. With an empty
                // list this loop is never reached and the old lines remain.
                foreach (var item in receteProducts)
                {
                    AppServices.Workspace.Delete(item);
                }


            }

            // The additions and deletions are persisted together in this single commit, and its
            // result becomes Basarili.
            result.Basarili = AppServices.Workspace.CommitChanges();

            return result;
        }


        /// <summary>
        /// Handles automatic production for an order line. It counts the product's recipes and then
        /// either produces at once through UretimYapV2 or opens the recipe module so the user can
        /// pick a recipe.
        /// </summary>
        public static QUrunUretimResponse UretimYapOtomatik(QOtomatikUretimQuery uretimQuery)
        {
            var qResult = new QUrunUretimResponse();
            qResult.ErrorMessage = null;

            // The customer of the source document is carried onto the production document. It is
            // null when the document has no customer or cannot be found.
            int? Cari_Id = Dao.Select<TBL_EVRAK, int?>(x => x.Cari_Id, x => x.Id == uretimQuery.DocumentId).FirstOrDefault();

            var ProductId = URUNLER.GetProductId(uretimQuery.ProductCode);

            // Distinct ReceteId values give the number of recipes the product has, not the number
            // of recipe lines.
            var receteCount = Dao.Distinct<TBL_URUN_RECETE>(r => r.Ana_Urun_Id == ProductId, r => r.ReceteId).ToList();

            var OtomatikUretim = true;
            // With 0 or 1 recipes the parameter decides. With two or more, automatic production is
            // always off, because it cannot choose between recipes.
            if (receteCount.Count < 2)
            {
                //ürünün tek reçetesi olduğu için otomatik üretim değeri param ayarlardan alındı
                OtomatikUretim = AppServices.ParametreService.SiparisOtomatikUretim;
            }
            else
            {
                OtomatikUretim = false;
            }

            if (receteCount.Count > 0)
            {
                //receteCount.Count > 0 ve OtomatikUretim true ise otomatik üretim yapar
                if (OtomatikUretim)
                {
                    // The query's Beden text, or an empty string, is passed in UretimYapV2's
                    // recipe-name position. When no list entry has that name, UretimYapV2 falls
                    // back to the product's highest ReceteId, which is the only recipe when there
                    // is just one. The production depot defaults to the logged-in user's depot.
                    QUrunUretimResponse uretimResponse = UretimYapV2(uretimQuery.ProductCode, uretimQuery.Quantity, uretimQuery.Beden != null && uretimQuery.Beden.Length > 0 ? uretimQuery.Beden : "", uretimQuery.LotId, !uretimQuery.Depo_Id.HasValue ? AppServices.CurrentLoggedInUser.Depo_Id : uretimQuery.Depo_Id.Value, null, uretimQuery.BedenId, Cari_Id);
                    if (!uretimResponse.Successful)
                    {
                        qResult.ErrorMessage = uretimResponse.ErrorMessage;
                    }
                }
                else
                {
                    //  ürünün tek reçetesi olmadığı için otomatik üretim yapmaz; üretim ekranı açılır.
                    AddonService.ReceteModule.OpenModule(
                        new QReceteQuery { StokKod = uretimQuery.ProductCode, UretimMiktar = uretimQuery.Quantity });
                }
            }
            else
            {
                //  Üründe reçete bulunamadı
                qResult.ErrorMessage = "Üründe reçete bulunamadı";
            }

            // Success is derived only from the error text. Opening the module counts as success,
            // and so does a production run that reported no error.
            qResult.Successful = qResult.ErrorMessage == null;

            return qResult;
        }


        /// <summary>
        /// Produces Miktar units of a product from a recipe. It builds one positive entry movement
        /// for the product plus one negative movement per material. It computes the product's unit
        /// cost from the materials, optionally rewrites the product's purchase price, checks stock,
        /// and commits everything as one production document.
        /// </summary>
        public static QUrunUretimResponse UretimYapV2(string StokKod, double Miktar, string ReceteAdi, int? LotId,
            int UretilecekDepoId, List<string> UrunSeriNumaralar, int? Beden_Id = null, int? Cari_Id = null)
        {
            QUrunUretimResponse result = new QUrunUretimResponse();
            result.ErrorMessage = null;

            LicenseResponse reponse = License.CheckLicense("ProductReceteModule");

            // A TAMAMLANDI license status blocks production. Successful is not assigned on this
            // path.
            if (reponse.LicenseStatus == LicenseStatus.TAMAMLANDI)
            {
                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_LicenseError;
            }
            else if (!PermissionService.UrunYonetim.Value.Guncelle) //  reçete üründen açıldığı için ürün güncelle yetkisi soruluyor.
            {
                result.Successful = false;
                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
            }
            else
            {
                // One timestamp is captured for the record date. The document date and the
                // movement dates below each read DateTime.Now separately.
                DateTime tarih = DateTime.Now;
                int kullaniciId = AppServices.CurrentLoggedInUser.Id;

                // The document header carries no amounts; all totals are zero. The quantities and
                // costs live in the movement lines added below.
                TBL_EVRAK yeniEvrak = new TBL_EVRAK();
                yeniEvrak.Evrak_Guid = Guid.NewGuid();
                yeniEvrak.Cari_Id = (!Cari_Id.HasValue ? (int?)null : Translate.ToInt(Cari_Id));
                yeniEvrak.Iskonto1 = 0;
                yeniEvrak.Orj_Kur = 1;
                yeniEvrak.Evrak_Orj_Borc = 0;
                yeniEvrak.Evrak_Orj_Kur = 0;
                yeniEvrak.Evrak_Orj_Tutar = 0;
                yeniEvrak.Evrak_Tarih = System.DateTime.Now;
                // Both this method and TuketimYap file their document as the production type. The
                // stock control exemption list below is compared against this value.
                yeniEvrak.Evrak_Tipi = (int)Business.Types.EVRAK_TURLERI.Üretim;
                yeniEvrak.Iade = false;
                yeniEvrak.Kayit_Kullanici_Id = kullaniciId;
                yeniEvrak.Kayit_Tarih = tarih;
                yeniEvrak.Kazanilan_Puan = 0;
                yeniEvrak.Kullanilan_Puan = 0;
                yeniEvrak.Sube_Id = AppServices.AktifSube.Id;
                yeniEvrak.Toplam_Iskonto = 0;
                yeniEvrak.Toplam_KDV = 0;
                yeniEvrak.Toplam_Tutar = 0;
                yeniEvrak.Urun_Hareketler = new List<TBL_URUN_HAREKET>();
                yeniEvrak.Verilen_Para = 0;
                yeniEvrak.Yazdir = 0;
                yeniEvrak.Iskonto1 = 0;
                // The recipe name is kept as the document description, so the document shows which
                // recipe was used.
                yeniEvrak.Aciklama = ReceteAdi;
                yeniEvrak.Aktif = true;

                // The main currency is needed later to decide whether a material's cost can be
                // converted into the product's currency.
                QPriceCurrency currencyMain = PARA_BIRIMI.GetMainCurrency;

                var StokKoduUrun = StokKod;

                // All currencies are loaded once, and each movement's exchange rate is found in
                // memory. A currency id with no match gives a rate of 0.
                var Paralar = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();

                // A depot id of 0 means "not chosen", and the logged-in user's depot is used
                // instead.
                if (UretilecekDepoId == 0)
                {
                    UretilecekDepoId = AppServices.CurrentLoggedInUser.Depo_Id;
                }

                // The full product entity is loaded because its price fields may be updated
                // further down.
                var UrunKart = Dao.Query<TBL_URUN>(x => x.StokKod == StokKoduUrun).FirstOrDefault();

                if (UrunKart != null)
                {
                    // This check covers any recipe of the product. Whether the chosen recipe has
                    // lines is checked separately after its rows are loaded.
                    bool anaRecetesiVar = Dao.Count<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id) > 0;

                    if (anaRecetesiVar)
                    {
                        // The name is compared case-insensitively, so "Recete A" and "recete a"
                        // select the same list entry.
                        var ReceteListe = Dao.Query<TBL_URUN_RECETE_LISTE>(x => x.Adi.ToLower() == ReceteAdi.ToLower()).FirstOrDefault();

                        int ReceteId = -1;

                        if (ReceteListe != null)
                        {
                            ReceteId = ReceteListe.Id;
                        }
                        else
                        {
                            // Without a matching name, the highest ReceteId among the product's
                            // recipe lines is used, so the most recently numbered recipe is
                            // chosen.
                            ReceteId = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id)
                                .OrderByDescending(x => x.ReceteId).Select(x => x.ReceteId).FirstOrDefault();
                        }

                        // This is the finished-product movement. Its Orj_Maliyet starts at 0 and
                        // is accumulated from the materials in the loop below; its prices are
                        // derived from that cost after the loop.
                        TBL_URUN_HAREKET StokHareket = new TBL_URUN_HAREKET();
                        StokHareket.Orj_Maliyet = 0;
                        StokHareket.Ana_Birim_Id = UrunKart.Birim_Id;
                        StokHareket.Evrak_Birim_Id = UrunKart.Birim_Id;
                        StokHareket.IskontoKDVDahil = true;
                        // The quantity is positive, which books the produced units into the
                        // production depot.
                        StokHareket.Ana_Miktar = Miktar;
                        StokHareket.Depo_Id = UretilecekDepoId;
                        StokHareket.Evrak_Miktar = Miktar;
                        StokHareket.Iskonto_Tutar = 0;
                        StokHareket.Kdv_Oran = UrunKart.Alis_KDV;
                        StokHareket.Kdv_Tutar = 0;
                        StokHareket.Ana_Fiyat = 0;
                        StokHareket.Orj_Fiyat = 0;
                        StokHareket.Sube_Id = AppServices.AktifSube.Id;
                        StokHareket.Urun_Id = UrunKart.Id;
                        StokHareket.Tarih = DateTime.Now;
                        StokHareket.Doviz_Cinsi_Id = UrunKart.Para_Birimi_Id;
                        // The product's exchange rate is taken from the preloaded currency list.
                        // Each material's cost is divided by this rate when it is turned into the
                        // product's currency.
                        StokHareket.Kur = Paralar.Where(r => r.Id == StokHareket.Doviz_Cinsi_Id).Select(a => a.Kur).FirstOrDefault();
                        StokHareket.StokKodu = UrunKart.StokKod;
                        StokHareket.Barkod = UrunKart.Barkod;
                        StokHareket.Satir_Aciklama = "";
                        StokHareket.Satir_Isim = "";
                        StokHareket.Beden_Id = Beden_Id;
                         

                        // Each serial number is registered first, and only the ids that were
                        // registered successfully are linked to the movement.
                        if (UrunSeriNumaralar != null)
                        {
                            StokHareket.Seri_Hareket = new List<TBL_URUN_SERIHAREKET>();
                            foreach (var item in UrunSeriNumaralar)
                            {


                                var serialResult = URUN_SERILER.Add(new Serial
                                {
                                    Seri = item,
                                    Urun_Id = UrunKart.Id
                                });

                                // The first serial that fails to register stops the loop. Serials
                                // added before it stay linked, and production continues without
                                // reporting an error.
                                if (!serialResult.Successful)
                                {
                                    break;
                                }

                                StokHareket.Seri_Hareket.Add(new TBL_URUN_SERIHAREKET
                                {
                                    Seri_Id = serialResult.SerialId,
                                    Sube_Id = StokHareket.Sube_Id,
                                    Urun_Id = UrunKart.Id
                                });
                            }
                        }

                        // Every movement gets exactly one summary row. For the product it records
                        // the quantity as an entry (Giris).
                        StokHareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                        StokHareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());
                        StokHareket.Urun_Hareket_Ozet[0].Ana_Giris = StokHareket.Evrak_Miktar;
                        StokHareket.Urun_Hareket_Ozet[0].Orj_Giris = StokHareket.Evrak_Miktar;
                        StokHareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = StokHareket.Ana_Birim_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Depo_Id = StokHareket.Depo_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = StokHareket.Evrak_Birim_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Urun_Id = StokHareket.Urun_Id;
                        // The document has not been added or committed at this point, so this
                        // copies its current in-memory Id.
                        StokHareket.Urun_Hareket_Ozet[0].Evrak_Id = yeniEvrak.Id;
                        StokHareket.Urun_Hareket_Ozet[0].Beden_Id = StokHareket.Beden_Id;

                        // The product lot applies only to the product's summary row. Materials use
                        // the lot stored on their own recipe line.
                        if (LotId > 0)
                        {
                            StokHareket.Urun_Hareket_Ozet[0].LotParti_Id = LotId;
                        }

                        // Only the lines of the selected recipe are used, even when the product
                        // has several recipes.
                        List<TBL_URUN_RECETE> releteItems = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id && x.ReceteId == ReceteId).ToList();

                        StokHareket.Recete_Id = ReceteId;

                        if (releteItems.Count > 0)
                        {
                            foreach (var row in releteItems)
                            {
                                var borc = Dao.Query<TBL_URUN>(x => x.Id == row.Ara_Urun_Id)
                                    .Select(x => new { x.NetAlisFiyat, x.Alis_KDV, x.Alis_Fiyat, x.StokKod, x.Birim_Id, x.Para_Birimi_Id })
                                    .FirstOrDefault();


                                // Optionally, the stored line cost is replaced by the material's
                                // current net purchase price, or by its gross purchase price when
                                // no net price is set. The change is made on the in-memory row,
                                // and later steps in this method read it.
                                if (AppServices.ParametreService.ReceteMaliyetiStokKartindanAl)
                                {
                                    row.Maliyet = borc.NetAlisFiyat > 0 ? borc.NetAlisFiyat : borc.Alis_Fiyat;
                                }

                                int RowDepo_Id = row.Depo_Id;

                                // Optionally, every material is drawn from the production depot
                                // instead of the depot saved on its recipe line.
                                if (AppServices.ParametreService.UretimdeSecilenDepoReceteDeposuKullan)
                                {
                                    RowDepo_Id = StokHareket.Depo_Id;
                                }

                                TBL_URUN_HAREKET MalzemeHareket = new TBL_URUN_HAREKET();

                                // Waste is added to the per-unit quantity before it is used. For
                                // example, FireOran 5 turns a line quantity of 2 into 2 × 1.05 =
                                // 2.1. The document quantity is scaled the same way when it is
                                // set.
                                if (row.FireOran > 0)
                                {
                                    row.Miktar *= 1 + (row.FireOran / 100);
                                    if (row.Evrak_Miktar.HasValue)
                                    {
                                        row.Evrak_Miktar *= 1 + (row.FireOran / 100);
                                    }
                                }

                                MalzemeHareket.IskontoKDVDahil = true;
                                MalzemeHareket.Orj_Maliyet = borc.Alis_Fiyat;
                                MalzemeHareket.Ana_Birim_Id = borc.Birim_Id;
                                MalzemeHareket.Evrak_Birim_Id = row.Birim_Id;
                                // The consumed quantity is the production quantity times the
                                // per-unit line quantity, negated. Producing 10 with a line
                                // quantity of 2.1 books -21.
                                MalzemeHareket.Ana_Miktar = (Miktar * row.Miktar) * -1;
                                MalzemeHareket.Depo_Id = RowDepo_Id;
                                // With a document quantity on the line, the document-unit amount
                                // is scaled by the production quantity. Without one, it falls back
                                // to the base-unit amount.
                                MalzemeHareket.Evrak_Miktar = row.Evrak_Miktar.HasValue ? ((double)row.Evrak_Miktar * Miktar) * -1 : MalzemeHareket.Ana_Miktar;
                                MalzemeHareket.Iskonto_Tutar = 0;
                                MalzemeHareket.Kdv_Oran = borc.Alis_KDV;
                                // The stored purchase price includes VAT, so the net price is
                                // taken out of it. For example, 118 at 18% gives 118 / 1.18 = 100.
                                MalzemeHareket.Ana_Fiyat = borc.Alis_Fiyat / (1 + borc.Alis_KDV / 100d);
                                MalzemeHareket.Orj_Fiyat = borc.Alis_Fiyat / (1 + borc.Alis_KDV / 100d);
                                MalzemeHareket.Orj_Fiyat_VergiDahil = borc.Alis_Fiyat;
                                MalzemeHareket.Ana_Fiyat_VergiDahil = borc.Alis_Fiyat;
                                // VAT is computed on the net price. In the example above, 100 ×
                                // 0.18 = 18.
                                MalzemeHareket.Kdv_Tutar = MalzemeHareket.Ana_Fiyat * (MalzemeHareket.Kdv_Oran / 100d);
                                MalzemeHareket.Maliyet_KDV = MalzemeHareket.Kdv_Oran;
                                MalzemeHareket.Sube_Id = AppServices.AktifSube.Id;
                                MalzemeHareket.Urun_Id = row.Ara_Urun_Id;
                                MalzemeHareket.Tarih = DateTime.Now;
                                MalzemeHareket.Doviz_Cinsi_Id = borc.Para_Birimi_Id;
                                MalzemeHareket.Kur = Paralar.Where(r => r.Id == MalzemeHareket.Doviz_Cinsi_Id).Select(a => a.Kur).FirstOrDefault();


                                // When a material is priced in another currency than the product,
                                // its line cost is rescaled. If the product uses the main
                                // currency, the cost is multiplied by the material's rate, so 10
                                // at rate 30 becomes 300.
                                if (StokHareket.Doviz_Cinsi_Id != MalzemeHareket.Doviz_Cinsi_Id)
                                {
                                    if (StokHareket.Doviz_Cinsi_Id == currencyMain.Id)
                                    {
                                        row.Maliyet = row.Maliyet * MalzemeHareket.Kur;
                                    }
                                    else
                                    {
                                        // If the product itself is in a foreign currency, no
                                        // conversion path is taken and the line cost is set to 0.
                                        row.Maliyet = 0;
                                    }
                                }

                                MalzemeHareket.Recete_Id = row.ReceteId;
                                MalzemeHareket.StokKodu = borc.StokKod;
                                MalzemeHareket.Satir_Aciklama = row.Satir_Aciklama != null ? row.Satir_Aciklama : "";
                                MalzemeHareket.Satir_Isim = "";

                                // This adds each material's per-unit cost in the product's
                                // currency. The total consumed cost is divided by the produced
                                // quantity and then by the product rate. For example, price 5 at
                                // rate 1, with Miktar 10 and line quantity 2, adds 5 × 1 × 20 / 10
                                // / 1 = 10.
                                StokHareket.Orj_Maliyet += (MalzemeHareket.Orj_Maliyet * MalzemeHareket.Kur) * (Miktar * row.Miktar) / StokHareket.Ana_Miktar / StokHareket.Kur;


                                MalzemeHareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                                MalzemeHareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());
                                // Negating the negative movement quantity records the consumption
                                // as a positive exit (Cikis) in the summary row.
                                MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Cikis = MalzemeHareket.Evrak_Miktar * -1;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Orj_Cikis = MalzemeHareket.Evrak_Miktar * -1;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = MalzemeHareket.Ana_Birim_Id;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Depo_Id = RowDepo_Id;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = MalzemeHareket.Evrak_Birim_Id;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                                MalzemeHareket.Urun_Hareket_Ozet[0].Urun_Id = MalzemeHareket.Urun_Id;


                                // For a material with a lot, the lot is recorded in the summary,
                                // and the lot number is appended on a new line of the movement's
                                // line description, so the shortage message below shows it.
                                if (row.Lot_Id > 0)
                                {
                                    MalzemeHareket.Urun_Hareket_Ozet[0].LotParti_Id = row.Lot_Id;

                                    MalzemeHareket.Satir_Aciklama = MalzemeHareket.Satir_Aciklama + System.Environment.NewLine
                                        + Dao.Select<TBL_URUN_LOTPARTI, string>(a => a.LotNumarasi, a => a.Id == row.Lot_Id).FirstOrDefault();
                                }

                                // The stock check runs only when the parameter is on and the
                                // production document type is not in the comma-separated list of
                                // exempt type codes. The codes are compared as the integer's text.
                                if (AppServices.ParametreService.SaleProductAmountControl)
                                {
                                    if (AppServices.ParametreService.StokKontroluYapilmayacakEvrakKodlar.Split(',').Where(r => r == yeniEvrak.Evrak_Tipi.ToString()).FirstOrDefault() == null)
                                    {
                                        // Available stock is read for this material in the row's
                                        // depot, narrowed to the line's lot when it has one. A
                                        // value of -1 is passed for the lot when there is none.
                                        double stockAccount = URUNLER.GetStockAccount(MalzemeHareket.StokKodu, RowDepo_Id, null, null, null, -1, row.Lot_Id > 0 ? (int)row.Lot_Id : -1, -1);

                                        // Both sides are passed through Translate.ToQuantity
                                        // before comparison, so they are compared at the same
                                        // quantity precision rather than as raw doubles.
                                        if (Translate.ToQuantity(MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Cikis) > Translate.ToQuantity(stockAccount))
                                        {
                                            result.ErrorMessage = "Stok miktarı müsait olmayan ürünler mevcut. Stok Kodu : " + MalzemeHareket.StokKodu + " Lot : " + row.Lot_Id.GetValueOrDefault() + MalzemeHareket.Satir_Aciklama + " Depo Id : " + RowDepo_Id;
                                        }
                                    }

                                }


                                // The material movement is added before the error check. A failing
                                // line is therefore still in the list, but the document is not
                                // saved.
                                yeniEvrak.Urun_Hareketler.Add(MalzemeHareket);

                                if (result.ErrorMessage != null)
                                {
                                    break;
                                }
                            }


                            // Product cost is updated only when the parameter is on and no
                            // material was short. In that case the loop ran over every line, so
                            // every row's cost fields are already adjusted.
                            if (AppServices.ParametreService.ReceteMaliyetlendir && result.ErrorMessage == null)
                            {
                                // The net material cost per unit is the sum of each line's cost
                                // with its VAT removed, times its waste-adjusted quantity. For
                                // example, cost 118 at 18% and quantity 2 gives 200.
                                double malzemeMaliyeti = releteItems.Sum(r => (r.Maliyet / (1 + r.KDVOran / 100d) * r.Miktar));

                                // The product's own purchase VAT is added back, so 200 at 8%
                                // becomes 216. This value becomes both the gross and the net
                                // purchase price below.
                                malzemeMaliyeti = malzemeMaliyeti * (1 + UrunKart.Alis_KDV / 100d);


                                // The price change is logged with the old and new purchase price
                                // through the same workspace, so the log is saved by the document
                                // commit below.
                                URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit
                                {
                                    EskiFiyat = UrunKart.Alis_Fiyat,
                                    Guncel_Fiyat = malzemeMaliyeti,
                                    Satis_Fiyat = false,
                                    Urun_Id = UrunKart.Id,
                                }, null, AppServices.Workspace);

                                // The product card's purchase and net purchase prices are
                                // overwritten in memory, and the cost update date and user are
                                // stamped on it.
                                UrunKart.Alis_Fiyat = malzemeMaliyeti;
                                UrunKart.NetAlisFiyat = UrunKart.Alis_Fiyat;
                                UrunKart.Maliyet_Guncelleme_Tarih = Dao.GetDate();
                                UrunKart.Maliyet_Guncelleme_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;


                                AppServices.Workspace.Refresh(UrunKart);
                            }
                            // The product's prices are derived from the accumulated unit cost,
                            // which is treated as VAT-inclusive. A cost of 108 at 8% gives a net
                            // price of 100 and VAT of 8.
                            StokHareket.Orj_Fiyat = StokHareket.Orj_Maliyet / (1 + StokHareket.Kdv_Oran / 100d);
                            StokHareket.Orj_Fiyat_VergiDahil = StokHareket.Orj_Maliyet;
                            StokHareket.Ana_Fiyat = StokHareket.Orj_Fiyat;
                            StokHareket.Ana_Fiyat_VergiDahil = StokHareket.Orj_Fiyat_VergiDahil;
                            StokHareket.Kdv_Tutar = StokHareket.Orj_Fiyat * (StokHareket.Kdv_Oran / 100d);

                            // The product movement is inserted at index 0, so it precedes its
                            // material movements in the document's line list.
                            yeniEvrak.Urun_Hareketler.Insert(0, StokHareket);

                        }
                        else
                        {
                            // A selected recipe without lines reports the recipe as undefined, and
                            // nothing is saved.
                            result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ReceteTanimsiz;
                        }
                    }
                    else
                    {
                        result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ReceteTanimsiz;
                    }
                }
                else
                {
                    // An unknown stock code sets the missing-product message and marks the result
                    // failed explicitly.
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_UrunYok;
                    result.Successful = false;
                }


                // The document is saved only when no step reported an error and at least one
                // movement line was built.
                if (result.ErrorMessage == null)
                {
                    if (yeniEvrak.Urun_Hareketler.Count > 0)
                    {
                        AppServices.Workspace.Add(yeniEvrak);
                        result.Successful = AppServices.Workspace.CommitChanges();


                        if (result.Successful)
                        {
                            // After a successful commit, group price list discounts are rebuilt
                            // from the product's net purchase price. If that fails, the result is
                            // marked failed even though the production document is already saved.
                            if (!CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new QGrupFiyatListesiBazliUrunIskontoKaydetQuery { Grup_Id = UrunKart.Grup_Id, NetAlisFiyat = UrunKart.NetAlisFiyat, Urun_Id = UrunKart.Id }).Successful)
                            {
                                result.ErrorMessage = "Grup bazlı fiyat listesi oluşturma yapılamadı.";
                                result.Successful = false;
                            }
                        }

                        // The document is returned whenever a save was attempted, including when
                        // the commit itself failed.
                        result.UretimEvrak = yeniEvrak;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Books a reversed production. The product leaves stock by Miktar, and each material of
        /// the chosen recipe is booked back in. Prices are taken at purchase price with rate 1 and
        /// zero VAT, and there is no license check, no waste factor and no cost recalculation.
        /// </summary>
        public static QUrunUretimResponse TuketimYap(string StokKod, double Miktar, string ReceteAdi, int? LotId,
           int UretilecekDepoId, List<string> UrunSeriNumaralar, int? Beden_Id = null, int? Cari_Id = null)
        {
            QUrunUretimResponse result = new QUrunUretimResponse();
            result.ErrorMessage = null;


            // The same product-update permission as in production gates this method.
            if (!PermissionService.UrunYonetim.Value.Guncelle) //  reçete üründen açıldığı için ürün güncelle yetkisi soruluyor.
            {
                result.Successful = false;
                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
            }
            else
            {
                DateTime tarih = DateTime.Now;
                int kullaniciId = AppServices.CurrentLoggedInUser.Id;

                TBL_EVRAK yeniEvrak = new TBL_EVRAK();
                yeniEvrak.Evrak_Guid = Guid.NewGuid();
                yeniEvrak.Cari_Id = (!Cari_Id.HasValue ? (int?)null : Translate.ToInt(Cari_Id));
                yeniEvrak.Iskonto1 = 0;
                yeniEvrak.Orj_Kur = 1;
                yeniEvrak.Evrak_Orj_Borc = 0;
                yeniEvrak.Evrak_Orj_Kur = 0;
                yeniEvrak.Evrak_Orj_Tutar = 0;
                yeniEvrak.Evrak_Tarih = System.DateTime.Now;
                yeniEvrak.Evrak_Tipi = (int)Business.Types.EVRAK_TURLERI.Üretim;
                yeniEvrak.Iade = false;
                yeniEvrak.Kayit_Kullanici_Id = kullaniciId;
                yeniEvrak.Kayit_Tarih = tarih;
                yeniEvrak.Kazanilan_Puan = 0;
                yeniEvrak.Kullanilan_Puan = 0;
                yeniEvrak.Sube_Id = AppServices.AktifSube.Id;
                yeniEvrak.Toplam_Iskonto = 0;
                yeniEvrak.Toplam_KDV = 0;
                yeniEvrak.Toplam_Tutar = 0;
                yeniEvrak.Urun_Hareketler = new List<TBL_URUN_HAREKET>();
                yeniEvrak.Verilen_Para = 0;
                yeniEvrak.Yazdir = 0;
                yeniEvrak.Iskonto1 = 0;
                yeniEvrak.Aciklama = ReceteAdi;
                yeniEvrak.Aktif = true;

                var StokKoduUrun = StokKod;

                if (UretilecekDepoId == 0)
                {
                    UretilecekDepoId = AppServices.CurrentLoggedInUser.Depo_Id;
                }

                // Only the fields needed for the movements are projected. The product card itself
                // is not loaded or changed here.
                var UrunKart = Dao.Query<TBL_URUN>(x => x.StokKod == StokKoduUrun).
                    Select(x => new { x.Alis_Fiyat, x.Id, x.Birim_Id, x.Para_Birimi_Id, x.StokKod, x.Barkod }).FirstOrDefault();

                if (UrunKart != null)
                {
                    // When the product has no recipe lines at all, nothing is built and no error
                    // is set. The method then saves nothing and never assigns Successful.
                    bool anaRecetesiVar = Dao.Count<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id) > 0;

                    if (anaRecetesiVar)
                    {
                        // Negating the quantity flips both directions. The product movement
                        // becomes negative (an exit), and each material quantity, -(Miktar × line
                        // quantity), becomes positive. For example, Miktar 5 becomes -5, and a
                        // line quantity of 2 books +10.
                        Miktar *= -1;
                        var ReceteListe = Dao.Query<TBL_URUN_RECETE_LISTE>(x => x.Adi.ToLower() == ReceteAdi.ToLower()).FirstOrDefault();

                        int ReceteId = -1;

                        if (ReceteListe != null)
                        {
                            ReceteId = ReceteListe.Id;
                        }
                        else
                        {
                            ReceteId = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id)
                                .OrderByDescending(x => x.ReceteId).Select(x => x.ReceteId).FirstOrDefault();
                        }

                        TBL_URUN_HAREKET StokHareket = new TBL_URUN_HAREKET();
                        // Product cost and prices are taken directly from the purchase price, and
                        // no per-material costing is done.
                        StokHareket.Orj_Maliyet = UrunKart.Alis_Fiyat;
                        StokHareket.Ana_Birim_Id = UrunKart.Birim_Id;
                        StokHareket.Evrak_Birim_Id = UrunKart.Birim_Id;
                        StokHareket.IskontoKDVDahil = true;
                        StokHareket.Ana_Miktar = Miktar;
                        StokHareket.Depo_Id = UretilecekDepoId;
                        StokHareket.Evrak_Miktar = Miktar;
                        StokHareket.Iskonto_Tutar = 0;
                        StokHareket.Kdv_Oran = 0;
                        StokHareket.Kdv_Tutar = 0;
                        StokHareket.Ana_Fiyat = UrunKart.Alis_Fiyat; ;
                        StokHareket.Orj_Fiyat = UrunKart.Alis_Fiyat; ;
                        StokHareket.Sube_Id = AppServices.AktifSube.Id;
                        StokHareket.Urun_Id = UrunKart.Id;
                        StokHareket.Tarih = DateTime.Now;
                        StokHareket.Kur = 1;
                        StokHareket.Doviz_Cinsi_Id = UrunKart.Para_Birimi_Id;
                        StokHareket.StokKodu = UrunKart.StokKod;
                        StokHareket.Barkod = UrunKart.Barkod;
                        StokHareket.Satir_Aciklama = "";
                        StokHareket.Satir_Isim = "";
                        StokHareket.Beden_Id = Beden_Id;

                        if (UrunSeriNumaralar != null)
                        {
                            StokHareket.Seri_Hareket = new List<TBL_URUN_SERIHAREKET>();
                            foreach (var item in UrunSeriNumaralar)
                            {

                                var serialResult = URUN_SERILER.Add(new Serial
                                {
                                    Seri = item,
                                    Urun_Id = UrunKart.Id
                                });

                                if (!serialResult.Successful)
                                {
                                    break;
                                }

                                StokHareket.Seri_Hareket.Add(new TBL_URUN_SERIHAREKET
                                {
                                    Seri_Id = serialResult.SerialId,
                                    Sube_Id = StokHareket.Sube_Id,
                                    Urun_Id = UrunKart.Id
                                });

                        
                            }
                        }

                        StokHareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                        StokHareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());
                        // The negated negative quantity records the product's removal as a
                        // positive exit in its summary row.
                        StokHareket.Urun_Hareket_Ozet[0].Ana_Cikis = StokHareket.Evrak_Miktar * -1;
                        StokHareket.Urun_Hareket_Ozet[0].Orj_Cikis = StokHareket.Evrak_Miktar * -1;
                        StokHareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = StokHareket.Ana_Birim_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Depo_Id = StokHareket.Depo_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = StokHareket.Evrak_Birim_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Urun_Id = StokHareket.Urun_Id;
                        StokHareket.Urun_Hareket_Ozet[0].Evrak_Id = yeniEvrak.Id;
                        StokHareket.Urun_Hareket_Ozet[0].Beden_Id = StokHareket.Beden_Id;

                        if (LotId > 0)
                        {
                            StokHareket.Urun_Hareket_Ozet[0].LotParti_Id = LotId;
                        }

                        StokHareket.Recete_Id = ReceteId;

                        // The product movement is added first, so it leads the document. It is
                        // saved even when the recipe has no lines for this ReceteId.
                        yeniEvrak.Urun_Hareketler.Add(StokHareket);


                        // The recipe lines are taken as stored: no waste factor is applied, and
                        // the depot is always the line's own depot.
                        List<TBL_URUN_RECETE> receteItems = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == UrunKart.Id && x.ReceteId == ReceteId).ToList();

                        foreach (var row in receteItems)
                        {
                            var borc = Dao.Query<TBL_URUN>(x => x.Id == row.Ara_Urun_Id)
                                .Select(x => new { x.Alis_Fiyat, x.StokKod, x.Birim_Id, x.Para_Birimi_Id })
                                .FirstOrDefault();

                            int RowDepo_Id = row.Depo_Id;
                            
                            TBL_URUN_HAREKET MalzemeHareket = new TBL_URUN_HAREKET();
                            MalzemeHareket.IskontoKDVDahil = true;
                            // Material cost comes from the stored line cost, while the prices come
                            // from the material's current purchase price.
                            MalzemeHareket.Orj_Maliyet = row.Maliyet;
                            MalzemeHareket.Ana_Birim_Id = borc.Birim_Id;
                            MalzemeHareket.Evrak_Birim_Id = borc.Birim_Id;
                            // Because Miktar is already negative, this quantity is positive and
                            // books the material back into stock.
                            MalzemeHareket.Ana_Miktar = (Miktar * row.Miktar) * -1;
                            MalzemeHareket.Depo_Id = RowDepo_Id;
                            MalzemeHareket.Evrak_Miktar = MalzemeHareket.Ana_Miktar;
                            MalzemeHareket.Iskonto_Tutar = 0;
                            MalzemeHareket.Kdv_Oran = 0;
                            MalzemeHareket.Kdv_Tutar = 0;
                            MalzemeHareket.Ana_Fiyat = borc.Alis_Fiyat;
                            MalzemeHareket.Orj_Fiyat = borc.Alis_Fiyat;
                            MalzemeHareket.Sube_Id = AppServices.AktifSube.Id;
                            MalzemeHareket.Urun_Id = row.Ara_Urun_Id;
                            MalzemeHareket.Tarih = DateTime.Now;
                            MalzemeHareket.Kur = 1;
                            MalzemeHareket.Doviz_Cinsi_Id = borc.Para_Birimi_Id;

                            MalzemeHareket.Recete_Id = row.ReceteId;
                            MalzemeHareket.StokKodu = borc.StokKod;
                            MalzemeHareket.Satir_Aciklama = "";
                            MalzemeHareket.Satir_Isim = "";
                            
                            MalzemeHareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                            MalzemeHareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());
                            // Materials are recorded as an entry (Giris) in their summary rows,
                            // matching the positive movement quantity.
                            MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Giris = MalzemeHareket.Evrak_Miktar;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Orj_Giris = MalzemeHareket.Evrak_Miktar;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = MalzemeHareket.Ana_Birim_Id;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Depo_Id = RowDepo_Id;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = MalzemeHareket.Evrak_Birim_Id;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                            MalzemeHareket.Urun_Hareket_Ozet[0].Urun_Id = MalzemeHareket.Urun_Id;


                            if (row.Lot_Id > 0)
                            {
                                MalzemeHareket.Urun_Hareket_Ozet[0].LotParti_Id = row.Lot_Id;
                            }

                            // Uses the same exemption list as production. The comparison reads the
                            // summary row's exit (Cikis) amount.
                            if (AppServices.ParametreService.SaleProductAmountControl)
                            {
                                if (AppServices.ParametreService.StokKontroluYapilmayacakEvrakKodlar.Split(',').Where(r => r == yeniEvrak.Evrak_Tipi.ToString()).FirstOrDefault() == null)
                                {
                                    double stockAccount = URUNLER.GetStockAccount(MalzemeHareket.StokKodu, RowDepo_Id, null, null, null, -1, row.Lot_Id > 0 ? (int)row.Lot_Id : -1, -1);

                                    if (MalzemeHareket.Urun_Hareket_Ozet[0].Ana_Cikis > stockAccount)
                                    {
                                        result.ErrorMessage = "Stok miktarı müsait olmayan ürünler mevcut";
                                    }
                                }

                            }

                            // As in production, the movement is added before the error check, and
                            // an error stops the loop and prevents the save.
                            yeniEvrak.Urun_Hareketler.Add(MalzemeHareket);

                            if (result.ErrorMessage != null)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_UrunYok;
                    result.Successful = false;
                }


                // The document is saved only without an error. The product movement alone is
                // enough for the count check to pass.
                if (result.ErrorMessage == null)
                {
                    if (yeniEvrak.Urun_Hareketler.Count > 0)
                    {
                        AppServices.Workspace.Add(yeniEvrak);
                        result.Successful = AppServices.Workspace.CommitChanges();
                        result.UretimEvrak = yeniEvrak;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Books a production entry for a product at its purchase price into the user's depot. Its
        /// single movement carries one summary row plus whatever summary rows AddOzet returns for
        /// each recipe line of the product.
        /// </summary>
        public static EditResponse UretimYap(string stokKod, double miktar, List<QReceteProductView> list, string receteAdi, int LotId)
        {

            URUN_RECETELER.EditResponse result = new URUN_RECETELER.EditResponse();

            if (!PermissionService.UrunYonetim.Value.Guncelle) //  reçete üründen açıldığı için ürün güncelle yetkisi soruluyor.
            {
                result.Basarili = false;
                result.Mesaj = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                return result;
            }

            List<TBL_URUN_HAREKET> hareketler = new List<TBL_URUN_HAREKET>();

            // The unit navigation is included and projected so that a product without a unit can
            // be detected below.
            var urun = Dao.Query<TBL_URUN>(x => x.StokKod == stokKod, x => x.Birim).Select(x => new { x.Id, x.Alis_Fiyat, x.Birim, x.Para_Birimi_Id }).FirstOrDefault();

            TBL_URUN_HAREKET Hareket = new TBL_URUN_HAREKET();
            Hareket.Orj_Maliyet = urun.Alis_Fiyat;
            // A product without a unit cannot get unit ids on the movement, so the method stops
            // with a message that names the stock code.
            if (urun.Birim == null)
            {
                result.Basarili = false;
                result.Mesaj = string.Format(Localization.Properties.Resources.ErrorMessage_Satis_UrunBirimTespitEdilemedi, stokKod);
                return result;
            }
            Hareket.Ana_Birim_Id = urun.Birim.Id;
            Hareket.Evrak_Birim_Id = urun.Birim.Id;
            Hareket.IskontoKDVDahil = true;
            Hareket.Ana_Miktar = miktar;
            // The depot is always the logged-in user's depot; this method takes no depot argument.
            Hareket.Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id;
            Hareket.Evrak_Miktar = miktar;
            Hareket.Iskonto_Tutar = 0;
            Hareket.Kdv_Oran = 0;
            Hareket.Kdv_Tutar = 0;
            Hareket.Ana_Fiyat = urun.Alis_Fiyat;
            Hareket.Orj_Fiyat = urun.Alis_Fiyat;
            Hareket.Sube_Id = AppServices.AktifSube.Id;
            Hareket.Urun_Id = urun.Id;
            Hareket.Tarih = DateTime.Now;
            Hareket.Kur = 1;
            Hareket.Doviz_Cinsi_Id = urun.Para_Birimi_Id;
            Hareket.Satir_Aciklama = "";
            Hareket.Satir_Isim = "";
            Hareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
            Hareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());
            Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
            Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
            Hareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = Hareket.Ana_Birim_Id;
            Hareket.Urun_Hareket_Ozet[0].Depo_Id = Hareket.Depo_Id;
            Hareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = Hareket.Evrak_Birim_Id;
            Hareket.Urun_Hareket_Ozet[0].Sube_Id = Hareket.Sube_Id;
            Hareket.Urun_Hareket_Ozet[0].Urun_Id = Hareket.Urun_Id;

            if (LotId > 0)
            {
                Hareket.Urun_Hareket_Ozet[0].LotParti_Id = LotId;
            }

            // The query uses every recipe line of the product, across all of its recipes, not only
            // one recipe.
            foreach (var item in Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == urun.Id).ToList())
            {
                Hareket.Urun_Hareket_Ozet.AddRange(AddOzet(item, miktar));
            }

            hareketler.Add(Hareket);

            DateTime tarih = DateTime.Now;
            int kullaniciId = AppServices.CurrentLoggedInUser.Id;

            TBL_EVRAK yeniEvrak = new TBL_EVRAK();
            yeniEvrak.Evrak_Guid = Guid.NewGuid();
            yeniEvrak.Iskonto1 = 0;
            yeniEvrak.Orj_Kur = 1;
            yeniEvrak.Evrak_Orj_Borc = 0;
            yeniEvrak.Evrak_Orj_Kur = 0;
            yeniEvrak.Evrak_Orj_Tutar = 0;
            yeniEvrak.Evrak_Tarih = System.DateTime.Now;
            yeniEvrak.Evrak_Tipi = (int)Business.Types.EVRAK_TURLERI.Üretim;
            yeniEvrak.Iade = false;
            yeniEvrak.Kayit_Kullanici_Id = kullaniciId;
            yeniEvrak.Kayit_Tarih = tarih;
            yeniEvrak.Kazanilan_Puan = 0;
            yeniEvrak.Kullanilan_Puan = 0;
            yeniEvrak.Sube_Id = AppServices.AktifSube.Id;
            yeniEvrak.Toplam_Iskonto = 0;
            yeniEvrak.Toplam_KDV = 0;
            yeniEvrak.Toplam_Tutar = 0;
            // The movement list built above becomes the document's lines as the same list object.
            yeniEvrak.Urun_Hareketler = hareketler;
            yeniEvrak.Verilen_Para = 0;
            yeniEvrak.Yazdir = 0;
            yeniEvrak.Iskonto1 = 0;
            yeniEvrak.Aktif = true;

            // The commit result maps directly to Basarili, and no message is set on failure.
            if (yeniEvrak.Urun_Hareketler.Count > 0)
            {
                AppServices.Workspace.Add(yeniEvrak);

                if (AppServices.Workspace.CommitChanges())
                {
                    result.Basarili = true;
                }
                else
                {
                    result.Basarili = false;
                }
            }
            else
            {
                result.Basarili = false;
            }

            return result;
        }

        public static List<TBL_URUN_HAREKET_OZET> AddOzet(TBL_URUN_RECETE recete, double miktar)
        {
            return new List<TBL_URUN_HAREKET_OZET>();
        }

        /// <summary>
        /// Result type of the recipe edit methods and of UretimYap. Basarili carries the outcome,
        /// and Mesaj holds the reason.
        /// </summary>
        public class EditResponse
        {
            /// <summary>
            /// Set only on failure paths in this class. Some failures, such as a failed commit,
            /// leave it null.
            /// </summary>
            public string Mesaj { get; set; }
            public bool Basarili { get; set; }
        }
    }
}
