/*
 * Creates or updates a product record from a QProductView and reports the outcome in a
 * ProductCommitResult instead of throwing. AddOrUpdate first resolves the unit, group, subgroup
 * and currency by name, creating a missing subgroup, then looks for an existing row by stock code
 * or Id and rejects a barcode already held by another product or matching another product's stock
 * code. Any error message set along the way stops the save. New products need add permissions and
 * get every field copied; existing ones need update permissions, may keep their card type and
 * currency once stock movements exist, and record price changes. Both paths commit through
 * AppServices.Workspace and then save group price-list discounts.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Linq;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Returns a result whose Successful and ErrorMessage describe the outcome and, for a new
        /// product, whose Id holds the new row's key. Exceptions are caught and turned into a
        /// failed result, so callers must check Successful rather than rely on exceptions.
        /// </summary>
        public static ProductCommitResult AddOrUpdate(QProductView product)
        {
            // The result is shared by every step below. A check that fails only writes
            // ErrorMessage, and the later gates test ErrorMessage == null, so the first non-null
            // message blocks the save even though execution continues.
            ProductCommitResult result = new ProductCommitResult();

            try
            {
                TBL_URUN_GRUP productSubgroup = null;

                // Unit names are compared after ToUpper on both sides, so "adet" and "ADET"
                // resolve to the same unit. A null BirimAdi skips the lookup here and is handled
                // by the fallback further down.
                TBL_URUN_BIRIM productUnit = product.BirimAdi == null ? null : Dao.SingleWithCache<TBL_URUN_BIRIM>(x => x.BirimAdi.ToUpper() == product.BirimAdi.ToUpper());

                // Group names are matched exactly, without case folding, unlike the unit lookup
                // above.
                TBL_URUN_GRUP _productGroup = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Grup_isim == product.Grup);

                TBL_PARA_BIRIMI productCurrency = PARA_BIRIMI.Read(product.Para_Birimi_Adi);

                // A subgroup is only resolved when a non-empty AltGrup is given and its parent
                // group already exists; if the parent group is missing here it may be created
                // later, but then no subgroup is attached.
                if (product.AltGrup != null && product.AltGrup.Length > 0)
                {
                    if (_productGroup != null)
                    {
                        // The subgroup is matched by name and by Ust_Grup_Id, so the same subgroup
                        // name under two different parent groups resolves to two different rows.
                        productSubgroup = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Grup_isim == product.AltGrup
                            && x.Ust_Grup_Id == _productGroup.Id);

                        if (productSubgroup == null)
                        {

                            // A missing subgroup is created under the resolved parent group. If
                            // creation fails, the error message set here prevents any save below.
                            if (!GRUPLAR.AddGroup(product.AltGrup, 0, _productGroup.Id).Successful)
                            {
                                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_GrupEklerkenHata;
                                result.Successful = false;
                            }
                            else
                            {
                                // Re-read after creation to get the new group's Id. The lookup
                                // matches by name under the parent group.
                                productSubgroup = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Grup_isim == product.AltGrup
                                    && x.Ust_Grup_Id == _productGroup.Id);
                            }

                        }
                    }

                }


                // Without an active ExchangeModule license, the currency named in the product is
                // ignored and replaced by the main currency, overriding the lookup done earlier.
                if (!License.CheckLicense("ExchangeModule").ActiveLicense)
                {
                    productCurrency = PARA_BIRIMI.Read(PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad);
                }


                // With no unit name supplied, the first unit row returned by the query is used as
                // a default.
                if (product.BirimAdi == null)
                {
                    productUnit = Dao.Query<TBL_URUN_BIRIM>().FirstOrDefault();
                }

                // With no group name supplied, the first group row returned by the query is used.
                // Because this runs after the subgroup step, that step never saw a parent group
                // for this case.
                if (product.Grup == null)
                {
                    _productGroup = Dao.Query<TBL_URUN_GRUP>().FirstOrDefault();
                }

                TBL_URUN _productSQL = null;

                // An Id of 0 means the caller has no key, so the existing row is looked up by
                // stock code; a product whose stock code already exists is then updated rather
                // than added again. A nonzero Id that matches no row leaves _productSQL null and
                // leads to the add path.
                if (product.Id == 0)
                {
                    _productSQL = Dao.Query<TBL_URUN>(x => x.StokKod == product.StokKod).FirstOrDefault();
                }
                else
                {
                    _productSQL = Dao.Query<TBL_URUN>(x => x.Id == product.Id).FirstOrDefault();
                }
                

                // Barcode checks only run for a non-empty barcode; a null or empty barcode is
                // saved without any uniqueness test.
                if (product.Barkod != null && product.Barkod.Length > 0)
                {

                    // Counts other products carrying the same barcode, where "other" means both a
                    // different stock code and a different Id.
                    int kayitVar = Dao.Count<TBL_URUN>(a => a.StokKod != product.StokKod && a.Id != product.Id && a.Barkod == product.Barkod);

                    if(kayitVar == 0)
                    {
                        // The product's own key comes from the row found above when there is one,
                        // since a caller using Id 0 still matches its existing row by stock code.
                        int UrunId = _productSQL == null ? product.Id : _productSQL.Id;
                        // Extra barcodes kept in TBL_URUN_BARKOD are checked too, excluding those
                        // belonging to this product.
                        kayitVar = Dao.Count<TBL_URUN_BARKOD>(a => a.Urun_Id != UrunId && a.Barkod == product.Barkod);

                    }

                    if (kayitVar > 0)
                    {
                        result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_BarkodBaskaUrundeTanimli;
                        result.Successful = false;
                    }
                    else
                    {
                        // A barcode that is no one else's barcode is then checked against other
                        // products' stock codes, compared after ToLower. For example, barcode
                        // "AB12" conflicts with another product whose stock code is "ab12".
                        if (kayitVar == 0)
                        {
                            kayitVar = Dao.Count<TBL_URUN>(a => a.StokKod != null && a.StokKod.ToLower() == product.Barkod.ToLower() && a.StokKod != product.StokKod);
                        }

                        if (kayitVar > 0)
                        {

                            result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_BarkodStokKoduOlarakTanimli;
                            result.Successful = false;
                        }
                    }
                }

                // Everything from here on runs only if no lookup or barcode check recorded an
                // error.
                if (result.ErrorMessage == null)
                {
                    Dao.Query<TBL_URUN_KART_TURU>(r => r.Id > 0).ToList();
                    Dao.Query<TBL_URUN_BIRIM>(r => r.Id > 0).ToList();
                    // Permission keys are built by formatting setting strings with the card type
                    // or unit name. Two of the checks are for the current user and one is the
                    // card-type permission looked up without a user Id.
                    var productPermission = Services.PermissionService.GetPermission(string.Format(Welroria.Infrastructure.LocalSettings.ProductPermissionFormat, product.KartTipi), AppServices.CurrentLoggedInUser.Id);
                    // productUnit is dereferenced here, before the explicit null check on the add
                    // path.
                    var unitPermission = Services.PermissionService.GetPermission(string.Format(Welroria.Infrastructure.LocalSettings.ProductUnitFormat, productUnit.BirimAdi),AppServices.CurrentLoggedInUser.Id);
                    var productPermissionAllUser = Services.PermissionService.GetPermission(string.Format(Welroria.Infrastructure.LocalSettings.ProductPermissionFormat, product.KartTipi));



                    if (_productSQL == null)
                    {
                        // Adding requires all four add flags: general product management, the
                        // card-type permission without a user, the unit permission and the
                        // card-type permission for the current user. If any is missing, the
                        // permission error is returned and nothing is written.
                        if (Services.PermissionService.UrunYonetim.Value.Ekle && productPermissionAllUser.Value.Ekle && unitPermission.Value.Ekle && productPermission.Value.Ekle)
                        {
                            // The unit and currency checks do not stop early; if both are missing,
                            // the currency message overwrites the unit message, and either one
                            // blocks the save.
                            if (productUnit == null)
                            {

                                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_Birim;
                                result.Successful = false;
                            }

                            if (productCurrency == null)
                            {

                                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ParaBirimiEksik;
                                result.Successful = false;
                            }

                            // A missing group is created by name and re-read to obtain its Id. The
                            // subgroup step earlier was skipped in this case, so the new product
                            // is attached to this group directly.
                            if (_productGroup == null)
                            {

                                if (!GRUPLAR.AddGroup(product.Grup,0).Successful)
                                {
                                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_GrupEklerkenHata;
                                    result.Successful = false;
                                }
                                else
                                {
                                    _productGroup = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Grup_isim == product.Grup);
                                }
                            }


                            // Text fields are cut to their first 99 characters before saving; for
                            // example a 150-character MuhasebeKodu keeps characters 0 to 98. The
                            // same limit is applied to each dimension and weight field below.
                            if(product.MuhasebeKodu != null && product.MuhasebeKodu.Length > 99)
                            {
                                product.MuhasebeKodu = product.MuhasebeKodu.Substring(0, 99);
                            }
                            if (product.En != null && product.En.Length > 99)
                            {
                                product.En = product.En.Substring(0, 99);
                            }

                            if (product.Boy != null && product.Boy.Length > 99)
                            {
                                product.Boy = product.Boy.Substring(0, 99);
                            }

                            if (product.Yukseklik != null && product.Yukseklik.Length > 99)
                            {
                                product.Yukseklik = product.Yukseklik.Substring(0, 99);
                            }

                            if (product.Hacim != null && product.Hacim.Length > 99)
                            {
                                product.Hacim = product.Hacim.Substring(0, 99);
                            }

                            if (product.Agirlik != null && product.Agirlik.Length > 99)
                            {
                                product.Agirlik = product.Agirlik.Substring(0, 99);
                            }

                            // This second gate catches errors raised by the unit, currency and
                            // group checks just above.
                            if (result.ErrorMessage == null)
                            {


                                TBL_URUN productSQL = new TBL_URUN();

                                productSQL.ResimYolu = product.ResimYolu;
                                productSQL.OtomatikIndirimAktif = product.OtomatikIndirimAktif;
                                // GetProductCardId returns -1 for a card type it cannot map, and
                                // that value is replaced with 0 so the column never stores -1.
                                productSQL.Kart_Turu = GetProductCardId(product.KartTipi);

                                if (productSQL.Kart_Turu == -1)
                                {
                                    productSQL.Kart_Turu = 0;
                                }
                                productSQL.MuhasebeKodu = product.MuhasebeKodu;
                                productSQL.En = product.En;
                                productSQL.Boy = product.Boy;
                                productSQL.Mensei = product.Mensei;
                                productSQL.Yukseklik = product.Yukseklik;
                                productSQL.Hacim = product.Hacim;
                                productSQL.Agirlik = product.Agirlik;
                                productSQL.StokKod = product.StokKod;
                                productSQL.Barkod = product.Barkod;
                                productSQL.Aktif = product.Aktif;
                                productSQL.Alan1 = product.Alan1;
                                productSQL.Alan2 = product.Alan2;
                                productSQL.Alan3 = product.Alan3;
                                productSQL.Alan4 = product.Alan4;
                                productSQL.AlternatifUrunAdi = product.AlternatifUrunAdi;
                                productSQL.Beden = product.Beden;
                                productSQL.Birim_Id = productUnit == null ? 0 : productUnit.Id;

                                // Picks the most specific group available: the subgroup Id when
                                // one was resolved, else the group Id, else 0. For example, group
                                // 5 with subgroup 12 gives 12; group 5 with no subgroup gives 5.
                                productSQL.Grup_Id = productSubgroup == null ? _productGroup == null ? 0 : _productGroup.Id : productSubgroup.Id;
                                productSQL.MinimumStok = product.MinimumStok;
                                productSQL.Para_Birimi_Id = productCurrency == null ? 0 : productCurrency.Id;
                                productSQL.Renk = product.Renk;
                                // When prices are entered VAT-inclusive, the VAT-inclusive sale
                                // price is used unless it is 0, in which case the plain price is
                                // used; for example Satis_Fiyat 100 with Satis_Fiyat_Kdvli 0
                                // stores 100, with 118 stores 118. Otherwise the plain price is
                                // stored as is.
                                productSQL.Satis_Fiyat = (AppServices.ParametreService.FiyatlarKdvDahil ? (product.Satis_Fiyat_Kdvli == 0 ? product.Satis_Fiyat : product.Satis_Fiyat_Kdvli) : (product.Satis_Fiyat));

                                // The purchase price is only written when the user may add cost
                                // data; otherwise it stays at the entity's default. NetAlisFiyat
                                // is set to the same value, and it is passed to the group discount
                                // save after commit.
                                if(PermissionService.MaliyetYonetim.Value.Ekle)
                                {
                                    productSQL.Alis_Fiyat = (AppServices.ParametreService.FiyatlarKdvDahil ? (product.Alis_Fiyat_Kdvli == 0 ? product.Alis_Fiyat : product.Alis_Fiyat_Kdvli) : (product.Alis_Fiyat));
                                    productSQL.NetAlisFiyat = productSQL.Alis_Fiyat;
                                }

                                productSQL.SeriNoTakip = product.SeriNoTakip;
                                // The product belongs to the central office when the
                                // UrunleriMerkezSubedeOlustur parameter is set, otherwise to the
                                // active branch.
                                productSQL.Sube_Id = (AppServices.ParametreService.UrunleriMerkezSubedeOlustur ? LocalSettings.FirstOfficeId : AppServices.AktifSube.Id);
                                // The product name is formatted according to the
                                // KartBuyukKucukTuru parameter before storing.
                                productSQL.UrunAdi = Business.Convert.Translate.FormatCardName(product.UrunAdi, AppServices.ParametreService.KartBuyukKucukTuru);
                                productSQL.Alis_KDV = product.Alis_KDV;
                                productSQL.Satis_KDV = product.Satis_KDV;
                                productSQL.Uretici = product.Uretici;
                                productSQL.Marka = product.Marka;
                                productSQL.Model = product.Model;
                                productSQL.Renk = product.Renk;
                                productSQL.Beden = product.Beden;
                                productSQL.RafNo = product.RafNo;
                                productSQL.Raf_Omru = product.Raf_Omru;
                                productSQL.PLU_No = product.PLU_No;
                                productSQL.MinimumStok = product.MinimumStok;
                                productSQL.Maximum_Stok = product.Maximum_Stok;
                                productSQL.Puan_Oran = product.Puan_Oran;
                                productSQL.Indirim_Oran = product.Indirim_Oran;
                                productSQL.Barkod = product.Barkod;
                                productSQL.LotTakip = product.LotTakip;
                                productSQL.KayitKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                // The record date comes from the local clock, while the price and
                                // cost update dates below come from Dao.GetDate().
                                productSQL.KayitTarih = DateTime.Now;
                                productSQL.KDV_Muafiyet_Kodu = product.KDVMuafiyetKodu;
                                productSQL.Maksimum_Satir_Miktar = product.Maksimum_Satir_Miktar;
                                productSQL.Evrak_Kontrol_Aktif = product.EvrakKontrolAktif;
                                productSQL.Recete_Katsayi = product.ReceteKatsayi;
                                productSQL.Promosyon_Aktif = product.PromosyonAktif;
                                productSQL.Promosyon_Grup = product.PromosyonGrubu;
                                productSQL.Fiyat_GuncellemeTarih = Dao.GetDate();
                                productSQL.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                // A new product starts with its cost update stamp equal to its
                                // price update stamp, so both show the creation user and time.
                                productSQL.Maliyet_Guncelleme_Kullanici_Id = productSQL.Fiyat_GuncellemeKullaniciId;
                                productSQL.Maliyet_Guncelleme_Tarih = productSQL.Fiyat_GuncellemeTarih;

                                AppServices.Workspace.Add(productSQL);

                                // A failed commit marks the result unsuccessful without setting an
                                // error message.
                                if (!AppServices.Workspace.CommitChanges())
                                {
                                    result.Successful = false;
                                }
                                else
                                {
                                    // The new Id is read after the commit, because it is only
                                    // known once the row has been written.
                                    result.Id = productSQL.Id;
                                    // Group price-list discounts are saved only after the product
                                    // exists, using its group, net purchase price and new Id.
                                    var grupFiyatBazliIskonto = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new QGrupFiyatListesiBazliUrunIskontoKaydetQuery()
                                    {
                                        Grup_Id = productSQL.Grup_Id,
                                        NetAlisFiyat = productSQL.NetAlisFiyat,
                                        Urun_Id = productSQL.Id
                                    });

                                    // A failed discount save does not change the add result, which
                                    // still reports success.
                                    if(!grupFiyatBazliIskonto.Successful)
                                    {
                                        grupFiyatBazliIskonto.ErrorMessage = "Grup bazlı fiyat listesi oluşturma yapılamadı.";
                                    }

                                    result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ProductUpdate;
                                    result.Successful = true;

                                }
                            }
                        }
                        else
                        {
                            result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                            result.Successful = false;
                        }


                    }
                    else
                    {
                        // Updating requires the matching update flags, the same four checks as
                        // adding.
                        if (Services.PermissionService.UrunYonetim.Value.Guncelle && productPermissionAllUser.Value.Guncelle && unitPermission.Value.Guncelle && productPermission.Value.Guncelle)
                        {

                            // The card type is only changed while the product has no movement
                            // records; once any exist, a different card type in the input is
                            // ignored. A -1 from the mapping is stored as 0.
                            if (product.KartTipi != null)
                            {
                                if (Dao.Count<TBL_URUN_HAREKET>(r => r.Urun_Id == _productSQL.Id) == 0)
                                    _productSQL.Kart_Turu = GetProductCardId(product.KartTipi);

                                if (_productSQL.Kart_Turu == -1)
                                {
                                    _productSQL.Kart_Turu = 0;
                                }
                            }


                            _productSQL.Mensei = product.Mensei;

                            // The image path is only replaced when one is supplied, unlike the
                            // fields below, where a null input clears the stored value.
                            if (product.ResimYolu != null) _productSQL.ResimYolu = product.ResimYolu;
                            _productSQL.MuhasebeKodu = product.MuhasebeKodu;
                            _productSQL.En = product.En;
                            _productSQL.Boy = product.Boy;
                            _productSQL.Yukseklik = product.Yukseklik;
                            _productSQL.Hacim = product.Hacim;
                            _productSQL.Agirlik = product.Agirlik;
                            _productSQL.Aktif = product.Aktif;
                            _productSQL.Alan1 = product.Alan1;
                            _productSQL.Alan2 = product.Alan2;
                            _productSQL.Alan3 = product.Alan3;
                            _productSQL.Alan4 = product.Alan4;
                            _productSQL.AlternatifUrunAdi = product.AlternatifUrunAdi;
                            _productSQL.Beden = product.Beden;

                            _productSQL.KDV_Muafiyet_Kodu = product.KDVMuafiyetKodu;
                            _productSQL.Maksimum_Satir_Miktar = product.Maksimum_Satir_Miktar;

                            // Unit and group are only changed when they were resolved; otherwise
                            // the stored Ids are kept. The group assignment uses the same
                            // subgroup-then-group choice as the add path.
                            if (productUnit != null)
                                _productSQL.Birim_Id = productUnit == null ? 0 : productUnit.Id;
                            if (_productGroup != null)
                                _productSQL.Grup_Id = productSubgroup == null ? _productGroup == null ? 0 : _productGroup.Id : productSubgroup.Id;
                            _productSQL.MinimumStok = product.MinimumStok;

                            if (productCurrency != null)
                            {
                                // The currency may only change while the product has no movement
                                // records, unless the GuncellemeIslemindeUrunHareketKontroluKapali
                                // parameter turns that check off.
                                if ((AppServices.ParametreService.GuncellemeIslemindeUrunHareketKontroluKapali ? 0 : Dao.Count<TBL_URUN_HAREKET>(r => r.Urun_Id == _productSQL.Id)) == 0)
                                    _productSQL.Para_Birimi_Id = productCurrency == null ? 0 : productCurrency.Id;
                            }


                            _productSQL.Renk = product.Renk;

                            // The incoming sale price is chosen with the same VAT-inclusive rule
                            // as the add path.
                            double satisFiyat = (AppServices.ParametreService.FiyatlarKdvDahil ? (product.Satis_Fiyat_Kdvli == 0 ? product.Satis_Fiyat : product.Satis_Fiyat_Kdvli) : (product.Satis_Fiyat));


                            // Nothing happens when the sale price is unchanged, so the price
                            // update stamp keeps its old value.
                            if (_productSQL.Satis_Fiyat != satisFiyat)
                            {

                                // Without price approval, the change is logged with old and new
                                // price through UrunFiyatGuncellemeKayit in the same workspace,
                                // then applied and stamped. With approval required, the new price
                                // is only parked in Onay_Bekleyen_Fiyat and the current sale price
                                // stays in effect.
                                if(!AppServices.ParametreService.FiyatDegisiklikOnaylanacak)
                                {
                                    UrunFiyatGuncellemeKayit(new Domain.Model.QUrunFiyatGuncellemeKayit() { EskiFiyat = _productSQL.Satis_Fiyat, Guncel_Fiyat = satisFiyat, Satis_Fiyat = true, Urun_Id = _productSQL.Id }, null, AppServices.Workspace);

                                    _productSQL.Satis_Fiyat = satisFiyat;
                                    _productSQL.Fiyat_GuncellemeTarih = Dao.GetDate();
                                    _productSQL.Fiyat_GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                                }
                                else
                                {
                                    _productSQL.Onay_Bekleyen_Fiyat = satisFiyat; 
                                }

                            }

                            _productSQL.Alis_KDV = product.Alis_KDV;
                            _productSQL.Satis_KDV = product.Satis_KDV;

                            // Purchase prices change only for users allowed to update cost data;
                            // others leave the stored purchase price untouched.
                            if (Services.PermissionService.MaliyetYonetim.Value.Guncelle)
                            {
                                double alisFiyat = AppServices.ParametreService.FiyatlarKdvDahil ? (product.Alis_Fiyat_Kdvli == 0 ? product.Alis_Fiyat : product.Alis_Fiyat_Kdvli) : (product.Alis_Fiyat);

                                // Old and new purchase prices are both passed through ToTotal
                                // before comparing, so only a difference that remains after that
                                // conversion is logged and applied, and NetAlisFiyat follows the
                                // new value.
                                if (Business.Convert.Translate.ToTotal(_productSQL.Alis_Fiyat) != Business.Convert.Translate.ToTotal(alisFiyat))
                                {
                                    UrunFiyatGuncellemeKayit(new Domain.Model.QUrunFiyatGuncellemeKayit() { EskiFiyat = _productSQL.Alis_Fiyat, Guncel_Fiyat = alisFiyat, Satis_Fiyat = false, Urun_Id = _productSQL.Id }, null, AppServices.Workspace);

                                    _productSQL.Alis_Fiyat = alisFiyat;
                                    _productSQL.NetAlisFiyat = _productSQL.Alis_Fiyat;
                                    _productSQL.Maliyet_Guncelleme_Tarih = Dao.GetDate();
                                    _productSQL.Maliyet_Guncelleme_Kullanici_Id= AppServices.CurrentLoggedInUser.Id;

                                }
                            }


                            _productSQL.SeriNoTakip = product.SeriNoTakip;
                            _productSQL.Sube_Id = (AppServices.ParametreService.UrunleriMerkezSubedeOlustur ? LocalSettings.FirstOfficeId : AppServices.AktifSube.Id);
                            _productSQL.UrunAdi = Business.Convert.Translate.FormatCardName(product.UrunAdi, AppServices.ParametreService.KartBuyukKucukTuru);

                            // These descriptive fields are only overwritten when supplied, so a
                            // null in the input keeps the stored value.
                            if (product.Uretici != null) _productSQL.Uretici = product.Uretici;
                            if (product.Marka != null) _productSQL.Marka = product.Marka;
                            if (product.Model != null) _productSQL.Model = product.Model;
                            if (product.Renk != null) _productSQL.Renk = product.Renk;
                            if (product.Beden != null) _productSQL.Beden = product.Beden;
                            if (product.RafNo != null) _productSQL.RafNo = product.RafNo;
                            if (product.Raf_Omru != null) _productSQL.Raf_Omru = product.Raf_Omru;
                            if (product.PLU_No != null) _productSQL.PLU_No = product.PLU_No;
                            _productSQL.MinimumStok = product.MinimumStok;
                            _productSQL.Maximum_Stok = product.Maximum_Stok;
                            _productSQL.Puan_Oran = product.Puan_Oran;
                            _productSQL.Indirim_Oran = product.Indirim_Oran;
                            _productSQL.Barkod = product.Barkod;
                            _productSQL.LotTakip = product.LotTakip;
                            _productSQL.OtomatikIndirimAktif = product.OtomatikIndirimAktif;
                            _productSQL.GuncellemeKullaniciId = AppServices.CurrentLoggedInUser.Id;
                            _productSQL.GuncellemeTarih = Dao.GetDate();
                            _productSQL.Evrak_Kontrol_Aktif = product.EvrakKontrolAktif;
                            _productSQL.Recete_Katsayi = product.ReceteKatsayi;
                            _productSQL.Promosyon_Aktif = product.PromosyonAktif;
                            _productSQL.Promosyon_Grup = product.PromosyonGrubu;

                            AppServices.Workspace.Refresh(_productSQL);

                            // After a successful commit, group price-list discounts are saved; if
                            // that fails, the result reports failure with a message even though
                            // the product changes are already committed.
                            if (AppServices.Workspace.CommitChanges())
                            {
                                result.Successful = true;
                                var basarili = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new QGrupFiyatListesiBazliUrunIskontoKaydetQuery()
                                {
                                    Grup_Id = _productSQL.Grup_Id,
                                    NetAlisFiyat = _productSQL.NetAlisFiyat,
                                    Urun_Id = _productSQL.Id
                                });

                                if (!basarili.Successful)
                                {
                                    result.ErrorMessage = "Grup bazlı fiyat listesi oluşturma yapılamadı.";
                                    result.Successful = false;
                                }
                            }
                            else
                            {
                                result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ProductAdd;
                                result.Successful = false;
                            }
                        }
                        else
                        {
                            result.Successful = false;
                            result.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                        }

                    }
                }

            }
            catch (Exception x)
            {
                // Exceptions anywhere in the method are logged and their message is returned to
                // the caller in the result.
                Welroria.Services.LoggingService.Logger.WriteLog(x, "AddOrUpdate", "");
                result.ErrorMessage = x.Message;
                result.Successful = false;
            }


            // The same result object is returned on every path, including after exceptions.
            return result;
        }



    }
}
