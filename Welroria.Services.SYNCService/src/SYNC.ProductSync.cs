/*
 * Pulls product data from a remote server in one or more passes and writes it into the local
 * database. Each pass handles one server response in a fixed order: product groups and their
 * parent links, optional removal of local products the server no longer lists, product cards,
 * price lists, quick keys, quantity promotions, variations, recipes, pruning of groups the
 * response does not name, and cross promotions. The order matters because every step after the
 * product save looks up local product Ids by stock code, so products created in the same pass must
 * already exist. Progress is reported through SetMessage as "n/total" strings.
 * LocalSettings.DataIsCache stays on for the whole run, and the finally block turns it off, resets
 * the Dao cache and raises ProductSYNCEnd.
 */
using Welroria.Domain.Model;
using Welroria.Services.ControlService;
using Welroria.SYNC.Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Localization.Properties;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Services.Message;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services.LoggingService;

namespace Welroria.Services.SYNCService
{
    public partial class SYNC : ISoftwareIntegrationService
    {
        /// <summary>
        /// Keeps requesting and applying responses while the last response reports both Successful
        /// and Replay. The success and unsuccess counters add up across all passes, and the closing
        /// summary is built from those totals.
        /// </summary>
        public void ProductSYNC()
        {
            // SetNotifyMessage is checked for null before it is called. SetMessage is called
            // directly here and everywhere else in the method.
            if (SetNotifyMessage != null) SetNotifyMessage("Ürün aktarımı başlıyor.");//Notify
            SetMessage(string.Format("Stoklar isteniyor.{0}", DateTime.Now.ToString()));//Log

            // Shows a "0/1" progress value before the first response arrives, so the progress
            // display starts from zero.
            SetMessage(string.Format("{0}/{1}", 0, 1));
            try
            {
                // Both flags are overwritten from each response. They start as true only so they
                // hold defined values before the first assignment.
                bool replay = true;
                bool successful = true;
                int success = 0;
                int unsuccess = 0;
                // Stays true for the whole run. The finally block sets it back to false and then
                // calls Dao.ResetCache, so whatever this flag enables lasts only as long as the
                // sync.
                LocalSettings.DataIsCache = true;

                SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now.ToString());//Log

                do
                {
                    // This call sits outside the inner try. If it throws, control goes to the
                    // outer catch and the whole sync ends instead of moving to another pass.
                    var resultProduct = NetsisServer.Server.Products(NetsisServer.Sertifika);
                    try
                    {
                        // The loop flags are copied before any processing. If an exception is
                        // caught later in this pass, the loop still continues or stops according
                        // to this response.
                        successful = resultProduct.Successful;
                        replay = resultProduct.Replay;

                        int ProductCount = resultProduct.ProductsCount;

                        if (resultProduct.Successful)
                        {
                            // Groups are processed before products, so a product's group name can
                            // already match a local group when the product card is saved.
                            if (resultProduct.UrunGruplar != null && resultProduct.UrunGruplar.Length > 0)
                            {
                                SetMessage(string.Format("Ürün grupları geldi.{0}", DateTime.Now.ToString()));//Log

                                // A single workspace is used for every group write in this pass.
                                // CommitChanges runs after each add or refresh, so any failure
                                // message names the group that caused it.
                                List<SYNCService.QUrunGrup> grup = resultProduct.UrunGruplar.ToList();
                                IWorkspace ws = Persistance.Data.WorkspaceFactory.Create();
                                foreach (var item in grup)
                                {
                                    // Local groups are matched to server groups by name, not by
                                    // Id. A group renamed on the server is therefore created here
                                    // as a new row, and the old name is removed by the pruning
                                    // step further down.
                                    var group = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(a => a.Grup_isim == item.Grup_Isim).FirstOrDefault();
                                    if (group != null)
                                    {
                                        // Only the quick-key and button-size fields are copied
                                        // onto an existing group. Its name is the match key and is
                                        // left unchanged.
                                        group.Hizli_Tuslar_Sabit = item.Hizli_Tuslar_Aktif;
                                        group.HizliTusSira = item.HizliTuslarSira;
                                        group.Restoran_Button_Genislik = item.Button_Boyut_Genislik;
                                        group.Restoran_Button_Yukseklik = item.Button_Boyut_Yukseklik;

                                        ws.Refresh<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(group);
                                        if (!ws.CommitChanges()) SetMessage(group.Grup_isim + " isimli grup güncellenemedi.");
                                    }
                                    else
                                    {
                                        // A new group is saved without a parent. Parents are
                                        // linked in the second pass below because a parent may
                                        // come later in the list than its child, or may be new in
                                        // this same response.
                                        group = new Infrastructure.Data.Model.Urun.TBL_URUN_GRUP();
                                        group.Hizli_Tuslar_Sabit = item.Hizli_Tuslar_Aktif;
                                        group.HizliTusSira = item.HizliTuslarSira;
                                        group.Restoran_Button_Genislik = item.Button_Boyut_Genislik;
                                        group.Restoran_Button_Yukseklik = item.Button_Boyut_Yukseklik;
                                        group.Grup_isim = item.Grup_Isim;

                                        ws.Add<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(group);
                                        if (!ws.CommitChanges()) SetMessage(group.Grup_isim + " isimli grup kayıt edilemedi.");
                                    }
                                }

                                // Second pass over the response: only groups that carry a
                                // server-side parent Id need linking.
                                List<SYNCService.QUrunGrup> gruplarUstKayitli = grup.Where(a => a.Ust_Grup_Id.HasValue).ToList();
                                if (gruplarUstKayitli.Count > 0)
                                {
                                    SetMessage(string.Format("Üst gruplar detaylandırılıyor.{0}", DateTime.Now.ToString()));//Log

                                    foreach (var item in gruplarUstKayitli)
                                    {
                                        // The group is read again by name, so the row created in
                                        // the first pass is found here too.
                                        var group = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(a => a.Grup_isim == item.Grup_Isim).FirstOrDefault();
                                        if (group != null)
                                        {
                                            // The parent Id is a server Id, so it is first turned
                                            // into a name using this response's own list, then
                                            // into a local Id. Example: parent Id 7 belongs to the
                                            // server group named "Drinks", and the local "Drinks"
                                            // row has Id 12, so Ust_Grup_Id becomes 12.
                                            var ustGrupAdi = grup.Where(a => a.Id == item.Ust_Grup_Id).Select(a => a.Grup_Isim).FirstOrDefault();
                                            if (ustGrupAdi != null && ustGrupAdi.Length > 0)
                                            {
                                                // Select with FirstOrDefault on an int returns 0
                                                // when no local group has that name. The following
                                                // check treats 0 as not found and logs a message
                                                // instead of saving the link.
                                                int ustgroupId = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP, int>(a => a.Id, a => a.Grup_isim == ustGrupAdi).FirstOrDefault();
                                                if (ustgroupId > 0)
                                                {
                                                    group.Ust_Grup_Id = ustgroupId;
                                                    ws.Refresh<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(group);
                                                    if (!ws.CommitChanges()) SetMessage(group.Grup_isim + " isimli üst grup bilgisi güncellenemedi.");
                                                }
                                                else SetMessage(ustGrupAdi + " isimli üst grup bulunamadı");
                                            }
                                            else SetMessage(item.Ust_Grup_Id.ToString() + " id numaralı üst grup bulunamadı");
                                        }
                                    }
                                }
                            }

                            // Everything from here to the recipes step runs only when this
                            // response carries products. Group pruning and cross promotions
                            // further down do not depend on it.
                            if (resultProduct.Products != null && resultProduct.Products.Length > 0)
                            {
                                SetMessage(string.Format("Stoklar geldi.{0}", DateTime.Now.ToString()));//Log

                                // Removal of local products missing from the server is controlled
                                // by a parameter. It is checked against AllProductsCode, the
                                // server's full code list, rather than only the products in this
                                // response.
                                if (AppServices.ParametreService.SYNCMerkezdeOlmayanUrunleriSil)
                                {
                                    SetMessage(string.Format("Silinecek ürünler kontrol ediliyor. {0}", DateTime.Now.ToString()));//Log

                                    // Only active local products with a stock code are candidates,
                                    // so products that are already passive are not examined again.
                                    List<string> localProductCodes = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, string>(a => a.StokKod, a => a.StokKod != null && a.Aktif).ToList();
                                    List<string> centralProductCodes = resultProduct.AllProductsCode.ToList();
                                    int checkedCount = 0;
                                    int deletedCount = 0;
                                    int failedCount = 0;
                                    foreach (var code in localProductCodes)
                                    {
                                        // For each missing code, deletion is tried first and
                                        // making the product passive is the fallback. Both
                                        // outcomes count as deleted, and failedCount only counts
                                        // codes where both attempts failed. Example: 3 missing
                                        // codes, one deleted, one made passive, one where both
                                        // failed gives "2 deleted" and "1 failed".
                                        if (!centralProductCodes.Contains(code))
                                        {
                                            if (Business.Data.URUNLER.Delete(code).Successful) deletedCount++;
                                            else if (!Business.Data.URUNLER.Passive(code, true).Successful) failedCount++;
                                            else deletedCount++;
                                        }
                                        // Every local code is counted, missing or not, so the
                                        // progress reaches localProductCodes.Count.
                                        checkedCount++;
                                        SetMessage(checkedCount + "/" + localProductCodes.Count);
                                    }
                                    if (deletedCount > 0) SetMessage(string.Format("{0} adet ürün başarıyla silindi", deletedCount));
                                    if (failedCount > 0) SetMessage(string.Format("{0} adet ürün silinemedi.", failedCount));
                                }

                                SYNCService.QProduct[] products = resultProduct.Products;// WebSevice ile gelen ÜRNLER

                                // Missing arrays become empty lists, so the later Count > 0 checks
                                // can skip those steps without null tests.
                                List<SYNCService.QUrunHizliTus> _urunHizliTuslar = resultProduct.UrunHizliTuslar != null ? resultProduct.UrunHizliTuslar.ToList() : new List<SYNCService.QUrunHizliTus>();
                                List<SYNCService.QServisUrunPromosyon> _urunPromosyonlar = resultProduct.Promosyonlar != null ? resultProduct.Promosyonlar.ToList() : new List<SYNCService.QServisUrunPromosyon>();

                                // productDictionarys collects every product that mapped without
                                // error, for the single AddOrUpdateAll call below. productPrices
                                // collects the price lists, kept per stock code, for
                                // PriceListAddAll.
                                List<QProductSYNC> productDictionarys = new List<QProductSYNC>();
                                List<QProductPriceV2> productPrices = new List<QProductPriceV2>();
                                // Units and unit barcodes are only collected when the
                                // ProductUnitModule license is active and is not a demo license.
                                var license = License.CheckLicense("ProductUnitModule");
                                var activeLicense = license.ActiveLicense && !license.DemoLicense;
                                // Loaded at most once per pass, at the first product that has
                                // units.
                                List<Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI> FiyatTipleri = null;
                                // Incremented only after a row maps without error, so the shown
                                // count falls behind products.Length by one for each failed row.
                                var _productRowIndex = 1;
                                foreach (var row in products)
                                {
                                    // An error in one row is logged with its stock code, and the
                                    // row is left out of productDictionarys. The rest of the batch
                                    // goes on, and the skipped row counts neither as success nor
                                    // as failure.
                                    try
                                    {
                                        // Null and empty barcodes are removed before the row is
                                        // used, both here and in the BarcodeList built below.
                                        row.Barkod = row.Barkod.Where(x => (x != null && x.Length > 0)).ToArray();

                                        // Server fields are mapped onto the local product view
                                        // with a few defaults: the unit name is upper-cased and
                                        // becomes "" when null, the currency becomes "TL" when
                                        // empty, automatic discount becomes true when null, and a
                                        // null sub-group becomes "". The (int) casts drop any
                                        // fraction, so a minimum stock of 2.9 is stored as 2.
                                        QProductView properties = new QProductView()
                                        {
                                            Agirlik = row.Agirlik,
                                            Uretici = row.Uretici,
                                            Aktif = row.Durum,
                                            Alis_Fiyat = (double)row.AlışFiyat,
                                            BirimAdi = row.Olcu_Birimi == null ? "" : row.Olcu_Birimi.ToUpper(),
                                            Grup = row.Grup,
                                            Para_Birimi_Adi = row.Doviz == null || row.Doviz.Length == 0 ? "TL" : row.Doviz,
                                            Satis_Fiyat = (double)row.SatışFiyat,
                                            SeriNoTakip = row.SeriNoTakip,
                                            StokKod = row.StokKod,
                                            Barkod = row.SabitBarkod,
                                            UrunAdi = row.ÜrünAdı,
                                            Satis_KDV = (int)row.KDVOran,
                                            Alis_KDV = row.Alis_KDV,
                                            KartTipi = row.Kart_Turu,
                                            Indirim_Oran = row.IskontoOran,
                                            RafNo = row.RafNo,
                                            En = row.En,
                                            Boy = row.Boy,
                                            Alan1 = row.Alan1,
                                            Alan2 = row.Alan2,
                                            Alan3 = row.Alan3,
                                            Alan4 = row.Alan4,
                                            Model = row.Model,
                                            MinimumStok = (int)row.MinimumStok,
                                            Maximum_Stok = (int)row.MaximumStok,
                                            Marka = row.Marka,
                                            Beden = row.Beden,
                                            OtomatikIndirimAktif = row.OtomatikIndirimAktif ?? true,
                                            AltGrup = row.AltGrup == null ? "" : row.AltGrup,
                                            Mensei = row.Mensei,
                                            EskiKod = row.EskiKod,
                                            PromosyonGrubu = row.Promosyon_Grubu,
                                            PromosyonAktif = row.Promosyon_Aktif,
                                            MuhasebeKodu = row.MuhasebeKodu,
                                            Renk = row.Renk,
                                        };

                                        List<QProductUnit> ProductUnits = new List<QProductUnit>();
                                        List<QProductBarcodeUnit> ProductBarcodeUnits = new List<QProductBarcodeUnit>();
                                        List<QUrunBeden> _urunBedenler = new List<QUrunBeden>();


                                        // When this parameter is set, prices, units, unit barcodes
                                        // and size lists are all skipped. The product card is
                                        // still saved, with empty unit and size lists and no entry
                                        // in productPrices.
                                        if (!AppServices.ParametreService.UrunBirimveBarkodlariGuncellemeyiEngelle)
                                        {
                                            if (row.Fiyatlar != null) //Fiyatlar
                                            {

                                                // Each server price list entry becomes a name/price
                                                // pair. All pairs for one product are grouped under
                                                // its stock code so PriceListAddAll can match them
                                                // to the product.
                                                List<QProductPrice> Prices = new List<QProductPrice>();
                                                row.Fiyatlar.ToList().ForEach(x =>
                                                {
                                                    Prices.Add(new QProductPrice { PriceName = x.FiyatListeAdi, Price = x.Fiyat });
                                                });

                                                productPrices.Add(new QProductPriceV2 { ProductCode = properties.StokKod, Prices = Prices });
                                            }

                                            if (row.Birimler != null && row.Birimler.Length > 0 && activeLicense) //Birimler
                                            {
                                                // The price-type table is only read when a product
                                                // with units appears, and only once per pass.
                                                if (FiyatTipleri == null) FiyatTipleri = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI>().ToList();

                                                foreach (var unit in row.Birimler)
                                                {
                                                    // The server's Payda value is stored as the unit's
                                                    // quantity, and each unit keeps its own price list
                                                    // name.
                                                    ProductUnits.Add(new QProductUnit { BirimAdi = unit.BirimAdi, Miktar = unit.Payda, FiyatTipi = unit.FiyatListeAdi });
                                                    if (unit.Barkodlar != null)
                                                    {
                                                        foreach (var barkod in unit.Barkodlar)
                                                        {
                                                            // Unit barcodes are kept separately from the
                                                            // product's barcode list, each linked to its unit
                                                            // name.
                                                            ProductBarcodeUnits.Add(new QProductBarcodeUnit { Barkod = barkod, Birim = unit.BirimAdi });
                                                        }
                                                    }
                                                }
                                            }

                                            if (row.RenkBedenler != null)
                                            {
                                                // Each colour/size entry keeps its own barcode list
                                                // and name.
                                                _urunBedenler = row.RenkBedenler.Select(a => new QUrunBeden { Barkodlar = a.Barkodlar.ToList(), Beden = a.RenkBedenAdi }).ToList();
                                            }
                                        }

                                        // BarcodeList leaves out the fixed barcode, which already
                                        // goes in through ProductView.Barkod. Example: SabitBarkod
                                        // "A" and Barkod ["A","B"] give BarcodeList ["B"].
                                        productDictionarys.Add(new QProductSYNC
                                        {
                                            UrunBeden = _urunBedenler,
                                            BarcodeUnit = ProductBarcodeUnits,
                                            ProductUnit = ProductUnits,
                                            ProductView = properties,
                                            BarcodeList = row.Barkod.Where(a => a != null && a != row.SabitBarkod).ToList()
                                        });
                                        SetMessage(_productRowIndex + "/" + products.Length);
                                        _productRowIndex++;
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.WriteLog(ex, "WS ProductSYNC stokkod:" + row.StokKod);
                                        SetMessage("HATA OLUŞTU STOKKOD : " + row.StokKod + " " + ex.Message);
                                    }
                                }

                                // The control is passed to AddOrUpdateAll and PriceListAddAll.
                                // Changes to its Text raise TextChanged, which reaches
                                // cl_TextChanged.
                                Control ctrl = new Control();
                                ctrl.TextChanged += new EventHandler(cl_TextChanged);

                                // This default list of localized column names is used only when
                                // the response sends no Gonderilen_Alanlar. A non-empty server
                                // list replaces it completely; the two are not merged.
                                List<string> colums = new List<string>()
                                        {
                                            Resources.Sepet_Urun_Beden,//"Beden",
                                            Resources.Sepet_Urun_Marka,//"Marka",
                                            Resources.Sepet_Urun_OtomatikIndirim,//"OtomatikIndirimAktif",
                                            Resources.Sepet_Urun_MaximumStok,//"MaximumStok",
                                            Resources.Sepet_Urun_MinimumStok,//"MinimumStok",
                                            Resources.Sepet_Urun_Model,//"Model",
                                            Resources.Sepet_Urun_Alan4,//"Alan4",
                                            Resources.Sepet_Urun_Alan3,//"Alan3",
                                            Resources.Sepet_Urun_Alan2,//"Alan2",
                                            Resources.Sepet_Urun_Alan1,//"Alan1",
                                            Resources.Sepet_Urun_Boy,//"Boy",
                                            Resources.Sepet_Urun_En,//"En",
                                            Resources.Sepet_Urun_RafNo,//"RafNo",
                                            Resources.Sepet_Urun_ParaBirimi,//"Doviz",
                                            Resources.Sepet_Urun_IndirimOran,//"IskontoOran",
                                            Resources.Sepet_Urun_Vergi,//"KDVOran",
                                            Resources.Sepet_Urun_UrunAdi,//"ÜrünAdı",
                                            Resources.Sepet_Urun_Barkod,//"SabitBarkod",
                                            Resources.Sepet_Urun_Barkodlar,//"Barkod",
                                            Resources.Sepet_Urun_StokKod,//"StokKod",
                                            Resources.Sepet_Urun_SeriNoTakip,//"SeriNoTakip",
                                            Resources.Sepet_Urun_SatisFiyat,//"SatışFiyat",

                                            Resources.Sepet_Urun_ParaBirimi,//"Para_Birimi_Adi",
                                            Resources.Sepet_Urun_Grup,//"Grup",
                                            Resources.Sepet_Urun_BirimAdi,//"BirimAdi",
                                            Resources.Sepet_Urun_AlisFiyat,//"Alis_Fiyat",
                                            Resources.Sepet_Urun_Aktif,//"Aktif",

                                            Resources.Sepet_Urun_Uretici,//"Uretici",

                                            Resources.Sepet_Urun_AltGrup,//"AltGrup",
                                            Resources.Sepet_Urun_Agirlik,//"Agirlik",
                                            Resources.Sepet_Urun_Mensei,//"Mensei",
                                            Resources.Sepet_Urun_KartTipi,//"KartTipi",
                                            Resources.Sepet_Urun_AlisVergi,//"Alis_KDV",
                                            Resources.Sepet_Urun_Vergi,//"Satis_KDV",
                                            Resources.Sepet_Urun_PromosyonAktif,//"Promosyon_Aktif",
                                            Resources.Sepet_Urun_PromosyonGrubu,//"Promosyon_Grubu",
                                        };
                                if (resultProduct.Gonderilen_Alanlar != null && resultProduct.Gonderilen_Alanlar.Length > 0)
                                {
                                    colums = resultProduct.Gonderilen_Alanlar.ToList();
                                }

                                // All mapped products of this pass are saved in one call. The
                                // number of successes is taken as the submitted count minus the
                                // returned error messages. Example: 120 submitted and 3 messages
                                // add 117 to success and 3 to unsuccess.
                                var commit = Business.Data.URUNLER.AddOrUpdateAll(productDictionarys, ctrl, colums);
                                success = success + (productDictionarys.Count - commit.ErrorMessage.Count);
                                unsuccess = unsuccess + commit.ErrorMessage.Count;

                                // Price lists are only written under an active, non-demo PriceList
                                // license and only when some product carried prices. Otherwise the
                                // collected prices are dropped.
                                var licensePriceList = License.CheckLicense("PriceList");
                                var activeLicensePriceList = licensePriceList.ActiveLicense && !licensePriceList.DemoLicense;
                                if (activeLicensePriceList && productPrices.Count > 0)
                                {
                                    SetMessage(string.Format("{0}/{1}", 0, productPrices.Count));
                                    var result = Business.Data.URUNLER.PriceListAddAll(productPrices, ctrl, true);
                                    // With no errors a single summary line is shown. Otherwise
                                    // every error message is shown.
                                    if (result.ErrorMessage.Count == 0)
                                    {
                                        SetMessage("Tüm fiyatlar güncellendi.");
                                    }
                                    else
                                    {
                                        foreach (var item in result.ErrorMessage)
                                        {
                                            SetMessage(item);
                                        }
                                    }
                                }

                                // Quick keys are fully replaced: every existing row is deleted and
                                // committed, then the server's list is inserted. Each pass that
                                // carries quick keys replaces the whole table again.
                                if (_urunHizliTuslar.Count > 0)
                                {
                                    SetMessage("Hızlı Tuşlar güncelleniyor.");
                                    SetMessage(string.Format("{0}/{1}", 0, _urunHizliTuslar.Count));

                                    IWorkspace ws = Persistance.Data.WorkspaceFactory.Create();
                                    foreach (var x in Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_HIZLITUS>(a => a.Id > 0).ToList())
                                    {
                                        ws.Delete<Infrastructure.Data.Model.Urun.TBL_URUN_HIZLITUS>(x);
                                    }

                                    if (!ws.CommitChanges()) SetMessage("Hızlı tuşlar silinemedi.");
                                    var fasterIndex = 1;
                                    foreach (SYNCService.QUrunHizliTus ht in _urunHizliTuslar)
                                    {
                                        // The product Id is looked up after AddOrUpdateAll, so
                                        // products created in this pass are found. A code with no
                                        // local product gives 0, and the quick key is still saved
                                        // with Urun_Id 0.
                                        int UrunId = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, int>(a => a.Id, a => a.StokKod == ht.Urun_Kodu).FirstOrDefault();
                                        var item = new Infrastructure.Data.Model.Urun.TBL_URUN_HIZLITUS
                                        {
                                            Child_Index = ht.Sira,
                                            Default_Group = ht.Varsayilan_Grup,
                                            Height = ht.Yukseklik,
                                            Width = ht.Genislik,
                                            Urun_Id = UrunId,
                                        };
                                        // The picture is saved against the product's stock code. A
                                        // failure or exception only produces a message, and the
                                        // quick key below is still added.
                                        if (ht.Resim != null)
                                        {
                                            try
                                            {
                                                if (!Business.Data.URUNLER.AddProductPicture(new Business.Data.QAddProductPicture { ProductCode = ht.Urun_Kodu, ProductPicture = ht.Resim }).Successful)
                                                    SetMessage(ht.Urun_Kodu + " stok kodlu ürünün resimleri kayıt edilemedi.");
                                            }
                                            catch (Exception ex)
                                            {
                                                Logger.WriteLog(ex, "HızlıTuşlar", "", true);
                                                SetMessage(ht.Urun_Kodu + " stok kodlu ürünün resimleri kayıt edilemedi.");
                                            }
                                        }
                                        ws.Add<Infrastructure.Data.Model.Urun.TBL_URUN_HIZLITUS>(item);
                                        // Each quick key is committed separately, so one failed
                                        // row does not stop the others.
                                        if (!ws.CommitChanges()) SetMessage(ht.Urun_Kodu + " kodlu hızlı tuş kayıt edilemedi.");
                                        SetMessage(string.Format("{0}/{1}", fasterIndex, _urunHizliTuslar.Count));
                                        fasterIndex++;
                                    }
                                }

                                // Promotions are merged by the pair (product Id, quantity).
                                // Existing rows that match are updated, new pairs are inserted,
                                // and rows left unmatched at the end are deleted.
                                if (_urunPromosyonlar.Count > 0)
                                {
                                    SetMessage("Promosyonlar güncelleniyor.");
                                    SetMessage(string.Format("{0}/{1}", 0, _urunPromosyonlar.Count));
                                    IWorkspace ws = Persistance.Data.WorkspaceFactory.Create();

                                    // Starts as every stored promotion row. Each matched row is
                                    // removed from this list, so the list ends up holding exactly
                                    // the rows to delete.
                                    var dbPromosyons = Persistance.Data.Dao.Query<Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY>(a => a.Id > 0).ToList();
                                    var _promosyonIndex = 1;
                                    foreach (var up in _urunPromosyonlar)
                                    {
                                        int Urun_Id = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, int>(a => a.Id, a => a.StokKod == up.UrunKodu).FirstOrDefault();
                                        var promotionDetail = new Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY();
                                        // The match is on product and quantity together. Example:
                                        // a stored row for product 5 with quantity 3 is updated by
                                        // a server entry for product 5 with quantity 3, while a
                                        // server entry with quantity 6 creates a new row.
                                        var Promosyon = Persistance.Data.Dao.Query<Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY>(a => a.Urun_Id == Urun_Id).Where(a => a.Miktar == up.Miktar).FirstOrDefault();
                                        if (Promosyon != null)
                                        {
                                            dbPromosyons.RemoveAll(r => r.Urun_Id == Promosyon.Urun_Id && r.Miktar == Promosyon.Miktar);
                                            promotionDetail = Promosyon;
                                        }
                                        promotionDetail.BirimFiyat = up.BirimFiyat;
                                        promotionDetail.IndirimOran = up.IndirimOran;
                                        promotionDetail.Miktar = up.Miktar;
                                        promotionDetail.Urun_Id = Urun_Id;
                                        // A fresh detail still has Id 0 and is added. A matched
                                        // row already has an Id and is refreshed.
                                        if (promotionDetail.Id == 0) ws.Add<Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY>(promotionDetail);
                                        else ws.Refresh<Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY>(promotionDetail);

                                        if (!ws.CommitChanges()) SetMessage(up.UrunKodu + " stok kodu promosyon kayıt edilemedi.");
                                        SetMessage(string.Format("{0}/{1}", _promosyonIndex, _urunPromosyonlar.Count));
                                        _promosyonIndex++;
                                    }
                                    // Deletions run after all upserts and are committed together,
                                    // so one failed commit leaves all of them unapplied.
                                    foreach (var prDb in dbPromosyons)
                                    {
                                        ws.Delete<Infrastructure.Data.Model.TBL_URUN_PROMOSYON_DETAY>(prDb);
                                    }
                                    if (!ws.CommitChanges()) SetMessage("Promosyon silinemedi.");
                                }
                                // Only products in this response that have variations are handled.
                                // The local product list is read once, after the product save, so
                                // variation codes created in this pass resolve to their Ids.
                                var urunlerUrunler = products.Where(a => a.Varyasyonlar != null && a.Varyasyonlar.Length > 0).ToList();
                                if (urunlerUrunler.Count > 0)
                                {
                                    int i = 0;

                                    SetMessage("Varyasyonlar güncelleniyor.");
                                    SetMessage(string.Format("{0}/{1}", 0, urunlerUrunler.Count));

                                    var _urunKodlar = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, QProductBasic>(a => new QProductBasic { ProductId = a.Id, ProductCode = a.StokKod, ProductName = a.UrunAdi }, a => a.Id > 0).ToList();
                                    var urunVaryasyons = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_VARYASYON>(a => a.Id > 0).ToList();
                                    foreach (var urunler in urunlerUrunler)
                                    {
                                        // Each variation's product Id is found by its stock code
                                        // in the snapshot. A code with no local product gives
                                        // ProductId 0.
                                        var varyasyons = urunler.Varyasyonlar.Select(a => new QVaryasyon
                                        {
                                            ProductId = _urunKodlar.Where(r => r.ProductCode == a.VaryasyonStokKodu).Select(r => r.ProductId).FirstOrDefault(),
                                            Name = a.VaryasyonAdi,
                                            Price = a.VaryasyonFiyat,
                                            ProductCode = a.VaryasyonStokKodu
                                        }).ToList();
                                        if (varyasyons.Count > 0)
                                        {
                                            // The parent product's local Id is found the same way
                                            // from the snapshot, using the parent's stock code.
                                            int _varyasyonUrunId = _urunKodlar.Where(f => f.ProductCode == urunler.StokKod).Select(f => f.ProductId).FirstOrDefault();
                                            urunVaryasyons.Where(r => r.Urun_Id == _varyasyonUrunId).ToList();
                                            var ws = Persistance.Data.WorkspaceFactory.Create();
                                            // The parent's existing variations are deleted and
                                            // committed before the new list is added, so the
                                            // server's list replaces them instead of adding to
                                            // them.
                                            ws.Delete<TBL_URUN_VARYASYON>(a => a.Urun_Id == _varyasyonUrunId);
                                            ws.CommitChanges();

                                            var result = Business.Data.URUN_VARYASYON.Add(new Business.Data.QVaryasyonProperty
                                            {
                                                ProductId = _varyasyonUrunId,
                                                List = varyasyons
                                            });
                                            // A failed add leaves the parent without variations
                                            // for now, because the old ones were already deleted.
                                            // The result's error text is included in the message.
                                            if (!result.Successful) SetMessage(urunler.StokKod + " kodlu ürünün varyasyonları kayıt edilemedi. Hata : " + result.ErrorMessage);
                                        }
                                        SetMessage(string.Format("{0}/{1}", i, urunlerUrunler.Count));
                                        i++;
                                    }
                                }


                                // Recipes are built only for products in this response that carry
                                // recipe lines. Warehouses and units are read once per pass, and
                                // the size table is read only when a recipe line first names a
                                // size.
                                var urunlerReceteUrun = products.Where(a => a.Receteler != null && a.Receteler.Length > 0).ToList();
                                if (urunlerReceteUrun.Count > 0)
                                {

                                    SetMessage("Reçeteler güncelleniyor.");
                                    SetMessage(string.Format("{0}/{1}", 0, urunlerReceteUrun.Count));

                                    List<Infrastructure.Data.Model.Urun.TBL_URUN_BEDEN> urunReceteBedenler = null;
                                    var Depolar = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_DEPO>(a => a.Id > 0).ToList();
                                    var OlcuBirim = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_BIRIM>(a => a.Id > 0).ToList();
                                    var _urunReceteIndex = 1;
                                    foreach (var uru in urunlerReceteUrun)
                                    {
                                        var receteler = uru.Receteler != null ? uru.Receteler.ToList() : new List<SYNCService.QUrunRecete>();
                                        if (urunReceteBedenler == null)
                                        {
                                            // The size table is loaded at the first product that
                                            // has a recipe line with a size. Products before that
                                            // get a null Beden_Id.
                                            if (receteler.Where(r => r.Beden != null && r.Beden.Length > 0).Count() > 0)
                                            {
                                                urunReceteBedenler = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_BEDEN>(a => a.Id > 0).ToList();
                                            }
                                        }

                                        // Unit and warehouse names are checked against the local
                                        // lists. A name with no local match is prefixed with "!!!"
                                        // as a marker. Example: unit "KG" with no local row
                                        // becomes "!!!KG", and the message below shows "KG". If
                                        // the size table is loaded but has no match, Beden_Id
                                        // becomes 0 rather than null.
                                        var RecetelerList = receteler.Select(a => new QReceteProductView
                                        {
                                            Beden_Id = urunReceteBedenler == null ? (int?)null : urunReceteBedenler.Where(b => b.Beden == a.Beden && b.Urun_Id == uru.Id).Select(b => b.Id).FirstOrDefault(),
                                            Birim = OlcuBirim.Where(d => d.BirimAdi == a.Birim).Select(d => d.BirimAdi).FirstOrDefault() ?? "!!!" + a.Birim,
                                            Depo = Depolar.Where(d => d.DepoAd == a.Depo).Select(d => d.DepoAd).FirstOrDefault() ?? "!!!" + a.Depo,
                                            Evrak_Miktar = a.Evrak_Miktar,
                                            FireOran = a.FireOran,
                                            KdvOran = a.KdvOran,
                                            LotNumarasi = a.LotNumarasi,
                                            Maliyet = a.Maliyet,
                                            Miktar = a.Miktar,
                                            Satir_Aciklama = a.Satir_Aciklama,
                                            Stokkod = a.Stokkod,
                                        }).ToList();

                                        // Every line with an unresolved unit or warehouse produces
                                        // its own message, with the marker removed from the name.
                                        var otherUnit = RecetelerList.Where(a => a.Birim.StartsWith("!!!")).ToList();
                                        foreach (var item in otherUnit)
                                        {
                                            SetMessage(item.Birim.Replace("!!!", "") + " ölçü birimi bulunamadığından reçete kayıt edilemedi. S Kod : " + uru.StokKod);
                                        }

                                        var otherDepot = RecetelerList.Where(a => a.Depo.StartsWith("!!!")).ToList();
                                        foreach (var item in otherDepot)
                                        {
                                            SetMessage(item.Depo.Replace("!!!", "") + " ölçü birimi bulunamadığından reçete kayıt edilemedi. S Kod : " + uru.StokKod);
                                        }
                                        // A product's recipe is saved only when all its lines
                                        // resolved. One bad line blocks the whole recipe, and the
                                        // product's existing recipe is not changed.
                                        if (otherDepot.Count == 0 && otherUnit.Count == 0)
                                        {
                                            var result = Business.Data.URUN_RECETELER.Save(uru.StokKod, RecetelerList, "");
                                            // A failed save is reported only when Mesaj carries
                                            // text. A failure with an empty message goes by
                                            // without a message.
                                            if (!result.Basarili && result.Mesaj != null && result.Mesaj != "") SetMessage(uru.StokKod + " ürünün reçetesi kayıt edilemedi. Hata : " + result.Mesaj);
                                        }
                                        SetMessage(string.Format("{0}/{1}", _urunReceteIndex, urunlerReceteUrun.Count));
                                        _urunReceteIndex++;
                                    }
                                }
                            }

                            // Runs whenever this response carries groups, even if it has no
                            // products. Local groups whose names are not in this response's group
                            // list are deleted, so a local group survives only if it is named in
                            // the same response.
                            if (resultProduct.UrunGruplar != null && resultProduct.UrunGruplar.Length > 0)
                            {
                                IWorkspace ws = Persistance.Data.WorkspaceFactory.Create();
                                var UrunGruplarAdiWS = resultProduct.UrunGruplar.Select(a => a.Grup_Isim).ToList();
                                // All local group names are read first, and the filtering against
                                // the server names happens in memory.
                                var UrunGruplarAdi = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP, string>(a => a.Grup_isim, a => a.Id > 0).ToList().Where(a => !UrunGruplarAdiWS.Contains(a)).ToList();
                                SetMessage(UrunGruplarAdi.Count + " adet ürün grubu siliniyor...");
                                foreach (var x in UrunGruplarAdi)
                                {
                                    var dbGrup = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(a => a.Grup_isim == x).FirstOrDefault();
                                    if (dbGrup != null) ws.Delete<Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>(dbGrup);
                                    // Each deletion is committed on its own, so a failure message
                                    // can name the group.
                                    if (!ws.CommitChanges()) SetMessage(dbGrup.Grup_isim + " isimli grup silinemedi.");
                                }
                            }


                            // Cross promotions run only when the response carries them. Local
                            // active promotions not named in Capraz_Promosyon_Adi are retired
                            // first, then every sent promotion is saved.
                            if (resultProduct.Capraz_Promosyonlar != null && resultProduct.Capraz_Promosyonlar.Length > 0)
                            {
                                var dbPromosyons = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Promosyon.TBL_PROMOSYON, string>(a => a.Aktif == true, a => a.PromosyonAdi).ToList();
                                var WSPromosyon = resultProduct.Capraz_Promosyon_Adi != null ? resultProduct.Capraz_Promosyon_Adi.ToList() : new List<string>();
                                // Names are compared exactly: an active local promotion name
                                // missing from the server's name list is retired.
                                var UrunGruplarPasif = dbPromosyons.Where(r => !WSPromosyon.Contains(r)).ToList();

                                if (UrunGruplarPasif.Count > 0)
                                {
                                    SetMessage(UrunGruplarPasif.Count + " adet çapraz promosyon pasif ediliyor.");

                                    // Distinct Ids of promotions that appear in stock movement
                                    // rows. The filter removes nulls, so .Value cannot meet a null
                                    // here.
                                    var promosyonIdList = Persistance.Data.Dao.Select<Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET, int?>(a => a.Promosyon_Id, a => a.Promosyon_Id != null).ToList().Distinct().Select(a => a.Value).ToList();


                                    IWorkspace ws = Persistance.Data.WorkspaceFactory.Create();
                                    foreach (var x in UrunGruplarPasif)
                                    {
                                        var _promosyon = Persistance.Data.Dao.Query<Infrastructure.Data.Model.Promosyon.TBL_PROMOSYON>(a => a.PromosyonAdi == x).FirstOrDefault();
                                        if (_promosyon != null)
                                        {
                                            // A promotion that already appears in movements is
                                            // only made inactive, so the rows that refer to it
                                            // keep a valid target. An unused one is deleted
                                            // together with its condition and branch rows.
                                            if (promosyonIdList.Contains(_promosyon.Id))
                                            {
                                                _promosyon.Aktif = false;
                                                ws.Refresh<Infrastructure.Data.Model.Promosyon.TBL_PROMOSYON>(_promosyon);
                                            }
                                            else
                                            {
                                                ws.Delete<Infrastructure.Data.Model.Promosyon.TBL_PROMOSYON>(_promosyon);
                                                ws.Delete<Infrastructure.Data.Model.Urun.TBL_URUN_PROMOSYON_KOSUL>(a => a.Promosyon_Id == _promosyon.Id);
                                                ws.Delete<Infrastructure.Data.Model.Urun.TBL_URUN_PROMOSYON_SUBE>(a => a.Promosyon_Id == _promosyon.Id);
                                            }
                                        }
                                    }
                                    // All retirements are committed together after the loop, so
                                    // one failure message covers the whole set.
                                    if (!ws.CommitChanges()) SetMessage("Çapraz promosyonlar pasif edilemedi.");
                                }

                                // Server promotions are mapped field by field to the domain model,
                                // including each promotion's product lines with their price,
                                // discount, quantity and promotion group.
                                var capraz_PromosyonList = resultProduct.Capraz_Promosyonlar.Select(x => new Welroria.Domain.Model.QPromosyonDetay
                                {
                                    Aktif = x.Aktif,
                                    Aktif_Gunler = x.Aktif_Gunler,
                                    Baslangic_Saat = x.Baslangic_Saat,
                                    Bitis_Saat = x.Bitis_Saat,
                                    Baslangic_Tarih = x.Baslangic_Tarih,
                                    Bitis_Tarih = x.Bitis_Tarih,
                                    Cari_SQLKosul = x.Cari_SQLKosul,
                                    Fiyat_Tipi_Kodu = x.Fiyat_Tipi_Kodu,
                                    Maksimum_Kullanim = x.Maksimum_Kullanim,
                                    Oncelik_Sira = x.Oncelik_Sira,
                                    PromosyonAdi = x.PromosyonAdi,
                                    Toplam_Bedel = x.Toplam_Bedel,
                                    Toplam_Satis_Tutar = x.Toplam_Satis_Tutar,
                                    Urunler = x.Urunler.Select(r => new Welroria.Domain.Model.QPromosyonUrun
                                    {
                                        Fiyat = r.Fiyat,
                                        Iskonto_Oran = r.Iskonto_Oran,
                                        Miktar = r.Miktar,
                                        Promosyon_Grup = r.Promosyon_Grup,
                                        StokKodu = r.StokKodu
                                    }).ToList()
                                }).ToList();

                                SetMessage(capraz_PromosyonList.Count + " adet çapraz promosyon güncelleniyor...");
                                foreach (var item in capraz_PromosyonList)
                                {
                                    // Each promotion is saved separately through
                                    // PromosyonKartiEkle. A non-null HataMesaj marks a failure and
                                    // is shown with the promotion's name, and the loop goes on to
                                    // the next one.
                                    var promosyon = Business.Data.PROMOSYONLAR.PromosyonKartiEkle(new Business.Data.Model.Promosyonlar.QPromosyonKartEkle
                                    {
                                        PromosyonDetay = item,
                                    });
                                    if (promosyon.HataMesaj != null) SetMessage(item.PromosyonAdi + " çapraz promosyon kayıt edilirken Hata : " + promosyon.HataMesaj);
                                }
                            }
                        }
                        else
                        {
                            // An unsuccessful response only shows its error text. successful is
                            // already false, so the loop ends after this pass.
                            SetMessage(resultProduct.ErrorMessage);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception in a pass is logged and shown. The loop still continues if
                        // this response's flags asked for another pass.
                        Logger.WriteLog(ex, "ProductSYNC", null, true);
                        SetMessage(ex.Message);
                    }
                } while (successful && replay);


                // Reached once the loop ends, whatever the outcome of the last pass.
                SetMessage(string.Format("Stoklar işlendi.{0}", DateTime.Now.ToString()));//Log

                // Each total is reported only when it is non-zero.
                if (success > 0) { SetMessage(string.Format(Resources.SuccessfulProduct, success)); }
                if (unsuccess > 0) { SetMessage(string.Format(Resources.ErrorProduct, unsuccess)); }

                SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now.ToString());//Log
                // The closing line depends only on the counters. The partial-failure text appears
                // only when no product succeeded and at least one failed; every other case,
                // including zero products, shows the completed text.
                SetMessage(success == 0 && unsuccess > 0 ? "Bazı ürünlerin aktarımı yapılamadı." : "Tüm ürünlerin aktarımı gerçekleştirildi.");
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-pass try, such as the server call itself or the
                // summary. The sync ends here.
                Logger.WriteLog(ex, "ProductSYNC 1 ", "", true);
                SetMessage(ex.Message);
            }
            finally
            {
                // Runs on both success and failure: the cache flag is turned off first, then the
                // Dao cache is cleared, and only then are ProductSYNCEnd subscribers notified.
                LocalSettings.DataIsCache = false;
                Persistance.Data.Dao.ResetCache();
                if (ProductSYNCEnd != null) ProductSYNCEnd();
            }
        }
    }
}
