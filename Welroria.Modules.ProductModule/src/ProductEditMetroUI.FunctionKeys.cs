/*
 * Handles every key pressed on the product edit form in a single handler: F1 to F12 run shortcuts,
 * Enter moves focus and finally saves, and Escape closes the form. Several shortcuts call the
 * handler again with a synthetic Enter key, so one code path handles both typed and programmatic
 * saves. The save writes the product with URUNLER.AddOrUpdate and then, when
 * DigerTabloVerilerGeldi is set, writes the in-memory child lists (suppliers, branches, prices,
 * promotions, variations, units, stock details, sizes, barcodes) under the product's Id. The
 * Yenimi flag carries success from step to step, and the ScreenClosed field decides whether a
 * successful save closes the dialog. F3 removes the selected row on the current tab, either from
 * the local list only or through a delete call when the row already exists in the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Product;
using Welroria.Infrastructure;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;

namespace Welroria.Modules.ProductModule {
    public partial class ProductEditMetroUI : MetroForm {
        /// <summary>
        /// Because it is re-entered with synthetic KeyEventArgs, sender may be a form control
        /// rather than the form itself. The Enter branch relies on this to know where focus is and
        /// to decide whether to save.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Clears the red error colour that save validation sets, once the name is long enough
            // to pass its three-character minimum. A length of 3 or more turns the box white again
            // on the next key.
            if (metroAciklama.Text.Length > 2)
            {
                metroAciklama.BackColor = Color.White;
            }
            // Clears the red colour that the empty stock code check sets, as soon as any code has
            // been typed.
            if (metroStokKodu.Text.Length > 0)
            {
                metroStokKodu.BackColor = Color.White;
            }
            if (e.KeyData == Keys.F1)
            {
                // Jumps to the third tab and simulates Enter from metroKontrolAktif. Enter from
                // that control passes the save condition below, so F1 acts as a direct save
                // shortcut.
                metroTabControl2.SelectedIndex = 2;
                FormKeyDown(metroKontrolAktif, new KeyEventArgs(Keys.Enter));
            }
            if (e.KeyData == Keys.F3)
            {
                // F3 deletes the selected row of whichever tab is open. Each tab branch checks its
                // own selection first and does nothing, or shows a message, when nothing is
                // selected.
                if (metroTabControl2.SelectedTab == metroBarcodeTab)
                {
                    var Barcode = SeciliBarkod == null ? null : SeciliBarkod.Barkod;
                    if (Barcode != null)
                    {
                        // Barcodes are removed only from the local list, and every entry with the
                        // same barcode text goes. The database changes later, when the save passes
                        // the whole list to BarcodeAdd.
                        Barkodlar.RemoveAll((x) => { return x.Barkod == Barcode.ToString(); });
                        RefreshBarcodeList();
                    }
                }else if (metroTabControl2.SelectedTab == metroFiyatlarSekme)
                {
                    if (SeciliFiyat != null)
                    {
                        // A price whose name is not in FiyatlarDB was added in this session and
                        // has no stored row, so it counts as deleted without a call. Only prices
                        // loaded from the database go through PriceListDelete.
                        var Donus = FiyatlarDB.Where((x) => x.PriceName == SeciliFiyat.PriceName).FirstOrDefault() == null ? new ProductCommitResult() { Successful = true } : URUNLER.PriceListDelete(StokKod, SeciliFiyat);
                        if(Donus.Successful)
                        {
                            Fiyatlar.Remove(SeciliFiyat);
                            RefreshPriceList();
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Donus.ErrorMessage);
                        }
                    }
                }else if(metroTabControl2.SelectedTab == metroVaryasyonPage)
                {
                    if (SeciliVaryasyon == null)
                        return;
                    // An Id of 0 or less marks a variation that has not been saved yet. It is
                    // removed locally with a synthetic success result and no service call.
                    var Donus = SeciliVaryasyon.Id <= 0 ? new RAddVaryasyon() { Successful = true } : URUN_VARYASYON.Delete(SeciliVaryasyon, Id);
                    if(Donus.Successful)
                    {
                        Varyasyonlar.Remove(SeciliVaryasyon);
                        RefreshVaryasyonList();
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Donus.ErrorMessage);
                    }
                }
                else if (metroTabControl2.SelectedTab == metroBirimler)
                {
                    if (SeciliBirim == null)
                        return;
                    // Unsaved units (Id <= 0) get an empty response instead of a DeleteUnit call.
                    // The local row is removed only when Successful is true, and no message is
                    // shown otherwise.
                    var Donus = SeciliBirim.Id <= 0 ? new RProductUnitEditResponse() { ErrorMessage = null} : URUN_BIRIMLER.DeleteUnit(SeciliBirim.Id);
                    if(Donus.Successful)
                    {
                        Birimler.Remove(SeciliBirim);
                        RefreshUnitList();
                    }
                }
                else if (metroTabControl2.SelectedTab == metroBedenler)
                {
                    if (SeciliBeden == null)
                        return;
                    // The size is removed from the list only when the service delete returns true.
                    // The list is refreshed in both cases.
                    if(URUN_BEDENLER.Delete(SeciliBeden.Beden, Id))
                    {
                        Bedenler.Remove(SeciliBeden);
                    }
                    RefreshBedenList();
                }
                else if(metroTabControl2.SelectedTab == metroStokDegerleri)
                {
                    if (SeciliStokDetay == null)
                        return;
                    // Stock detail rows are dropped only locally. The save path then writes the
                    // remaining StokDetaylar through URUN_STOK_DETAYLAR.Save.
                    StokDetaylar.Remove(SeciliStokDetay);
                    RefreshProductStockInfoList();
                }
                else if (metroTabControl2.SelectedTab == metroPromosyonTabPage)
                {
                    if (SeciliPromosyon == null)
                        return;
                    // A promotion is identified by the product Id and its quantity. An error whose
                    // message contains "bulunamadı" is treated like success, so the row is still
                    // removed from the local list.
                    var Donus = URUN_PROMOSYON.PromosyonSil(new QPromosyonSil() { Urun_Id = Id, Miktar = SeciliPromosyon.Miktar });
                    if(Donus.Basarili || Donus.HataMesaj.Contains("bulunamadı"))
                    {
                        UrunPromosyonlar.Remove(SeciliPromosyon);
                        RefreshProductPromosyonlar();
                    }
                }
                else if (metroTabControl2.SelectedTab == metroTedarikciUrunEslestirmeTab)
                {
                    if (SeciliTedarikciKodu == null)
                    {
                        WelroriaMessage.Show(this, "Listeden seçim yapın.");
                        return;
                    }
                    // The supplier match is deleted by supplier code and product code. As with
                    // promotions, a failure whose message contains "bulunamadı" still removes the
                    // local row.
                    var Donus = URUNLER.TedarikciUrunEslestirSil(new QTedarikciUrunEslestirSil() { CariKodu = SeciliTedarikciKodu.TedarikciKodu, UrunKodu = StokKod });
                    if (Donus.Successful || Donus.ErrorMessage.Contains("bulunamadı"))
                    {
                        TedarikciUrunListesi.Remove(SeciliTedarikciKodu);
                        TedarikciUrunListesiGuncelle();
                    }
                }
            }
            if (e.KeyData == Keys.F4)
            {
                // Replaces the barcode box with a unique barcode built from its current text. The
                // synthetic Enter from metroBarkod then moves focus on as if the user had pressed
                // Enter there.
                metroBarkod.Text = URUNLER.GetUniqueBarcodeGenerate(metroBarkod.Text);
                FormKeyDown(metroBarkod, new KeyEventArgs(Keys.Enter));
            }
            if (e.KeyData == Keys.F5)
            {
                // Keeps the barcode typed so far, because loading the screen below may overwrite
                // the form fields.
                var EskiBarkod = metroBarkod.Text;
                var Stok = URUNLER.GetEndProductCode();
                // LoadedScreen runs while StokKod holds the code from GetEndProductCode. The code,
                // the temp code and Id are cleared afterwards, so the next save takes the Id == 0
                // path and inserts a new product.
                StokKod = Stok;
                LoadedScreen();
                StokKod = "";
                StokKodTemp = "";
                Id = 0;
                Barkod = EskiBarkod;
                // Re-enabling metroLabel25 and metroStok lets an opening stock amount be entered.
                // The save creates a dispatch document for it only while metroLabel25 is enabled.
                metroLabel25.Enabled = true;
                metroStok.Enabled = true;
                subTitle1.ButtonDeleteIcon.Visible = false;
                metroStokKodu.Enabled = true;
                metroStokKodu.Text = "";
                metroStokKodu.Focus();
            }
            if(e.KeyData == Keys.F6)
            {
                metroStokKodu.Enabled = true;
                metroStokKodu.Focus();
                // StokKoduDegistirme marks that the user is editing the stock code of the loaded
                // product. The code box is unlocked and the stock amount is cleared.
                StokKoduDegistirme = true;
                metroStok.Text = "";
            }
            if(e.KeyData == Keys.F7)
            {
                // Resets the form to a blank new card in place, like F5 but without loading data.
                // The barcode text is also cleared, and Id = 0 makes the next save insert.
                StokKod = "";
                metroBarkod.Text = "";
                StokKodTemp = "";
                Id = 0;
                metroLabel25.Enabled = true;
                metroStok.Enabled = true;
                subTitle1.ButtonDeleteIcon.Visible = false;
                metroStokKodu.Enabled = true;
                metroStokKodu.Text = "";
                metroStokKodu.Focus();
            }
            if(e.KeyData == Keys.F8)
            {
                // F8 sends barcodes to the barcode printing add-on. Nothing happens except an
                // error message when that add-on is not installed.
                if(AddonService.BarcodeOperationView != null)
                {
                    // When the other tables have not been loaded, the stored barcodes are appended
                    // first. This way the save that follows does not replace them with only the
                    // barcodes added in this session.
                    if (!DigerTabloVerilerGeldi)
                    {
                        Barkodlar.AddRange(URUNLER.GetBarcode(pd.Id));
                    }
                    var Donus = URUNLER.BarcodeAdd(StokKod, Barkodlar, true);
                    if (Donus.Successful)
                    {
                        var SeciliBarkodlar = SelectedProductBarCodes();
                        // With more than one selected product code, each code is queued with
                        // quantity 1 and the barcode view opens for all of them. Otherwise one
                        // barcode is chosen according to the open tab.
                        if (SeciliBarkodlar.Count > 1)
                        {
                            foreach (var item in SeciliBarkodlar)
                            {
                                LocalSettings.TempBarcodeProductCode.Add(new QBarcodeProduct()
                                {
                                    ProductCode = item,
                                    ProductQuantity = 1,
                                });
                            }
                            if (AddonService.BarcodeOperationView != null)
                            {
                                AddonService.BarcodeOperationView.OpenBarcodeView();
                            }
                        }
                        else
                        {
                            var Barkod = "";
                            if (metroTabControl2.SelectedTab == metroBarcodeTab)
                            {
                                if (SeciliBarkod == null)
                                    return;
                                Barkod = SeciliBarkod.Barkod;
                            }
                            if (metroTabControl2.SelectedTab == metroBedenler)
                            {
                                if (metroBedenList.CurrentRow == null || SeciliBeden == null)
                                    return;
                                // Uses the barcode stored for the selected size. FirstOrDefault
                                // gives null when that size has no barcode, and the check below
                                // then shows the barcode error.
                                Barkod = Barkodlar.Where(a => a.Beden == SeciliBeden.Beden).Select(a => a.Barkod).FirstOrDefault();
                            }
                            if (metroTabControl2.SelectedTab == metroTabStokTanitimKarti)
                            {
                                if (metroBarkod.Text.Length > 0)
                                {
                                    Barkod = metroBarkod.Text;
                                    // ScreenClosed is set to false before the synthetic save, so a
                                    // successful save does not close the form. The save sets
                                    // ScreenClosed back to true only when all steps succeed, so
                                    // false afterwards means the save failed.
                                    ScreenClosed = false;
                                    metroTabControl2.SelectedTab = metroTabDetay2;
                                    // Switching to metroTabDetay2 and simulating Enter from
                                    // metroKontrolAktif runs the full save path. The product is
                                    // therefore stored before its barcode is printed.
                                    FormKeyDown(metroKontrolAktif, new KeyEventArgs(Keys.Enter));
                                    if (!ScreenClosed)
                                    {
                                        WelroriaMessage.Show(this, "Kayıt sırasında hata oluştu.");
                                    }
                                }
                                else
                                {
                                    // Without a barcode on the card tab, the stock code itself is
                                    // queued for printing.
                                    Barkod = StokKod;
                                }
                            }
                            // Barkod stays empty on tabs not handled above, and can be null after
                            // the size lookup. Both cases show the barcode error and queue
                            // nothing.
                            if (Barkod != null && Barkod.Length > 0)
                            {
                                LocalSettings.TempBarcodeProductCode.Add(new QBarcodeProduct()
                                {
                                    ProductCode = Barkod,
                                    ProductQuantity = 1,
                                });
                                if (AddonService.BarcodeOperationView != null)
                                {
                                    AddonService.BarcodeOperationView.OpenBarcodeView();
                                }
                            }
                            else
                            {
                                WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_Barkod);
                            }
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage("Barkodlar kayıt edilemedi. " + Donus.ErrorMessage);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                }
            }
            if (e.KeyData == Keys.F9)
            {
                // F9 gives each size its own barcode, derived from the main barcode. A main
                // barcode is generated first when the box is empty.
                var BarkodNo = metroBarkod.Text;
                if (BarkodNo == null || BarkodNo == "")
                {
                    metroBarkod.Text = URUNLER.GetUniqueBarcodeGenerate(metroBarkod.Text);
                    BarkodNo = metroBarkod.Text;
                }
                foreach (var Item in Bedenler)
                {
                    var BedenNumarasi = Item.Beden;
                    var Barkod = URUNLER.GetBedenBarcodeGenerate(BarkodNo, BedenNumarasi);
                    // A size that already has a barcode entry has its barcode replaced. A new size
                    // gets a new entry with the unit currently shown in metroBirim.
                    var Eksisitng = Barkodlar.Where(a => a.Beden == BedenNumarasi).FirstOrDefault();
                    if (Eksisitng != null)
                    {
                        Eksisitng.Barkod = Barkod;
                    }
                    else
                    {
                        Barkodlar.Add(new QProductBarcodeUnit()
                        {
                            Barkod = Barkod,
                            Beden = BedenNumarasi,
                            Birim = metroBirim.Text,
                        });
                    }
                    RefreshBarcodeList();
                }
                // The synthetic Enter from the barcode box continues the focus chain after the
                // generation.
                FormKeyDown(metroBarkod, new KeyEventArgs(Keys.Enter));
            }
            if (e.KeyData == Keys.F10)
            {
                // Finds units that have no barcode yet. For example, if Barkodlar has units A and
                // Birimler lists A and B, only B is left. Blank names and duplicate names are
                // skipped on both sides.
                var BarkodTanimliBirimler = Barkodlar.Where(a => a.Birim != null && a.Birim.Length > 0).Select(a => a.Birim).Distinct().ToList();
                var BarkodsuzBirimler = Birimler.Where(a => a.BirimAdi != null && a.BirimAdi.Length > 0).Select(a => a.BirimAdi).Distinct().ToList().Where(a => BarkodTanimliBirimler.Contains(a) == false).ToList();
                if (BarkodsuzBirimler.Count == 0)
                {
                    WelroriaMessage.Show(this, "Barkod üretilecek birim bulunamadı.");
                    return;
                }
                // Each missing unit gets a new unique barcode with the current size text, and the
                // list is saved through BarcodeAdd after each addition. The wait dialog stays open
                // until the loop ends.
                Wait.Show();
                foreach (var Item in BarkodsuzBirimler)
                {
                    var Barkod = URUNLER.GetUniqueBarcodeGenerate("");
                    Barkodlar.Add(new QProductBarcodeUnit() {
                        Barkod = Barkod,
                        Beden = metroBarkodBeden.Text,
                        Birim = Item,
                    });
                    URUNLER.BarcodeAdd(StokKod, Barkodlar, true);
                }
                RefreshBarcodeList();
                Wait.Close();
            }
            if (e.KeyData == Keys.F11)
            {
                if (AddonService.DocumentDetailModule != null)
                {
                    // Opens the document detail add-on for the current stock code, if that add-on
                    // is installed.
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty() {
                        ProductCode = StokKod,
                    });
                }
            }
            if(e.KeyData == Keys.F12)
            {
                // The product report needs a stored product, so a card with Id 0 (new or just
                // reset) is ignored.
                if (Id == 0)
                    return;
                if(AddonService.ProductDetailReportView != null)
                {
                    // TotalLineLength comes from a system parameter, and no customer filter is
                    // applied.
                    AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery() {
                        CustomerId = null,
                        ProductId = Id,
                        TotalLineLength = AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi,
                    });
                }
            }
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                // Picks the focus chain panel of the open tab: index 1 uses flowLayoutPanel2,
                // index 2 uses flowLayoutPanel3, and index 0 or any other index uses
                // flowLayoutPanel1.
                FlowLayoutPanel lp = flowLayoutPanel1;
                if (metroTabControl2.SelectedIndex == 1)
                {
                    lp = flowLayoutPanel2;
                }
                if (metroTabControl2.SelectedIndex == 2)
                {
                    lp = flowLayoutPanel3;
                }
                // The handler goes on to save or change tab only when FocusWorkflows.Next returns
                // true for the control that sent the key. Otherwise Enter only affects focus.
                if (FocusWorkflows.Next(lp, (Control)sender))
                {
                    // Enter saves when the last tab is open or when it comes from
                    // metroKontrolAktif. On any other tab it moves to the next tab instead.
                    if (metroTabControl2.TabPages[metroTabControl2.TabPages.Count - 1] == metroTabControl2.SelectedTab || metroKontrolAktif == sender)
                    {
                        // A stored product whose code differs from the code it was loaded with
                        // needs a code change. StokKodTemp holds the old code and StokKod the new
                        // one.
                        if (Id > 0 && StokKodTemp != StokKod)
                        {
                            metroStokKodu_Leave(null, null);
                            // After confirmation, only the user whose name equals the
                            // AdminUserName resource may run Consolidation from the old code to
                            // the new one. A failed consolidation or a non-admin user stops the
                            // save.
                            if (WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.Message_StokKoduDegistirme, Welroria.Localization.Properties.Resources.PopupBilgi) == DialogResult.OK)
                            {
                                if (AppServices.CurrentLoggedInUser.KullaniciAdi == Welroria.Localization.Properties.Resources.AdminUserName)
                                {
                                    Wait.Show();
                                    var Sonuc = URUNLER.Consolidation(new QProductConsolidation()
                                    {
                                        ProductCode = StokKodTemp,
                                        NewProductCode = StokKod,
                                    });
                                    Wait.Close();
                                    if (!Sonuc.Successful)
                                    {
                                        WelroriaMessage.Show(this, Sonuc.ErrorMessage);
                                        return;
                                    }
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_AdminUserLogined);
                                    return;
                                }
                            }
                            else
                            {
                                // Cancelling restores the loaded code and aborts the save.
                                StokKod = StokKodTemp;
                                return;
                            }
                        }
                        QProductView model = new QProductView();
                        // A barcode without a stock code triggers a product lookup by that
                        // barcode. With no match, the barcode becomes the stock code and the save
                        // continues. With a match, the code box is filled, the leave handler runs,
                        // the first tab opens and the save stops.
                        if (metroStokKodu.Text.Length == 0 && metroBarkod.Text.Length > 0)
                        {
                            try
                            {
                                var Result = Welroria.Business.Data.Dapper.URUNLER.Getir(metroBarkod.Text, "", new List<string>() { Welroria.Localization.Properties.Resources.Sepet_Urun_StokKod, Welroria.Localization.Properties.Resources.Sepet_Urun_UrunAdi }, QListType.Urun, -1);
                                if (Result.Successful)
                                {
                                    if (Result.Products.Count == 0)
                                    {
                                        metroStokKodu.Text = metroBarkod.Text;
                                    }
                                    else
                                    {
                                        metroStokKodu.Text = metroBarkod.Text;
                                        metroStokKodu_Leave(this, null);
                                        metroTabControl2.SelectedIndex = 0;
                                        return;
                                    }
                                }
                                else
                                {
                                    // The save stops whenever the lookup fails or throws, because
                                    // the stock code could not be checked.
                                    WelroriaMessage.Show(this, "İlgili stok kodu kontrol edilemediğinden işlem durdurulmuştur. Tekrar deneyiniz. Hata : " + Result.ErrorMessage);
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteLog(ex, "ProductEdit Dapper Getir", "", true);
                                WelroriaMessage.Show(this, "İlgili stok kodu kontrol edilemediğinden işlem durdurulmuştur. Tekrar deneyiniz.");
                                return;
                            }
                        }
                        else if (metroStokKodu.Text.Length == 0)
                        {
                            WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_StokKoduYok);
                            metroTabControl2.SelectedIndex = 0;
                            metroStokKodu.BackColor = Color.Red;
                            metroStokKodu.Focus();
                            return;
                        }

                        // The product name must have at least 3 characters. Validation shows the
                        // first tab and marks the box red until the name is long enough.
                        if (metroAciklama.Text.Length < 3)
                        {
                            WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_UrunAdiKisa);
                            if (metroTabControl2.SelectedIndex != 0)
                            {
                                metroTabControl2.SelectedIndex = 0;
                            }
                            metroAciklama.Focus();
                            metroAciklama.SelectAll();
                            metroAciklama.BackColor = Color.Red;
                            return;
                        }

                        // Net purchase price is 0 when empty. The sale price is taken without VAT:
                        // a price of 118 with VAT 18 gives 118 / 1.18 = 100.
                        var NetAlisFiyat = metroNetAlisFiyat.Text.Length > 0 ? Translate.ToDouble(metroNetAlisFiyat.Text) : 0d;
                        var KdvsizSatisFiyat = Translate.ToDouble(metroSatisFiyat.Text) / (1 + (Translate.ToDouble(metroSatisKDV.Text) / 100));
                        var AlisFiyat = Translate.ToDouble(metroAlisFiyat.Text);

                        // Unless the parameter allows selling below cost, the price without VAT is
                        // compared with the net purchase price, or with the purchase price when
                        // the net price is 0. For example, 100 against a purchase price of 105 is
                        // rejected and the sale price box is cleared.
                        if (!AppServices.ParametreService.MaliyetAltinaIzinVer)
                        {
                            if (KdvsizSatisFiyat < (NetAlisFiyat > 0 ? NetAlisFiyat : AlisFiyat))
                            {
                                WelroriaMessage.Show(this, "Ürünün satış fiyatı maliyet altı olamaz.", "Bilgi");

                                metroSatisFiyat.Text = "";
                                metroSatisFiyat.Focus();
                                metroTabControl2.SelectedIndex = 0;
                                return;
                            }
                        }

                        model.Mensei = metroMensei.Text;
                        model.Id = Id;
                        model.UrunAdi = metroAciklama.Text;
                        model.Alan1 = metroAlan1.Text;
                        model.Alan2 = metroAlan2.Text;
                        // The purchase price comes from BuyingPriceDB and not directly from the
                        // purchase price box.
                        model.Alis_Fiyat = BuyingPriceDB();
                        model.Grup = Translate.NullToString(metroGrup.Text);
                        model.Alis_KDV = Translate.ToInt(metroAlisKDV.Text);
                        model.Satis_KDV = Translate.ToInt(metroSatisKDV.Text);

                        model.Satis_Fiyat = Translate.ToDouble(metroSatisFiyat.Text);
                        model.BirimAdi = metroBirim.Text;
                        // The subgroup is stored only when an entry after the first is selected.
                        // Index 0 or no selection gives an empty string.
                        model.AltGrup = metroAltGrup.SelectedIndex > 0 ? (metroAltGrup.SelectedItem == null ? "" : metroAltGrup.Text) : "";
                        model.AlternatifUrunAdi = metroAciklama2.Text;
                        model.SeriNoTakip = metroSeriNo.Checked;
                        model.Uretici = metroUretici.Text;
                        model.Marka = metroMarka.Text;
                        model.Model = metroModel.Text;
                        model.Renk = metroRenk.Text;
                        model.Beden = metroBeden.Text;
                        model.RafNo = metroRafNo.Text;
                        model.Raf_Omru = metroRafOmru.Text;
                        model.PLU_No = metroPLUNo.Text;
                        model.MinimumStok = Translate.ToInt(metroMinimumStok.Text);
                        model.Maximum_Stok = Translate.ToInt(metroMaximumStok.Text);
                        model.Puan_Oran = Translate.ToInt(metroPuanOrani.Text);
                        model.Indirim_Oran = Translate.ToDouble(metroIndirimOrani.Text);
                        model.Para_Birimi_Adi = metroParaBirimi.Text;
                        // When the barcode box is empty, the first non-empty barcode of the
                        // current unit is used, and an empty string when the list has none.
                        var EskiBarkod = Barkodlar.Where(x => x.Birim == metroBirim.Text && x.Barkod.Length > 0).Select(x => x.Barkod).FirstOrDefault();
                        model.Barkod = metroBarkod.Text.Length == 0 ? (EskiBarkod == null ? "" : (EskiBarkod.Length > 0 ? EskiBarkod : "")) : metroBarkod.Text;
                        model.StokKod = metroStokKodu.Text;
                        model.Aktif = true;
                        model.LotTakip = metroLotTakib.Checked;
                        model.MuhasebeKodu = metroMuhasebeKodu.Text;
                        model.En = metroEn.Text;
                        model.Boy = metroBoy.Text;
                        model.Yukseklik = metroYukseklik.Text;
                        model.Hacim = metroHacim.Text;
                        model.Agirlik = metroAgirlik.Text;
                        model.KartTipi = metroKartTipi.Text;
                        model.OtomatikIndirimAktif = metroOtomatikIndirim.Checked;
                        model.KDVMuafiyetKodu = metroKDVMuafiyetKodu.Text;
                        model.Alan3 = metroAlan3.Text;
                        model.Alan4 = metroAlan4.Text;
                        model.EvrakKontrolAktif = metroKontrolAktif.Checked;
                        // An empty recipe coefficient is stored as null rather than 0.
                        model.ReceteKatsayi = metroRedeteKatSayi.Text.Length == 0 ? (Nullable<double>)null : Translate.ToDouble(metroRedeteKatSayi.Text);
                        model.PromosyonAktif = metroPromosyonAktif.Checked;
                        var SMiktar = Translate.ToInt(metroSatirMiktar.Text);
                        // A row quantity of 0 or less means no limit and is stored as null, so "0"
                        // gives null and "5" gives 5.
                        model.Maksimum_Satir_Miktar = SMiktar <= 0 ? (int?)null : SMiktar;
                        model.PromosyonGrubu = metroPromosyonGrup.Text;

                        // The picture path is cleared when the picture box is empty, the path is
                        // not an http link and the box's AccessibleDescription is "OK". A null
                        // path is then filled from metroResimYolu.
                        if (productPicture.Image == null && model.ResimYolu != null && !model.ResimYolu.StartsWith("http") && productPicture.AccessibleDescription != null && productPicture.AccessibleDescription == "OK")
                        {
                            model.ResimYolu = "";
                        }
                        if (model.ResimYolu == null)
                        {
                            model.ResimYolu = metroResimYolu.Text;
                        }

                        // The product row is written first. All child table saves and the web
                        // price update depend on its success.
                        var Donus = URUNLER.AddOrUpdate(model);
                        if (Donus.Successful)
                        {
                            var Yenimi = false;
                            try
                            {
                                // Prices are sent to the web service only for a product that
                                // already had an Id before this save, when a web API URL is set
                                // and RafNo is not "0". A product inserted now is not sent in the
                                // same save.
                                if (AppServices.ParametreService.WebApiURL.Length > 0 && model.RafNo != "0" && Id > 0)
                                {
                                    if (FiyatDegisti || Fiyatlar.Count > 0)
                                    {
                                        // Without the other tables loaded, stored prices are
                                        // fetched and added to both Fiyatlar and FiyatlarDB, so
                                        // that the full price list is sent.
                                        if (!DigerTabloVerilerGeldi)
                                        {
                                            Fiyatlar.AddRange(URUNLER.GetPriceType(model.Id, null, false));
                                            FiyatlarDB.AddRange(Fiyatlar);
                                            RefreshPriceList();
                                        }
                                        var urunServis = new Welroria.Modules.ProductModule.WebUrunServis.UrunServis();
                                        urunServis.Url = AppServices.ParametreService.WebApiURL + "/Services/UrunServis.asmx";
                                        // The web purchase price includes purchase VAT: a net
                                        // price of 50 with VAT 20 gives 60. When that is 0,
                                        // BuyingPriceDB is used.
                                        var NetAlis = Translate.ToDouble(metroNetAlisFiyat.Text) * (1 + (Translate.ToDouble(metroAlisKDV.Text) / 100));
                                        var WebAlisFiyat = NetAlis > 0 ? NetAlis : BuyingPriceDB();
                                        var apiresult = urunServis.UrunFiyatGuncelle(new Welroria.Modules.ProductModule.WebUrunServis.QUrunFiyatGuncelle()
                                        {
                                            AlisFiyat = WebAlisFiyat,
                                            ApiKey = AppServices.ParametreService.WebApiKey,
                                            Fiyat = model.Satis_Fiyat,
                                            Fiyatlar = Fiyatlar.Select(r => new Welroria.Modules.ProductModule.WebUrunServis.QUrunFiyat()
                                            {
                                                FiyatListeKodu = FIYAT_TIPLERI.GetPriceTypeId(r.PriceName).ToString(),
                                                Fiyat = r.Price,
                                                FiyatListeAdi = r.PriceName,
                                            }).ToArray(),
                                            UrunKodu = model.StokKod,
                                        });
                                        if (apiresult.HataMesaj != null)
                                        {
                                            WelroriaMessage.Show(this, "Web api hatası. Hata : " + apiresult.HataMesaj);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A web service error is only logged and does not fail the save.
                                // An error returned in HataMesaj is shown to the user.
                                Logger.WriteLog(ex, "UrunFiyatGuncelle", "", false);
                            }
                            // A new card, as after F5 or F7, takes the inserted product's Id
                            // and code, so its child tables are saved under it.
                            if (Id == 0)
                            {
                                Id = Donus.Id;
                                StokKodTemp = StokKod;
                            }
                            // Child tables are written only when they were loaded into the form.
                            // Otherwise the save counts as complete after the product row.
                            if (DigerTabloVerilerGeldi)
                            {
                                if (TedarikciUrunListesi.Count > 0)
                                {
                                    // The supplier match call runs once for each entry whose
                                    // TedarikciAdi is empty, and a success sets Yenimi.
                                    foreach (var item in TedarikciUrunListesi.Where(a => a.TedarikciAdi == "").ToList())
                                    {
                                        var AntSonuc = URUNLER.TedarikciUrunEslestir(new QTedarikciUrunEslestir()
                                        {
                                            Liste = TedarikciUrunListesi,
                                            Urun_Id = Id,
                                        });
                                        if (AntSonuc.Successful)
                                        {
                                            Yenimi = true;
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, AntSonuc.ErrorMessage);
                                        }
                                    }
                                }
                                // The checked branches are collected by CompanyId, and the product
                                // is assigned to the matching entries of Subeler.
                                if (Subeler.Count > 0)
                                {
                                    List<int> Sube_Id = new List<int>();
                                    for (int a = 0; a < chkSubeler.CheckedItems.Count; a++)
                                    {
                                        QStore item = ((QStore)chkSubeler.CheckedItems[a]);
                                        Sube_Id.Add(item.CompanyId);
                                    }
                                    if (!SUBELER.UrunSubeTanimla(Id, Subeler.Where(r => Sube_Id.Contains(r.CompanyId)).ToList()))
                                    {
                                        WelroriaMessage.Show(this, "Ürün şube tanımlanamadı.");
                                    }
                                }
                                // Saving prices sets Yenimi from the call's result. With no
                                // prices, Yenimi is set to true so the later steps still run.
                                if (Fiyatlar.Count > 0)
                                {
                                    var FiyatDonus = URUNLER.PriceListAdd(StokKod, Fiyatlar, true);
                                    if (FiyatDonus.Successful)
                                    {
                                        Yenimi = true;
                                    }
                                    else
                                    {
                                        WelroriaMessage.Show(this, FiyatDonus.ErrorMessage);
                                        Yenimi = false;
                                    }
                                }
                                else
                                {
                                    Yenimi = true;
                                }
                                // Promotions, variations, units and stock details are saved in
                                // that order. Each step runs only while Yenimi is still true and
                                // sets it false on failure.
                                if (Yenimi)
                                {
                                    if (UrunPromosyonlar.Count > 0)
                                    {
                                        var PromoDonus = URUN_PROMOSYON.PromosyonEkle(new QPromosyonEkle() { Promosyonlar = UrunPromosyonlar, UrunKodu = StokKod });
                                        if (PromoDonus.Basarili)
                                        {
                                            Yenimi = true;
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, PromoDonus.HataMesaj);
                                            Yenimi = false;
                                        }
                                    }
                                    if (Yenimi && Varyasyonlar.Count > 0)
                                    {
                                        var VarDonun = URUN_VARYASYON.Add(new QVaryasyonProperty() { ProductId = Id, List = Varyasyonlar });
                                        if (VarDonun.Successful)
                                        {
                                            Yenimi = true;
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, VarDonun.ErrorMessage);
                                            Yenimi = false;
                                        }
                                    }
                                    else if (Yenimi)
                                    {
                                        Yenimi = true;
                                    }
                                    if (Yenimi)
                                    {
                                        // Units are saved whenever the earlier steps succeeded,
                                        // even when Birimler is empty.
                                        var BirimDonus = URUN_BIRIMLER.SaveUnit(new QProductUnitSaveQuery() { ProductId = Id, Units = Birimler });
                                        if (BirimDonus.Successful)
                                        {
                                            Yenimi = true;
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, BirimDonus.ErrorMessage);
                                            Yenimi = false;
                                        }
                                    }
                                    if (Yenimi && StokDetaylar.Count > 0)
                                    {
                                        var StokDonus = URUN_STOK_DETAYLAR.Save(StokDetaylar, Id);
                                        if (StokDonus.Successful)
                                        {
                                            Yenimi = true;
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(this, StokDonus.ErrorMessage);
                                            Yenimi = false;
                                        }
                                    }
                                }
                                // Sizes are saved first, then barcodes under the model's stock
                                // code. Both use pop-up messages for errors.
                                if (Yenimi)
                                {
                                    var BedenDonus = URUN_BEDENLER.Add(new AddBedenQuery() { Bedenler = Bedenler, Urun_Id = Id });
                                    if (BedenDonus.Successful)
                                    {
                                        Yenimi = true;
                                    }
                                    else
                                    {
                                        WelroriaMessage.PopUpMessage(BedenDonus.ErrorMessage);
                                        Yenimi = false;
                                    }

                                    var BarkodDonus = URUNLER.BarcodeAdd(model.StokKod, Barkodlar, true);
                                    if (BarkodDonus.Successful)
                                    {
                                        Yenimi = true;
                                    }
                                    else
                                    {
                                        WelroriaMessage.PopUpMessage(BarkodDonus.ErrorMessage);
                                        Yenimi = false;
                                    }
                                }
                            }
                            else
                            {
                                Yenimi = true;
                            }

                            if (Yenimi)
                            {
                                double stok = 0d;
                                // An opening stock amount creates a dispatch document only when it
                                // parses as a number above 0 and metroLabel25 is enabled. For
                                // example, "12" creates one, while "0" or text that is not a
                                // number is skipped.
                                if (metroStok.Text.Length > 0 && double.TryParse(metroStok.Text, out stok) && stok > 0 && metroLabel25.Enabled == true)
                                {
                                    var IrsaliyeOlusturDonus = URUNLER.IrsaliyeOlustur(new QIrsaliyeOlustur()
                                    {
                                        Miktar = stok,
                                        StokKodu = StokKod,
                                    });
                                    if(!IrsaliyeOlusturDonus.Basarili)
                                    {
                                        WelroriaMessage.Show(this, IrsaliyeOlusturDonus.HataMesaj);
                                        Yenimi = false;
                                    }
                                    else
                                    {
                                        Yenimi = true;
                                    }
                                }
                            }
                            // The form closes with OK only if ScreenClosed was already true when
                            // the save began. A save started from F8 leaves the form open, and the
                            // true value set next then reports the success back to F8.
                            if (Yenimi && ScreenClosed)
                            {
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                                Close();
                            }
                            if(Yenimi)
                            {
                                ScreenClosed = true;
                            }
                        }
                        else
                        {
                            // A failed product save without an error message is shown as a generic
                            // required-fields message.
                            WelroriaMessage.PopUpMessage(Donus.ErrorMessage == null ? "Zorunlu alanları giriniz." : Donus.ErrorMessage);
                        }
                    }
                    else
                    {
                        // Moves to the next tab and re-enters with Enter from that tab's first
                        // control: metroStok on tab 1, metroLotTakib on tab 2, metroAgirlik on any
                        // later tab.
                        metroTabControl2.SelectedIndex = metroTabControl2.SelectedIndex + 1;
                        if (metroTabControl2.SelectedIndex == 1)
                        {
                            FormKeyDown(metroStok, e);
                        }
                        else if (metroTabControl2.SelectedIndex == 2)
                        {
                            FormKeyDown(metroLotTakib, e);
                        }
                        else
                        {
                            FormKeyDown(metroAgirlik, e);
                        }
                    }
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                // Escape closes without setting DialogResult here, unlike the successful save
                // path, which sets it to OK.
                Close();
            }
        }
    }
}
