/*
 * Imports a list of product sync rows into the product tables in several phases that all share one
 * workspace. The phases are input checks, group creation, field-by-field product writes, size
 * records, barcodes, multi-unit records with price lists, and consolidation of old stock codes.
 * Progress and problems are written to the passed control's Text, and problems are also collected
 * in the returned ErrorMessage list. Product rows are committed first, so every later phase can
 * resolve database ids by stock code. Those later phases run only when that commit succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Columns null means every field is written. User null means the current logged-in user
        /// with their cached permissions. Rows the user may not handle are removed from QList
        /// itself, so the caller sees a shorter list afterwards.
        /// </summary>
        public static QProductAllCommitResult AddOrUpdateAll(List<Model.Urunler.QProductSYNC> QList, Control cl, List<string> Columns = null, QUser User = null)
        {

            // ErrorMessage is created up front, so every Add and AddRange below, including the one
            // in the outer catch, has a list to write to.
            var commitResult = new QProductAllCommitResult { ErrorMessage = new List<string>() };
            // Holds the stock code of the row being processed, so a catch block can name the last
            // product reached.
            string UrunKodu = "";
            // Counts rows entered in the main loop. It is shown as "n/total" against QList.Count.
            int ToplamIslem = 0;

            try
            {
                // writeZero and canUpdateZero gate the purchase price write. Add rights allow a
                // price on new products, and update rights allow one on existing products.
                var writeZero = false;
                var canUpdateZero = false;
                var pr = new KeyValuePair<string, PermissionService.PermissionDetail>();
                // With no user given, the cached current-user permissions are used, and a QUser is
                // built from the logged-in user, so later User.Id and User.Sube_Id reads have a
                // value.
                if (User == null)
                {
                    writeZero = PermissionService.MaliyetYonetim.Value.Ekle;
                    canUpdateZero = PermissionService.MaliyetYonetim.Value.Guncelle;
                    pr = PermissionService.UrunYonetim;
                    User = new QUser { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                }
                else
                {
                    // For an explicit user, both permission pairs are fetched by that user's id.
                    // The first feeds the purchase price flags and the second, pr, feeds the
                    // add/update check at the save step.
                    var yServiceRes = PermissionService.GetPermission(PermissionService.Names[20], User.Id);
                    canUpdateZero = yServiceRes.Value.Guncelle;
                    writeZero = yServiceRes.Value.Ekle;
                    pr = PermissionService.GetPermission(PermissionService.Names[(int)AuthorizationType.UrunIslemi], User.Id);
                }

                // When this license is not active, every row's currency is forced to the first
                // entry of allCurrency.
                var license = License.CheckLicense("ExchangeModule");
                // Counts stock codes handled in the barcode phase, for its progress text.
                var integrationCount = 0;

                // cntOld true means every field is written. It is false only when the
                // previous-data parameter is on and Columns is given, and then an existing product
                // gets only the listed columns. Because a null Columns makes cntOld true, the
                // Columns.IndexOf calls after a cntOld || short-circuit never run on null.
                var cntOld = !AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl || Columns == null;
                // Filled during the product loop with each row's barcode list and stock code. It
                // is processed only after the products are committed and have ids.
                var allBarcodes = new List<QProductBarcode>();

                // Units and groups are read once and searched by name in memory. The first entry
                // of each also serves as a fallback when a row's value is not found.
                var allUnits = Dao.Query<TBL_URUN_BIRIM>().ToList();
                var allProductGroups = Dao.Query<TBL_URUN_GRUP>().ToList();

                var mainCurrency = PARA_BIRIMI.GetMainCurrency;

                // Number of products whose currency id is above the main currency's id. A nonzero
                // count is one of the conditions that keeps an existing product's currency
                // unchanged.
                var existProductCode = Dao.Count<TBL_URUN>(r => r.Para_Birimi_Id > mainCurrency.Id);

                var allCurrency = Welroria.Business.Data.PARA_BIRIMI.AllRead("");

                // Ids of products having movement rows with a rate above zero. Currency and card
                // type of these products are not overwritten. The list is empty when the movement
                // check is turned off by parameter.
                var productIds = !AppServices.ParametreService.GuncellemeIslemindeUrunHareketKontroluKapali
                    ? Dao.Distinct<TBL_URUN_HAREKET>(r => r.Id > 0 && r.Kur > 0d, r => r.Urun_Id).ToList()
                    : new List<int>();
                // Distinct price-type names seen in the rows' unit lists. Names missing from the
                // database are created in the multi-unit phase.
                var fiyatTipiList = new List<string>();

                // commitCount counts rows since the last commit. Changes are committed in batches
                // of syncCommitCount rather than once per row.
                var commitCount = 0;
                var syncCommitCount = AppServices.ParametreService.SYNCCommitCount;

                // Compares the number of distinct non-empty stock codes with the number of
                // non-empty ones. For codes A, B, A that is 2 against 3, so the import stops here
                // before any write. Empty or null codes are left out of both counts and are
                // rejected per row later.
                if (QList.Where(r => r.ProductView.StokKod != null && r.ProductView.StokKod.Length > 0).Select(r => r.ProductView.StokKod).Distinct().ToList().Count != QList.Where(r => r.ProductView.StokKod != null && r.ProductView.StokKod.Length > 0).Count())
                {
                    cl.Text = "Mükerrer stok kodu listede bulunmamalıdır.";
                    commitResult.ErrorMessage.Add("Mükerrer stok kodu listede bulunmamalıdır.");
                    // Lists every occurrence rather than each code once, so a code found three
                    // times is added to ErrorMessage three times.
                    var duplicateCodes = QList.Where(r => r.ProductView.StokKod != null && r.ProductView.StokKod.Length > 0
                                             && QList.Count(y => y.ProductView.StokKod == r.ProductView.StokKod) > 1).Select(r => r.ProductView.StokKod)
                        .ToList();
                    // Each assignment replaces the label text, so only the last duplicate stays
                    // visible. The full list goes to ErrorMessage.
                    foreach (var item in duplicateCodes)
                    {
                        cl.Text = "Mükerrer Stok : " + item;
                    }
                    commitResult.ErrorMessage.AddRange(duplicateCodes);
                    return commitResult;
                }

                // Card type names used by the rows. Only card types that actually occur trigger a
                // permission lookup.
                var productType = QList.Where(r => r.ProductView.KartTipi != null && r.ProductView.KartTipi != "")
                    .Select(r => r.ProductView.KartTipi).ToList();
                if (productType.Count > 0)
                {
                    // For each card type that occurs in the rows, the user needs both add and
                    // update rights on it. Otherwise every row of that type is dropped from QList
                    // and reported.
                    foreach (var item in ProductCardType)
                    {
                        if (productType.Contains(item.TurAdi))
                        {
                            var permission = PermissionService.GetPermission(string.Format(LocalSettings.ProductPermissionFormat, item),
                                User.Id);
                            if (!permission.Value.Ekle || !permission.Value.Guncelle)
                            {
                                // The matching rows are copied with ToList before removal, so
                                // removing from QList does not disturb the sequence being walked.
                                var r = QList.Where(row => row.ProductView.KartTipi == item.TurAdi).ToList();
                                for (var i = 0; i < r.Count; i++)
                                {
                                    var pCode = r[i].ProductView.StokKod;
                                    QList.Remove(r[i]);
                                    cl.Text = pCode + " stok kodu eklenemedi/güncellenemedi. Ürün kart türü yetkileri tanımlanmalıdır ";
                                    commitResult.ErrorMessage.Add(
                                        pCode + " stok kodu eklenemedi/güncellenemedi. Ürün kart türü yetkileri tanımlanmalıdır.");
                                }
                            }
                        }
                    }
                }

                // Same filtering as for card types, keyed on the unit name. A row is dropped
                // unless the user has both add and update rights on its unit.
                var productUnits = QList.Where(r => r.ProductView.BirimAdi != null && r.ProductView.BirimAdi != "")
                    .Select(r => r.ProductView.BirimAdi).ToList();
                foreach (var item in allUnits)
                {
                    if (productUnits.Contains(item.BirimAdi))
                    {
                        var permission = PermissionService.GetPermission(string.Format(LocalSettings.ProductUnitFormat, item.BirimAdi), User.Id);
                        if (!permission.Value.Ekle || !permission.Value.Guncelle)
                        {
                            var r = QList.Where(row => row.ProductView.BirimAdi == item.BirimAdi).ToList();
                            for (var i = 0; i < r.Count; i++)
                            {
                                var pCode = r[i].ProductView.StokKod;
                                QList.Remove(r[i]);
                                cl.Text = pCode + " stok kodu eklenemedi/güncellenemedi. Ürün ölçü birimi yetkileri tanımlanmalıdır.";
                                commitResult.ErrorMessage.Add(
                                    pCode + " stok kodu eklenemedi/güncellenemedi. Ürün ölçü birimi yetkileri tanımlanmalıdır.");
                            }
                        }
                    }
                }

                // Missing top-level groups are created from the products' Grup. Each new group is added to
                // the local list so later rows with the same name do not create it twice.
                foreach (var g in QList.Select(r => r.ProductView.Grup).Distinct().ToList())
                {
                    if (g != null && g != "")
                        if (allProductGroups.Where(r => r.Grup_isim == g).FirstOrDefault() == null)
                        {
                            // If creation fails, the group stays missing. Rows that name it then
                            // fall back to the first group, or are skipped, at the group step.
                            var r = GRUPLAR.AddGroup(g, 0);
                            if (r.Successful)
                                allProductGroups.Add(new TBL_URUN_GRUP { Grup_isim = g, Id = r.GroupId });
                        }
                }

                // The parent and subgroup pairs are not made distinct. A second row with the same
                // pair finds the entry added to the local list and creates nothing.
                foreach (var g in (QList.Select(r => new { Grup = r.ProductView.Grup, AltGrup = r.ProductView.AltGrup }).Where(r => r.Grup != null && r.Grup != "" && r.AltGrup != "")))
                {
                    if (g != null && g.Grup != "" && g.AltGrup != "")
                    {
                        // A subgroup is created only under a parent that exists or was just
                        // created. Its local entry has no Id, which is enough for the duplicate
                        // test here.
                        var ust = allProductGroups.Where(r => r.Grup_isim == g.Grup).FirstOrDefault();
                        if (ust != null)
                            if (allProductGroups.Where(r => r.Grup_isim == g.AltGrup && r.Ust_Grup_Id == ust.Id).FirstOrDefault() == null)
                            {
                                var r = GRUPLAR.AddGroup(g.AltGrup, 0, ust.Id);
                                if (r.Successful)
                                    allProductGroups.Add(new TBL_URUN_GRUP { Grup_isim = g.AltGrup, Ust_Grup_Id = ust.Id });
                            }
                    }
                }

                // Reloaded so that the subgroups added above carry their real database ids for the
                // Grup_Id lookup in the loop.
                allProductGroups = Dao.Query<TBL_URUN_GRUP>().ToList();

                // Ids of stored products with a PLU number other than "0". An existing product
                // among them keeps its stored PLU when the incoming row leaves it empty.
                var exceptionCodes = Dao
                    .Distinct<TBL_URUN>(x => x.PLU_No != null && x.PLU_No != "0", x => x.Id).ToList();

                // Collects, per stock code, the old codes to consolidate into it. This work runs
                // last, after every save.
                var products = new List<Domain.Model.QProductBearing>();


                var cardSizeType = AppServices.ParametreService.KartBuyukKucukTuru;
                // Single unit of work for all phases. Add, Refresh and Delete are only queued
                // until CommitChanges.
                var workspace = WorkspaceFactory.Create();

                // New and updated products are assigned either to the first office or to the
                // user's branch, depending on a parameter.
                var subId = AppServices.ParametreService.UrunleriMerkezSubedeOlustur ? LocalSettings.FirstOfficeId : User.Sube_Id;

                // Each row runs inside its own try. A failing row is logged and reported, and the
                // loop moves on to the next one.
                foreach (var row in QList)
                {
                    ToplamIslem++;
                    commitCount++;
                    try
                    {
                        cl.Text = ToplamIslem + "/" + QList.Count;
                        var productId = 0;
                        // Two lookup modes. With the previous-data parameter off, only the id is
                        // read and a fresh entity is filled, later attached by id. With it on, the
                        // stored entity is loaded and changed in place.
                        if (!AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl)
                            productId = Dao.Select<TBL_URUN, int>(x => x.Id,
                                    x => x.StokKod == row.ProductView.StokKod)
                                .FirstOrDefault();
                        var dbProduct = AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl
                            ? Dao.Query<TBL_URUN>(x => x.StokKod == row.ProductView.StokKod).FirstOrDefault()
                            : null;
                        var product = dbProduct ?? new TBL_URUN();
                        // Copying the id into the view marks the row as existing. The rows left
                        // with Id 0 form the new-row list used by the barcode-unit and multi-unit
                        // phases.
                        if (dbProduct != null)
                        {
                            productId = product.Id;
                            row.ProductView.Id = productId;
                        }

                        // Price type names are gathered from ProductUnit, but only for rows that
                        // also carry barcode units.
                        if (row.BarcodeUnit != null && row.BarcodeUnit.Count > 0)
                            foreach (var item in row.ProductUnit)
                                if (fiyatTipiList.Where(r => r == item.FiyatTipi).Count() == 0)
                                    fiyatTipiList.Add(item.FiyatTipi);

                        // product_ is the incoming view. The truncations below shorten its strings
                        // in place before they are copied to the entity.
                        var product_ = row.ProductView;
                        UrunKodu = product_.StokKod;
                        var birim = allUnits.Where(r => r.BirimAdi == product_.BirimAdi).FirstOrDefault();
                        TBL_URUN_GRUP productGroup = product_.Grup != null
                            ? allProductGroups.Where(r => r.Grup_isim == product_.Grup).FirstOrDefault()
                            : null;
                        QPriceCurrency paraBirim = product_.Para_Birimi_Adi == null
                            ? null
                            : allCurrency.Where(r => r.Para_Birimi_Ad == product_.Para_Birimi_Adi).FirstOrDefault();
                        // A subgroup is searched only under the resolved parent group. The same
                        // subgroup name under a different parent does not match.
                        TBL_URUN_GRUP alt_grup =
                            product_.AltGrup != null && product_.AltGrup.Length > 0
                                ? productGroup != null
                                    ? allProductGroups.Where(r => r.Ust_Grup_Id == productGroup.Id
                                                                  && r.Grup_isim == product_.AltGrup).FirstOrDefault()
                                    : null
                                : null;

                        // Falls back to the first currency when the module license is inactive or
                        // the row's currency name matched nothing.
                        if (!license.ActiveLicense || paraBirim == null)
                            paraBirim = allCurrency[0];

                        // A row without a stock code cannot be matched or saved, so it is skipped
                        // with a message.
                        if (product_.StokKod == null || product_.StokKod.Length == 0)
                        {
                            cl.Text = string.Format("Stok kodu boş olamaz.");
                            commitResult.ErrorMessage.Add(cl.Text);
                            continue;
                        }

                        //Zorunlu alanlarr
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_UrunAdi) != -1)
                        {

                            // The name must have at least 3 characters. This check also ensures
                            // UrunAdi is not null when the truncation and name steps below use it
                            // under the same condition.
                            if (product_.UrunAdi == null || product_.UrunAdi.Length < 3)
                            {


                                cl.Text = string.Format("Ürünün ismi 3 haneden az olamaz. S Kod : {0}", product_.StokKod);
                                commitResult.ErrorMessage.Add(cl.Text);
                                continue;
                            }
                        }
                        // Unlike most gates, this one has no productId == 0 term. In column mode
                        // the unit is required only when its column is listed.
                        if (cntOld || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_BirimAdi) != -1)
                        {
                            if (birim == null)
                            {
                                cl.Text = string.Format("{0} birimi tespit edilemedi. S Kod : {1}", product_.BirimAdi, product_.StokKod);
                                commitResult.ErrorMessage.Add(cl.Text);
                                continue;
                            }
                        }
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Grup) != -1)
                        {
                            // A missing group falls back to the first group in the reloaded list.
                            if (productGroup == null)
                                productGroup = allProductGroups[0];
                        }
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_ParaBirimi) != -1)
                        {
                            if (paraBirim == null)
                            {
                                cl.Text = string.Format("{0} para birimi tespit edilemedi. S Kod : {1}", product_.Para_Birimi_Adi, product_.StokKod);
                                commitResult.ErrorMessage.Add(cl.Text);
                                continue;
                            }
                        }
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Barkod) != -1)
                        {
                            // A barcode of more than 49 characters rejects the whole row.
                            if (row.ProductView.Barkod != null && row.ProductView.Barkod.Length > 49)
                            {
                                cl.Text = string.Format("{0} barkod 49 karakter'den uzun olamaz. S Kod : {1}",
                                    row.ProductView.Barkod, row.ProductView.StokKod);
                                commitResult.ErrorMessage.Add(cl.Text);
                                continue;

                            }
                        }




                        // The stock code length limit applies in every mode, since the code is the
                        // key used to match rows later.
                        if (row.ProductView.StokKod.Length > 49)
                        {
                            cl.Text = string.Format("{0} stok kodu 50 karakter'den fazla olamaz", row.ProductView.StokKod);
                            commitResult.ErrorMessage.Add(cl.Text);
                            continue;
                        }
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_UrunAdi) != -1)
                        {
                            // Names longer than 79 characters are cut to their first 78. A
                            // 100-character name becomes 78.
                            if (row.ProductView.UrunAdi.Length > 79)
                            {
                                product_.UrunAdi = row.ProductView.UrunAdi.Substring(0, 78);
                            }
                        }

                        //Zorunlu alanlarr

                        if (row.ProductView.MuhasebeKodu != null && row.ProductView.MuhasebeKodu.Length > 99)
                            product_.MuhasebeKodu =
                                product_.MuhasebeKodu.Substring(0, 99);

                        // row.ProductView and product_ are the same object, so each null test
                        // guards the Length read that follows. Dimensions are cut to 99
                        // characters, and Uretici to 29.
                        if (row.ProductView.En != null && product_.En.Length > 99)
                            product_.En = product_.En.Substring(0, 99);

                        if (row.ProductView.Boy != null && product_.Boy.Length > 99)
                            product_.Boy = product_.Boy.Substring(0, 99);

                        if (row.ProductView.Yukseklik != null && product_.Yukseklik.Length > 99)
                            product_.Yukseklik = product_.Yukseklik.Substring(0, 99);

                        if (row.ProductView.Hacim != null && product_.Hacim.Length > 99)
                            product_.Hacim = product_.Hacim.Substring(0, 99);

                        if (row.ProductView.Agirlik != null && product_.Agirlik.Length > 99)
                            product_.Agirlik = product_.Agirlik.Substring(0, 99);

                        if (row.ProductView.Uretici != null && product_.Uretici.Length > 29)
                            product_.Uretici = product_.Uretici.Substring(0, 29);



                        // Old codes are split on ',' or '|'. Empty parts and codes already in the
                        // stored pipe-separated EskiKodu are dropped. For example "A,B|C" against
                        // a stored "B" queues A and C. The stored value is read only in
                        // previous-data mode.
                        if (Translate.NullToString(product_.EskiKod).Length > 0)
                        {
                            var eskiKodu = !AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl
                                ? ""
                                : Dao.Select<TBL_URUN, string>(r => r.EskiKodu, r => r.Id == productId).FirstOrDefault();
                            if (eskiKodu == null)
                                eskiKodu = "";

                            var eskiKodlar = eskiKodu.Split('|').ToList();
                            products.Add(new QProductBearing
                            {
                                ProductCode = product_.StokKod,
                                ProductCodes = product_.EskiKod.Split(',', '|').Where(y => y.Length > 0 && !eskiKodlar.Contains(y)).ToList()
                            });
                        }

                        // From here each field uses the same gate. It is written when cntOld is
                        // true, when the product is new, or when its column header is among
                        // Columns.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_MuhasebeKodu) != -1)
                            product.MuhasebeKodu = product_.MuhasebeKodu;



                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_En) != -1)
                            product.En = product_.En;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Boy) != -1)
                            product.Boy = product_.Boy;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_MaksimumSatirMiktar) != -1)
                            product.Maksimum_Satir_Miktar = product_.Maksimum_Satir_Miktar;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Yukseklik) != -1)
                            product.Yukseklik = product_.Yukseklik;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Hacim) != -1)
                            product.Hacim = product_.Hacim;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Agirlik) != -1)
                            product.Agirlik = product_.Agirlik;


                        if (cntOld || productId == 0 ||
                            Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_ResimYolu) != -1)
                            product.ResimYolu = product_.ResimYolu;

                        // The stock code is written unconditionally, because every later phase
                        // finds the saved product through it.
                        product.StokKod = product_.StokKod;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Barkod) != -1)
                            product.Barkod = product_.Barkod;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Aktif) != -1)
                            product.Aktif = product_.Aktif;

                        // The four free fields are cut to 29 characters before the gated copies
                        // below.
                        if (product_.Alan1 != null && product_.Alan1.Length > 29)
                            product_.Alan1 = product_.Alan1.Substring(0, 29);

                        if (product_.Alan2 != null && product_.Alan2.Length > 29)
                            product_.Alan2 = product_.Alan2.Substring(0, 29);

                        if (product_.Alan3 != null && product_.Alan3.Length > 29)
                            product_.Alan3 = product_.Alan3.Substring(0, 29);

                        if (product_.Alan4 != null && product_.Alan4.Length > 29)
                            product_.Alan4 = product_.Alan4.Substring(0, 29);

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Alan1) != -1)
                            product.Alan1 = product_.Alan1;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Alan2) != -1)
                            product.Alan2 = product_.Alan2;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Alan3) != -1)
                            product.Alan3 = product_.Alan3;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Alan4) != -1)
                            product.Alan4 = product_.Alan4;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_AlternatifUrunAdi) != -1)
                            product.AlternatifUrunAdi = product_.AlternatifUrunAdi;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Beden) != -1)
                            product.Beden = product_.Beden;


                        // With no matched unit, the first unit is used.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_BirimAdi) != -1)
                            product.Birim_Id = birim == null ? allUnits[0].Id : birim.Id;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Grup) != -1)
                        {
                            // The subgroup takes priority, then the group. With neither found,
                            // Grup_Id is 0 and the row is skipped, with a label message only and
                            // no ErrorMessage entry.
                            product.Grup_Id = alt_grup == null ? productGroup == null ? 0 : productGroup.Id : alt_grup.Id;
                            if (product.Grup_Id == 0)
                            {
                                cl.Text = string.Format("{0} stok kodunda grup hatası. Grup : {1}", product.StokKod, product_.Grup);
                                continue;
                            }
                        }

                        // MinimumStok is assigned again under the same gate further down, with the
                        // same value.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_MinimumStok) != -1)
                            product.MinimumStok = product_.MinimumStok;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Mensei) != -1)
                            product.Mensei = product_.Mensei;
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_ParaBirimi) != -1)
                        {
                            var paraBirimiEkle = true;
                            // The currency is kept when the product exists, some product has a
                            // non-main currency, and this product has rated movements. In id-only
                            // mode the stored currency is read back into the fresh entity. In load
                            // mode the entity already holds it.
                            if (productId > 0 && existProductCode > 0 && productIds.Contains(productId))
                            {
                                paraBirimiEkle = false;
                                if (!AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl)
                                    product.Para_Birimi_Id = Dao.Select<TBL_URUN, int>(r => r.Para_Birimi_Id,
                                            r => r.Id == productId)
                                        .FirstOrDefault();
                            }

                            if (paraBirimiEkle)
                                product.Para_Birimi_Id =
                                    paraBirim == null
                                        ? 0
                                        : paraBirim.Id;
                        }

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Renk) != -1)
                            product.Renk = product_.Renk;

                        // The sales price is written only when there is an active branch and that
                        // branch has no price type of its own.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat) != -1)
                            if (AppServices.AktifSube != null)
                                if (AppServices.AktifSube.Fiyat_Tipi_Id == null)
                                {
                                    // With VAT-inclusive prices on, the gross price is used unless
                                    // it is 0. For example, net 100 and gross 118 give 118, while
                                    // net 100 and gross 0 give 100.
                                    double price = AppServices.ParametreService.FiyatlarKdvDahil
                                        ? product_.Satis_Fiyat_Kdvli == 0
                                            ? product_.Satis_Fiyat
                                            : product_.Satis_Fiyat_Kdvli
                                        : product_.Satis_Fiyat;
                                    // A changed price either waits in Onay_Bekleyen_Fiyat for
                                    // approval, with the live price untouched, or is logged
                                    // through UrunFiyatGuncellemeKayit on the shared workspace and
                                    // then applied with date and user.
                                    if (price != product.Satis_Fiyat)
                                    {
                                        if (AppServices.ParametreService.FiyatDegisiklikOnaylanacak)
                                            product.Onay_Bekleyen_Fiyat = price;
                                        else
                                        {
                                            UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit
                                            {
                                                EskiFiyat = product.Satis_Fiyat,
                                                Guncel_Fiyat = price,
                                                Satis_Fiyat = true,
                                                Urun_Id = product.Id
                                            }, User, workspace);
                                            product.Satis_Fiyat = price;
                                            product.Fiyat_GuncellemeTarih = Dao.GetDate();
                                            product.Fiyat_GuncellemeKullaniciId = User.Id;
                                        }
                                    }
                                }

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Sube) != -1)
                            product.Sube_Id = subId;

                        // The stored name is the incoming name run through FormatCardName with the
                        // card size type parameter.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_UrunAdi) != -1)
                            product.UrunAdi = Translate.FormatCardName(product_.UrunAdi, cardSizeType);

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Vergi) != -1)
                        {
                            product.Satis_KDV = product_.Satis_KDV;
                            // When Columns is given but lacks the purchase VAT column, purchase
                            // VAT copies sales VAT. When Columns is null, cntOld is true and the
                            // next step sets it from the row instead.
                            if (Columns != null && Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_AlisVergi) == -1)
                                product.Alis_KDV = product.Satis_KDV;
                        }

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_AlisVergi) != -1)
                            product.Alis_KDV = product_.Alis_KDV;

                        // -1 marks "no purchase price change". The write below happens only when
                        // fiyat was set and differs from the stored price.
                        var fiyat = -1.0;
                        if (productId != 0 || writeZero)
                        {
                            // A new product needs writeZero, and an existing one needs
                            // canUpdateZero. The gross-price branch below runs only in column
                            // mode, when the net price column is absent and the gross one is
                            // listed.
                            if (productId <= 0 || canUpdateZero)
                            {
                                // The net purchase price is grossed up by purchase VAT. For
                                // example, 100 at 18 gives 100 * 1.18 = 118. This relies on
                                // Alis_KDV already being set above.
                                if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_AlisFiyat) != -1)
                                    fiyat = product_.Alis_Fiyat * (1 + product.Alis_KDV / 100d);
                                else if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_AlisFiyatKdvli) != -1)
                                    fiyat = product_.Alis_Fiyat_Kdvli;
                            }
                        }

                        // Both Alis_Fiyat and NetAlisFiyat receive the VAT-inclusive value. The
                        // group-based price list discount is then recalculated. If that
                        // recalculation fails, it is reported but the product is still saved.
                        if (fiyat != -1 && fiyat != product.Alis_Fiyat)
                        {
                            UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit
                            {
                                EskiFiyat = product.Alis_Fiyat,
                                Guncel_Fiyat = fiyat,
                                Satis_Fiyat = false,
                                Urun_Id = product.Id
                            }, User, workspace);
                            product.Alis_Fiyat = fiyat;
                            product.NetAlisFiyat = fiyat;
                            product.Maliyet_Guncelleme_Tarih = Dao.GetDate();
                            product.Maliyet_Guncelleme_Kullanici_Id = User.Id;
                            if (!CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new QGrupFiyatListesiBazliUrunIskontoKaydetQuery()
                            {
                                Grup_Id = product.Grup_Id,
                                NetAlisFiyat = product.NetAlisFiyat,
                                Urun_Id = product.Id
                            }).Successful)
                            {
                                var reason = product.StokKod + " kodlu ürünün grup bazli fiyat listesi hesaplaması yapılamadı";
                                commitResult.ErrorMessage.Add(reason);
                                cl.Text = reason;
                            }
                        }

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_SeriNoTakip) != -1)
                            product.SeriNoTakip = product_.SeriNoTakip;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Uretici) != -1)
                            if (product_.Uretici != null)
                                product.Uretici = product_.Uretici;

                        // Marka is cut to 29 and Model to 239 characters. Each is copied only when
                        // not null, so a null incoming value leaves the stored one.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Marka) != -1)
                            if (Translate.NullToString(product_.Marka).Length > 29)
                                product_.Marka = product_.Marka.Substring(0, 29);

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Model) != -1)
                            if (Translate.NullToString(product_.Model).Length > 239)
                                product_.Model = product_.Model.Substring(0, 239);

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Marka) != -1)
                            if (product_.Marka != null)
                                product.Marka = product_.Marka;
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Model) != -1)
                            if (product_.Model != null)
                                product.Model = product_.Model;

                        // Renk and Beden were already copied earlier. They are cut to 19
                        // characters here and copied again, so the shortened value is what is
                        // saved.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Renk) != -1)
                            if (product_.Renk != null && product_.Renk.Length > 19)
                                product_.Renk = product_.Renk.Substring(0, 19);
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Beden) != -1)
                            if (product_.Beden != null && product_.Beden.Length > 19)
                                product_.Beden = product_.Beden.Substring(0, 19);

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Renk) != -1)
                            product.Renk = product_.Renk;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_PromosyonAktif) != -1)
                            product.Promosyon_Aktif = product_.PromosyonAktif;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_PromosyonGrubu) != -1)
                            product.Promosyon_Grup = product_.PromosyonGrubu;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_ReceteKatsayi) != -1)
                            product.Recete_Katsayi = product_.ReceteKatsayi;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Beden) != -1)
                            product.Beden = product_.Beden;

                        // Columns null takes the row value. In column mode with the column
                        // missing, the gate passes only for new products, which then get true. A
                        // listed column takes the row value.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_OtomatikIndirim) != -1)
                            product.OtomatikIndirimAktif = Columns == null
                                ? product_.OtomatikIndirimAktif
                                : Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_OtomatikIndirim) == -1
                                    ? true
                                    : product_.OtomatikIndirimAktif;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_KontrolAktif) != -1)
                            product.Evrak_Kontrol_Aktif = product_.EvrakKontrolAktif;

                        // A shelf number over 14 characters skips the whole row, with only a label
                        // message.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_RafNo) != -1)
                            if (product_.RafNo != null)
                                if (product_.RafNo.Length > 14)
                                {
                                    cl.Text = string.Format("Raf numarası 15 karakteri geçemez. SKod:{0}. Raf no : {1}", product_.StokKod,
                                        product_.RafNo);
                                    continue;
                                }
                                else
                                    product.RafNo = product_.RafNo;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_RafOmru) != -1)
                            if (product_.Raf_Omru != null)
                                product.Raf_Omru = product_.Raf_Omru;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_KDVMuafiyetKodu) != -1)
                            if (product_.KDVMuafiyetKodu != null)
                                product.KDV_Muafiyet_Kodu = product_.KDVMuafiyetKodu;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_PluNo) != -1)
                            if (product_.PLU_No != null)
                                product.PLU_No = product_.PLU_No;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_MinimumStok) != -1)
                            product.MinimumStok = product_.MinimumStok;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_MaximumStok) != -1)
                            product.Maximum_Stok = product_.Maximum_Stok;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_PuanOran) != -1)
                            product.Puan_Oran = product_.Puan_Oran;

                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_IndirimOran) != -1)
                            product.Indirim_Oran = product_.Indirim_Oran;

                        // A null barcode is stored as an empty string.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Barkod) != -1)
                            product.Barkod = product_.Barkod == null ? "" : product_.Barkod;


                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_KartTipi) != -1)
                        {
                            var kartTipiEkle = true;
                            // Like currency, card type is kept for products with rated movements,
                            // re-read in id-only mode. Otherwise it is mapped from the name, and a
                            // lookup result of -1 becomes 0.
                            if (productId > 0 && productIds.Contains(productId))
                            {
                                kartTipiEkle = false;
                                if (!AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl)
                                    product.Kart_Turu = Dao.Select<TBL_URUN, int>(r => r.Kart_Turu,
                                            r => r.Id == productId)
                                        .FirstOrDefault();
                            }

                            if (kartTipiEkle)
                                product.Kart_Turu = GetProductCardId(product_.KartTipi);
                            if (product.Kart_Turu == -1)
                                product.Kart_Turu = 0;
                        }

                        // Only non-empty barcode lists are queued for the barcode phase.
                        if (cntOld || productId == 0 || Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Urun_Barkodlar) != -1)
                            if (row.BarcodeList.Count > 0)
                                allBarcodes.Add(new QProductBarcode
                                {
                                    Barkod = row.BarcodeList,
                                    StokKod = product_.StokKod
                                });

                        // A product is never saved with unit id 0. The first unit is used instead.
                        if (product.Birim_Id == 0)
                            product.Birim_Id = allUnits[0].Id;

                        // The card permission is looked up from the final Kart_Turu. Saving needs
                        // both it and the general product permission.
                        var cardPermission = PermissionService.GetPermission(string.Format(LocalSettings.ProductPermissionFormat, Business.Data.URUNLER.GetProductCardName(product.Kart_Turu)),
                            User.Id);

                        if (productId > 0)
                        {
                            if (pr.Value.Guncelle && cardPermission.Value.Guncelle)
                            {
                                product.GuncellemeKullaniciId = User.Id;
                                product.GuncellemeTarih = DateTime.Now;

                                // In id-only mode the fresh entity has no PLU. When the stored
                                // product has one and the row leaves it empty, the stored PLU is
                                // read back.
                                if (!AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl &&
                                    exceptionCodes.Count > 0 && exceptionCodes.Count(r => r == productId) > 0)
                                    if (product.PLU_No == null || product.PLU_No.Length == 0)
                                        product.PLU_No = Dao.Select<TBL_URUN, string>(x => x.PLU_No,
                                                x => x.Id == productId).FirstOrDefault();

                                // The Id is set before Refresh because the id-only entity starts
                                // with Id 0. Refresh then queues it as an update of the stored
                                // row.
                                product.Id = productId;
                                workspace.Refresh(product);
                            }
                            else
                            {
                                commitResult.ErrorMessage.Add(Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound + " SKod : " +
                                                              product.StokKod);
                                if (cl != null) cl.Text = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound + " SKod : " +
                                                          product.StokKod;
                            }
                        }
                        else

                        if (pr.Value.Ekle && cardPermission.Value.Ekle)
                        {
                            product.KayitKullaniciId = User.Id;
                            product.KayitTarih = DateTime.Now;



                            workspace.Add(product);
                        }
                        else
                        {
                            commitResult.ErrorMessage.Add(Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound + " SKod : " + product.StokKod);
                            if (cl != null) cl.Text = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound + " SKod : " + product.StokKod;
                        }


                        // Rows skipped with continue still raise commitCount, so the test uses >=
                        // to commit once a batch is reached. A failed commit is only shown on the
                        // label.
                        if (commitCount >= syncCommitCount)
                        {
                            if (!workspace.CommitChanges())
                                cl.Text = "Ürünler kaydedilemedi";
                            else if (AppServices.ParametreService.SYNCRecreateContext)
                                workspace = WorkspaceFactory.Create();

                            commitCount = 0;
                        }

                    }
                    catch (Exception ex)
                    {
                        // A row-level exception is logged and reported under the last stock code
                        // reached, and the loop continues.
                        Welroria.Services.LoggingService.Logger.WriteLog(ex, "AddOrUpdateAll Line", "",
                            true);
                        cl.Text = "ERROR LINE " + UrunKodu;
                        commitResult.ErrorMessage.Add(cl.Text);
                    }
                }
                // Commits the remaining rows. All later phases run only when this commit succeeds.
                if (!workspace.CommitChanges())
                {
                    cl.Text = "Ürünler kaydedilemedi";
                }

                else
                {
                    // Rows whose view Id stayed 0, meaning no stored product was loaded for them.
                    // This list gates the barcode-unit lookup and the multi-unit phase.
                    var newQList = QList.Where(r => r.ProductView.Id == 0).ToList();

                    // True when at least one row was matched to a stored product. It gates linking
                    // barcodes to size records.
                    var hasNewQList = QList.Count(r => r.ProductView.Id > 0) > 0;

                    // Code, id and unit of every product after the commit. New products get their
                    // ids resolved by stock code from here.
                    var productResult =
                        Dao.Query<TBL_URUN>().Select(r => new { StokKod = r.StokKod, Id = r.Id, Birim_Id = r.Birim_Id }).ToList();

                    var allProductColorSize =
                        Dao.Query<TBL_URUN_BEDEN>(x => x.Id > 0)
                            .ToList();

                    var productCodeList =
                        QList.Where(r => r.ProductView.StokKod != null && r.ProductView.StokKod != "").Select(r => r.ProductView.StokKod
                            ).ToList();

                    // Size records are synced per stock code, and each add or delete is committed
                    // at once. An unknown code is only reported on the label.
                    foreach (var productCode in productCodeList)
                    {
                        try
                        {
                            var productId = productResult.Where(r => r.StokKod == productCode).Select(r => r.Id).FirstOrDefault();

                            if (productId > 0)
                            {
                                var product = QList.Where(r => r.ProductView.StokKod == productCode).Select(r => r.UrunBeden).FirstOrDefault();
                                var bedenlerText = product.Select(r => r.Beden).ToList();

                                // A missing size name is added and also put in the local list, so
                                // a repeated name in the same row is not added twice.
                                foreach (var productColorSize in product)
                                {
                                    var find = allProductColorSize
                                               .Where(r => r.Urun_Id == productId
                                                           && r.Beden == productColorSize.Beden).FirstOrDefault();
                                    if (find == null)
                                    {


                                        find = new TBL_URUN_BEDEN()
                                        {
                                            Beden = productColorSize.Beden,
                                            Urun_Id = productId
                                        };
                                        workspace.Add(find);
                                        allProductColorSize.Add(find);
                                        if (!workspace.CommitChanges())
                                        {
                                            cl.Text = productCode + " stok koduna " + productColorSize.Beden +
                                                      " beden/renk kartı eklenemedi.";
                                        }
                                    }
                                }

                                // Stored sizes absent from the incoming list are deleted. For
                                // stored S, M, L and incoming S, M, L is removed. An empty
                                // incoming list removes them all.
                                var allRemove = allProductColorSize
                                        .Where(r => r.Urun_Id == productId
                                                    && !bedenlerText.Contains(r.Beden))
                                        .ToList();

                                foreach (var remove in allRemove)
                                {
                                    workspace.Delete(remove);
                                    if (!workspace.CommitChanges())
                                    {
                                        cl.Text = remove.Beden + " beden/renk kartı silinemedi. " + productCode;
                                    }
                                }
                            }
                            else
                            {
                                cl.Text = productCode + " stok kodu tespit edilemedi. Beden";

                            }

                        }
                        catch
                        {

                            cl.Text = productCode + " stok kodlu üründe beden kayıt edilirken bilinmeyen hata.";
                        }

                    }




                    cl.Text = "Barkod kayıtları inceleniyor...";
                    cl.Text = "0/" + QList.Count;

                    commitCount = 0;
                    // All stored barcodes are read once, to find each product's current set for
                    // replacement.
                    var allMyBarcodes = Dao.Query<TBL_URUN_BARKOD>().ToList();

                    var barcodeCodeList = allBarcodes.Distinct().Select(r => r.StokKod)
                        .ToList();


                    foreach (var productCode in barcodeCodeList)
                    {
                        try
                        {
                            // Duplicate stock codes were rejected at the start, so each code has a
                            // single barcode entry here.
                            var product = allBarcodes.Where(r => r.StokKod == productCode).FirstOrDefault();
                            var productId = productResult.Where(r => r.StokKod == productCode).Select(r => r.Id).FirstOrDefault();
                            if (productId > 0)
                            {
                                var barcodesValid = true;
                                // One barcode over 29 or under 3 characters rejects the product's
                                // whole list and keeps its stored barcodes. For example, ["12"] is
                                // rejected.
                                if (product.Barkod.Where(r => r.Length > 29).ToList().Count > 0)
                                {
                                    cl.Text = string.Format("{0} stok kartına girilen barkodlar 29 karakter'i geçemez", productCode);
                                    barcodesValid = false;
                                }
                                else if (product.Barkod.Where(r => r.Length < 3).ToList().Count > 0)
                                {
                                    cl.Text = string.Format("{0} stok kartına girilen barkodlar 3 haneden küçük olamaz", productCode);
                                    barcodesValid = false;
                                }

                                if (barcodesValid)
                                {
                                    // The product's stored barcodes are queued for deletion, so
                                    // the incoming list replaces the set completely.
                                    foreach (var item in allMyBarcodes.Where(r => r.Urun_Id == productId).ToList())
                                    {
                                        workspace.Delete(item);
                                    }

                                    foreach (var b in product.Barkod)
                                    {
                                        // A barcode is used only if no product has it as a stock
                                        // code and no other product already has it as a barcode.
                                        var isFree = Dao.Count<TBL_URUN>(x => x.StokKod == b) == 0;

                                        if (isFree)
                                            isFree = Dao
                                                .Count<TBL_URUN_BARKOD>(x =>
                                                    x.Urun_Id != productId && x.Barkod
                                                    == b) == 0;

                                        if (isFree)
                                        {

                                            var barcode = new TBL_URUN_BARKOD
                                            {
                                                Barkod = b,
                                            };
                                            // The barcode gets the product's main unit by default.
                                            barcode.Birim_Id = productResult.Where(r => r.Id == productId).Select(r => r.Birim_Id).FirstOrDefault();
                                            barcode.Urun_Id = productId;

                                            Model.Urunler.QProductSYNC productSync = null;

                                            // For new rows, a barcode listed in BarcodeUnit with a
                                            // known unit name gets that unit instead. An unknown
                                            // unit name keeps the main unit and shows a message.
                                            if (newQList.Count > 0)
                                            {
                                                productSync = QList.Where(r => r.ProductView.StokKod == productCode).FirstOrDefault();
                                                var productUnit = productSync != null ? productSync.BarcodeUnit.Where(r => r.Barkod == b).FirstOrDefault() : new QProductBarcodeUnit();
                                                var unitOfbarcode = productSync != null ? productUnit : null;

                                                if (unitOfbarcode != null && unitOfbarcode.Birim != null && unitOfbarcode.Birim != "")
                                                {
                                                    var unitId = allUnits.Where(r => r.BirimAdi == unitOfbarcode.Birim).Select(r => r.Id).FirstOrDefault();
                                                    if (unitId > 0) barcode.Birim_Id = unitId;
                                                    else cl.Text = unitOfbarcode.Birim + " birimi tespit edilemedi. Çoklu birim kaydı yapılamadı. S Kod : " + productCode;
                                                }
                                            }


                                            // A barcode listed under one of the row's sizes is
                                            // linked to that size record. An id lookup that finds
                                            // nothing gives 0, which is stored as null.
                                            if (hasNewQList)
                                            {
                                                if (productSync == null)
                                                    productSync = QList.Where(r => r.ProductView.StokKod == productCode).FirstOrDefault();
                                                var beden = productSync.UrunBeden.Where(r => r.Barkodlar != null && r.Barkodlar.Contains(b)).Select(r => r.Beden).FirstOrDefault();
                                                if (beden != null && beden.Length > 0)
                                                {
                                                    barcode.Beden_Id = allProductColorSize.Where(r => r.Urun_Id == barcode.Urun_Id && r.Beden == beden).Select(r => r.Id).FirstOrDefault();
                                                    if (barcode.Beden_Id == 0) barcode.Beden_Id = null;
                                                }
                                            }

                                            workspace.Add(barcode);
                                        }
                                        else
                                        {
                                            cl.Text = b + " barkod başka bir ürünün stok kodu olarak tanımlı.";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cl.Text = productCode + " stok kodu tespit edilemedi.";
                            }

                            // Commits every syncCommitCount + 1 stock codes because of the > test.
                            // With 100 that is after every 101 codes.
                            commitCount++;
                            if (commitCount > syncCommitCount)
                            {
                                if (!workspace.CommitChanges())
                                {
                                    cl.Text = "Barkodlar kaydedilemedi.";
                                }
                                else
                                if (AppServices.ParametreService.SYNCRecreateContext)
                                    workspace = WorkspaceFactory.Create();
                                commitCount = 0;
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure for one stock code is logged and reported, and the next
                            // code continues.
                            Welroria.Services.LoggingService.Logger.WriteLog(ex, "AddOrUpdateAll Barcode", "",
                                true);
                            cl.Text = "ERROR LINE BARCODE" + productCode;
                            commitResult.ErrorMessage.Add(cl.Text);
                        }
                        // Progress counts barcode stock codes against the total row count, so it
                        // may end below the total.
                        integrationCount++;
                        cl.Text = string.Format("{0}/{1}", integrationCount, QList.Count);
                    }

                    // Commits the remaining barcode changes. The result is reported on the label
                    // only.
                    if (workspace.CommitChanges())
                    {
                        cl.Text = "Barkodlar aktarıldı.";
                    }
                    else
                    {
                        cl.Text = "Barkod aktarımı başarısız.";
                    }

                    // Çoklu Birim Giriş
                    if (newQList.Count > 0)
                    {
                        // All stored unit records are read once, to find each product's old
                        // records for deletion.
                        var allUnitRecord = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>().ToList();


                        var dbFiyatListeAd = Dao.Select<TBL_CARI_FIYATTIPI, string>(r => r.FiyatTipi_Ad, r => r.Id > 0).ToList();
                        var allFiyatTipleri = new List<TBL_CARI_FIYATTIPI>();
                        // Price type names used by the rows but not yet in the database.
                        var fiyatListesiClone = fiyatTipiList.Where(r => !dbFiyatListeAd.Contains(r)).ToList();

                        var priceList = License.CheckLicense("PriceList");
                        // Price lists need an active, non-demo license.
                        var hasPriceList = priceList.ActiveLicense && !priceList.DemoLicense;

                        // Missing price types are created with zero discount in the user's branch,
                        // then the full list is reloaded for id lookup. Without the license they
                        // are not created.
                        if (fiyatListesiClone.Count > 0)
                        {
                            if (hasPriceList)
                            {
                                foreach (var item in fiyatListesiClone)
                                {
                                    TBL_CARI_FIYATTIPI p = new TBL_CARI_FIYATTIPI();
                                    p.FiyatTipi_Ad = item;
                                    p.Indirim_Oran = 0;
                                    p.Sube_Id = User.Sube_Id;
                                    p.FiyatFormul = "";
                                    workspace.Add(p);

                                }

                                if (!workspace.CommitChanges())
                                {
                                    cl.Text = "Çoklu birim fiyat listeleri eklenemedi. ";
                                }
                                else
                                {
                                    allFiyatTipleri = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();
                                }
                            }
                            else
                            {
                                cl.Text = "Fiyat listeleri kullanımını paketiniz desteklemiyor.";
                            }

                        }
                        else if (hasPriceList)
                        {
                            allFiyatTipleri = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();
                        }



                        // For each new row, stored unit records with the view's Id are deleted and
                        // one record is added per incoming unit.
                        foreach (var product in newQList)
                        {
                            try
                            {
                                var oldAllMyUnits = allUnitRecord.Where(r => r.Urun_Id == product.ProductView.Id).ToList();

                                foreach (var item in oldAllMyUnits)
                                {
                                    workspace.Delete(item);
                                }

                                foreach (var unit in product.ProductUnit)
                                {
                                    TBL_URUN_BIRIM_KAYITLARI p = new TBL_URUN_BIRIM_KAYITLARI();

                                    // Birim1 is the alternate unit and Birim2 the main unit. Names
                                    // not found give id 0.
                                    p.Birim1_Id = allUnits.Where(r => r.BirimAdi == unit.BirimAdi).Select(r => r.Id).FirstOrDefault();
                                    p.Birim2_Id = allUnits.Where(r => r.BirimAdi == product.ProductView.BirimAdi).Select(r => r.Id).FirstOrDefault();

                                    p.Urun_Id = productResult.Where(r => r.StokKod == product.ProductView.StokKod).Select(r => r.Id).FirstOrDefault();

                                    // Pay is fixed at 1 and Payda takes the unit quantity. A
                                    // quantity of 12 gives Pay 1 and Payda 12.
                                    p.Pay = 1;
                                    p.Payda = unit.Miktar;

                                    // A named price type that is not found leaves FiyatTipi_Id
                                    // unset and shows a message that depends on the license.
                                    if (unit.FiyatTipi != null && unit.FiyatTipi.Length > 0)
                                    {
                                        var fiyatTipi = allFiyatTipleri.Where(r => r.FiyatTipi_Ad == unit.FiyatTipi).Select(r => r.Id).FirstOrDefault();
                                        if (fiyatTipi > 0) p.FiyatTipi_Id = fiyatTipi;
                                        else if (hasPriceList)
                                        {
                                            cl.Text = unit.FiyatTipi + " fiyat tipi tespit edilemedi.";
                                        }
                                        else
                                        {
                                            cl.Text = "Paketinizde fiyat listeleri desteği bulunmamakta. Fiyat listeleri aktarılamadı.";
                                        }
                                    }

                                    workspace.Add(p);
                                }
                            }
                            catch (Exception ex)
                            {
                                Welroria.Services.LoggingService.Logger.WriteLog(ex, "AddOrUpdateAll Barcode", "",
                                    true);
                                cl.Text = "ERROR LINE UNIT" + product.ProductView.StokKod;
                                commitResult.ErrorMessage.Add(cl.Text);
                            }

                        }
                        // All unit record deletes and adds are committed together here.
                        if (!workspace.CommitChanges())
                        {
                            cl.Text = "Çoklu birimler kayıt edilemedi.";
                        }
                    }

                    // Consolidation runs last, once barcodes and units have been saved.
                    if (products.Count > 0)
                    {
                        cl.Text = string.Format("{0} adet virman yapılacak ürün var.", products.Count);

                        cl.Text = "Gerekli bilgiler isteniyor...";

                        var counter = 0;
                        var virmanok = 0;
                        var virmanfail = 0;
                        foreach (var pb in products)
                        {
                            counter++;
                            cl.Text = string.Format("{0}/{1}", counter, products.Count);
                            try
                            {
                                // The target stock code must exist. Each listed old code that
                                // exists is consolidated into it, and missing old codes are
                                // counted as failures.
                                if (Dao.Select<TBL_URUN, int>(
                                        x => x.Id,
                                        x => x.StokKod == pb.ProductCode).FirstOrDefault() > 0)
                                {
                                    foreach (var code in pb.ProductCodes)
                                    {
                                        cl.Text = pb.ProductCode + " ürünü " + code +
                                                  " stok koduna virman ";
                                        if (Dao.Select<TBL_URUN, int>(
                                                x => x.Id,
                                                x => x.StokKod == code
                                            ).FirstOrDefault()
                                            > 0)
                                        {
                                            // Consolidation receives the old code and the target
                                            // code. An unsuccessful result is only shown on the
                                            // label and is not counted as a failure.
                                            var consolidationResult = Consolidation(new QProductConsolidation { ProductCode = code, NewProductCode = pb.ProductCode });
                                            if (consolidationResult.Successful)
                                            {
                                                cl.Text = code + " virman başarılı" + consolidationResult.ErrorMessage;
                                            }
                                            else
                                            {

                                                cl.Text = code + " kodlu ürün virman edilemedi.";
                                            }
                                        }
                                        else
                                        {
                                            cl.Text = string.Format("{0} stok kodlu ürün yok. Virman işlemine dahil edilmedi.", code);
                                            virmanfail++;
                                        }
                                    }

                                    // virmanok counts targets that were processed, not the
                                    // individual old codes moved into them.
                                    virmanok++;
                                }
                                else
                                {
                                    cl.Text = string.Format("{0} stok kodlu ana virman ürün tespit edilemedi. ", pb.ProductCode);

                                    virmanfail++;
                                }
                            }
                            catch (Exception ex)
                            {
                                Welroria.Services.LoggingService.Logger.WriteLog(ex, "AddOrUpdateAll Barcode", "",
                                    true);
                                cl.Text = "ERROR LINE VIRMAN" + pb.ProductCode;
                                commitResult.ErrorMessage.Add(cl.Text);
                            }
                        }



                        cl.Text = "Virman kayıtları kayıt ediliyor...";

                        // Commits anything left queued in the workspace after consolidation.
                        if (workspace.CommitChanges())
                        {
                            cl.Text = "Virmanlar kayıt edildi.";
                        }
                        else
                        {
                            cl.Text = "Virmanlar kayıt edilirken sorun oluştu";
                        }

                        if (virmanok > 0)
                        {
                            cl.Text = string.Format("{0} adet virman işlemi başarıyla tamamlandı", virmanok);
                        }

                        // When both counts are nonzero, this message replaces the success message
                        // on the label.
                        if (virmanfail > 0)
                        {
                            cl.Text = string.Format("{0} adet virman işlemi başarısız.", virmanfail);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Anything outside the per-row handlers lands here. Batches already committed stay
                // saved, and the error is added to the result.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "AddOrUpdateAll", "", true);
                cl.Text = "ERROR 1 " + UrunKodu;
                commitResult.ErrorMessage.Add(cl.Text);
            }
            // ErrorMessage may be non-empty even when many rows were saved. An empty list means no
            // step reported a problem there.
            return commitResult;
        }

    }
}
