/*
 * Handles the sale screen's keyboard shortcuts, basket tab switching, form closing and a few
 * status-bar and timer helpers. ProText_KeyUp maps Alt and Control key combinations to actions:
 * some forward a function key to SaleViewForm_KeyDown with MenuOpen raised, and others call addon
 * modules, reports or the tax POS service directly, or rewrite prices in SelectedBasket.Urunler.
 * TabMouseClick moves the form's event subscriptions, shared display controls and shortcut hook
 * from the basket of the previous tab (sonTabIndex) to the basket of the newly selected tab, and
 * creates that basket when the tab has none yet. SelectedBasket, SelectedProduct and
 * SelectedProductCode read the current state from the tab control and the grid's current row, and
 * the other helpers use them.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Controls.ShortcutsControl;
using Welroria.Controls.UI;
using Welroria.Controls.UI.Enum;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Modules.ScaleModule.Delegate;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.ExceptionService;
using Welroria.Services.FileService;
using Welroria.Services.Message;
using Welroria.Services.TaxPOSServices;
using Welroria.VIew;
using WelroriaControls.UI.Enum;
using WelroriaControls.UI.MModulControl.Basket;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {
        /// <summary>
        /// Each shortcut block below is tested on its own, so only blocks whose modifier and key
        /// both match run; a return inside a block exits the whole handler, not just that shortcut.
        /// </summary>
        private void ProText_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.R)
            {
                // Alt+R: during an active sale or with a customer selected, edits the document's
                // currency rate; otherwise it opens the standalone currency module, but only if
                // that module is loaded.
                if (AlışverişAktif || SelectedBasket.GetCustomerId > 0)
                {
                    SelectedBasket.DocumentCurrencyRateEdit();
                }
                else
                {
                    if (AddonService.CurrencyView != null) AddonService.CurrencyView.OpenModule();
                }
            }
            if (e.Alt && e.KeyCode == Keys.D)
            {
                // MenuOpen is true only for the duration of the forwarded F17 call and is reset
                // right after, so later real key presses see it false; the other forwarded
                // shortcuts below follow the same pattern.
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F17));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.B)
            {
                // Alt+B forwards F1 when no sale is active; during a sale it asks the basket to
                // change the product unit instead.
                if (!AlışverişAktif)
                {
                    MenuOpen = true;
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
                    MenuOpen = false;
                }
                else
                {
                    SelectedBasket.SetProductUnit();
                }
            }
            if (e.Alt && e.KeyCode == Keys.S)
            {
                // Alt+S runs the same handler as the sORUMLULUKMERKEZIToolStripMenuItem menu item.
                sORUMLULUKMERKEZIToolStripMenuItem_Click(this, null);
            }
            if (e.Alt && e.KeyCode == Keys.K)
            {
                if (SelectedBasket != null)
                {
                    // Alt+K turns every line's unit price from net to tax-inclusive: with
                    // BirimFiyat 100 and Vergi 18, the new price is 100 × 1.18 = 118. When
                    // UrunleriKDVSizGetir is on, Vergi is first restored from urunKartVergiOran,
                    // because Alt+Q sets it to zero in that mode and a zero rate would leave the
                    // price unchanged.
                    SelectedBasket.Urunler.ForEach(r =>
                        {
                            r.SetPriceTriggered = true;
                            if (Welroria.Services.AppServices.ParametreService.UrunleriKDVSizGetir)
                            {
                                r.Vergi = r.urunKartVergiOran;
                            }

                            // The cast makes the division floating-point, so a rate of 18 gives
                            // 0.18 rather than an integer quotient of zero.
                            r.BirimFiyat = r.BirimFiyat * (1 + (double)r.Vergi / 100);
                        });
                    // Update runs once, after the loop has changed every line.
                    SelectedBasket.Update();
                }
            }
            if (e.Alt && e.KeyCode == Keys.Q)
            {
                if (SelectedBasket != null)
                {
                    // Alt+Q is the reverse of Alt+K: 118 / 1.18 = 100. The division must use the
                    // rate before it is set to zero; if the order were swapped, the price would be
                    // divided by 1 and stay unchanged.
                    SelectedBasket.Urunler.ForEach(r =>
                    {
                        r.SetPriceTriggered = true;
                        r.BirimFiyat = r.BirimFiyat / (1 + ((double)r.Vergi / 100));
                        if (Welroria.Services.AppServices.ParametreService.UrunleriKDVSizGetir)
                        {
                            r.Vergi = 0;
                        }
                    });
                    SelectedBasket.Update();
                }
            }
            // Alt+P, Alt+F, Alt+G and Alt+Z forward F15, F14, F13 and F10 to the KeyDown handler
            // in the same way.
            if (e.Alt && e.KeyCode == Keys.P)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F15));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.F)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F14));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.G)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F13));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.Z)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                MenuOpen = false;
            }
            // Alt+H opens the document detail module filtered to the selected line's code. With no
            // current row, SelectedProductCode returns an empty string, which is not null, so the
            // filtered branch still runs. The unfiltered branch is reached only when the row's
            // StokKod is null.
            if (e.Alt && e.KeyCode == Keys.H && AddonService.DocumentDetailModule != null)
            {
                if (SelectedProductCode != null)
                {
                    //FIS ICERISINDE SABIT BIR URUN INCELE
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { ProductCode = SelectedProductCode });
                }
                else
                {
                    //TUM HAREKET DETAYLARINI INCELE
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty());
                }
            }
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        // Alt+E: when a tax POS service exists, it runs its ReportEkuDetay report
                        // and shows the result. Otherwise it opens the product module for the
                        // selected code and then refreshes that line's name or price.
                        if (AppServices.TaxPOSService != null)
                        {
                            TaxPOSReturnValue result = AppServices.TaxPOSService.ReportEkuDetay();
                            if (result.Successful)
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            else
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                        }
                        else
                        {
                            if (SelectedProduct == null)
                                return;
                            AddonService.ProductModule.NewProduct(SelectedProductCode);
                            SelectedProduct.UpdateProductNameOrPrice();
                        }
                        break;
                    case Keys.A:
                        {
                            // Alt+A: productId is resolved only for a non-empty code; otherwise it
                            // stays null and the analysis is not limited to one product.
                            int? productId = null;
                            if (SelectedProductCode != null && SelectedProductCode != "")
                                productId = URUNLER.GetProductId(SelectedProductCode);
                            if (AddonService.ProductDetailReportView != null)
                            {
                                string selected = "";
                                selected = AddonService.OptionsView.OpenDynamicOptions(new List<string> { Resources.EvrakTurleri_SatisFaturasi,
                                    Resources.EvrakTurleri_AlisFaturasi,
                                    "Hepsi"});
                                int? selectedDocumentType = null;
                                // Getting Ekran_ProductEdit_EscIptal back from the options dialog
                                // abandons the shortcut. Choosing "Hepsi" becomes a null document
                                // type, meaning no type filter. Any other label is mapped through
                                // Document.GetDocument and cast to int.
                                if (selected == Resources.Ekran_ProductEdit_EscIptal)
                                    break;
                                if (selected == "Hepsi")
                                    selected = null;
                                if (selected != null)
                                    selectedDocumentType = (int)Welroria.Business.Operation.Document.GetDocument(selected);
                                // A customer id of -1 is sent as null, so the analysis is not
                                // limited to one customer. The number of lines comes from
                                // UrunAnalizKisayolToplamSatirSayisi.
                                RProductDetailView result = AddonService.ProductDetailReportView.OpenAnalysis(new QProductDetailViewQuery
                                {
                                    DocumentType = selectedDocumentType,
                                    CustomerId = SelectedBasket.GetCustomerId == -1 ? null : (int?)SelectedBasket.GetCustomerId,
                                    ProductId = productId,
                                    TotalLineLength = Welroria.Services.AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi,
                                });
                                // A price picked in the analysis is written to the selected line's
                                // VergiliFiyat only when the analysis succeeds and a line is
                                // selected.
                                if (result.Successful && SelectedProduct != null)
                                {
                                    SelectedProduct.VergiliFiyat = result.Price;
                                    SelectedBasket.Update();
                                }
                            }
                        }
                        break;
                    case Keys.T:
                        // Alt+T forwards F2 and Alt+M forwards F12, with MenuOpen raised around
                        // the call.
                        MenuOpen = true;
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F2));
                        MenuOpen = false;
                        break;
                    case Keys.M:
                        MenuOpen = true;
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F12));
                        MenuOpen = false;
                        break;
                    case Keys.W:
                        // Alt+W rounds each unit price to two decimals, for example 12.3456
                        // becomes 12.35. Math.Round uses round-half-to-even by default.
                        SelectedBasket.Urunler.ForEach(r =>
                            {
                                r.BirimFiyat = Math.Round(r.BirimFiyat, 2);
                            });
                        break;
                }
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+C copies the selected line's StokKod to the clipboard and does nothing when
                // no row is current.
                if (SelectedProduct == null)
                    return;
                Clipboard.SetText(SelectedProduct.StokKod);
            }
            if (e.Alt && e.KeyCode == Keys.O)
            {
                // Alt+O opens the tax POS device connection and reports the outcome; without the
                // service, it shows a message that the module is not loaded.
                if (AppServices.TaxPOSService != null)
                {
                    TaxPOSReturnValue result = AppServices.TaxPOSService.OpenConnection();
                    if (result.Successful)
                        WelroriaMessage.Show(this, "SUCCESSFUL");
                    else
                        WelroriaMessage.Show(this, "ERROR");
                }
                else
                {
                    WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                }
            }
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // Alt+C cancels the receipt on the tax POS device only when no customer is
                        // selected (id -1). With a real customer (id above 0) and the customer
                        // module loaded, it opens that customer for editing instead.
                        if (AppServices.TaxPOSService != null && SelectedBasket.GetCustomerId == -1)
                        {
                            TaxPOSReturnValue result = AppServices.TaxPOSService.CancelReceipt();
                            if (result.Successful)
                                WelroriaMessage.Show(this, "SUCCESSFUL");
                            else
                                WelroriaMessage.Show(this, "ERROR");
                        }
                        else if (SelectedBasket.GetCustomerId > 0 && AddonService.CustomerModule != null)
                        {
                            var res = AddonService.CustomerModule.EditCustomer(new QEditCustomer { CariKodu = SelectedBasket.GetCustomerCode });
                            if (res.Successful)
                            {
                                // After a successful edit, the same customer code is selected
                                // again so the basket reloads the changed customer data.
                                SelectedBasket.SelectCustomer(SelectedBasket.GetCustomerCode, null);
                            }
                        }
                        break;

                }
            }
            if (e.Control && e.KeyCode == Keys.F1)
            {
                //Fis Ici Evrak Kullan
                if (AppServices.DocumentDetailModule != null)
                {
                    // Ctrl+F1 lets the user pick a document; the chosen one is added to the basket
                    // as a code made of DocumentStartingCharacter followed by the id, so prefix P
                    // and id 42 give P42.
                    var result = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { KilitliEvraklar = false });
                    if (result != null)
                    {
                        SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId, -1, true);
                    }
                }
            }
            if (e.Control && e.KeyCode == Keys.F2)
            {
                if (AddonService.ProductReportZView != null)
                    AddonService.ProductReportZView.OpenModule();
            }
            if (e.Control && e.KeyCode == Keys.F3)
            {
                // Ctrl+F3, F5, F6, F7 and F12 each look up a report by its Name among
                // AddonService.ReportView; if no report matches, FirstOrDefault returns null and
                // nothing opens.
                IReportView reportview = AddonService.ReportView.
                    Where(a => a.Name == Resources.Module_GiderRaporu).
                    FirstOrDefault();
                if (reportview != null) reportview.OpenReport(null);
            }
            if (e.Control && e.KeyCode == Keys.F4)
            {
                // Ctrl+F4 opens the minimum stock view, and Ctrl+F9 opens the product report view,
                // each only if it is loaded.
                IMinimumStockReportView reportview = AddonService.MinimumStockReportView;
                if (reportview != null) reportview.OpenView();
            }
            if (e.Control && e.KeyCode == Keys.F5)
            {
                IReportView reportview = AddonService.ReportView.
                    Where(a => a.Name == Resources.Module_KDVRaporu).
                    FirstOrDefault();
                if (reportview != null) reportview.OpenReport(null);
            }
            if (e.Control && e.KeyCode == Keys.F6)
            {
                IReportView reportview = AddonService.ReportView.
                    Where(a => a.Name == "BA-BS RAPORU").
                    FirstOrDefault();
                if (reportview != null) reportview.OpenReport(null);
            }
            if (e.Control && e.KeyCode == Keys.F7)
            {
                IReportView reportview = AddonService.ReportView.
                    Where(a => a.Name == Resources.Report_TotalValues).
                    FirstOrDefault();
                if (reportview != null) reportview.OpenReport(null);
            }
            if (e.Control && e.KeyCode == Keys.F9)
            {
                IProductReportView reportview = AddonService.ProductReportView;
                if (reportview != null) reportview.OpenView();
            }
            if (e.Control && e.KeyCode == Keys.F11)
            {
                // Ctrl+F11 opens the document detail module limited to e-invoice documents.
                if (AddonService.DocumentDetailModule != null) AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { EInvoiceDocument = true });
            }
            if (e.Control && e.KeyCode == Keys.F12)
            {
                IReportView reportview = AddonService.ReportView.
                    Where(a => a.Name == Resources.Module_IsletmeDurumRaporu).
                    FirstOrDefault();
                if (reportview != null) reportview.OpenReport(null);
            }
            if (e.Control && e.KeyCode == Keys.F8)
            {
                if (AppServices.SimpleReportModule != null) AppServices.SimpleReportModule.OpenModule(null);
            }
            if (e.Control && e.KeyCode == Keys.F10)
            {
                if (AddonService.EInvoiceView != null) AddonService.EInvoiceView.ShowEInvoiceView(new QEInvoiceViewQuery());
            }
        }

        private void SaleViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Closing is false, a close request is turned into an Escape press and is
            // cancelled unless the Escape handling set Closing to true. The scale connection is
            // closed only on a close that is let through.
            if (!Closing)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
                e.Cancel = !Closing;
                return;
            }
            proScaleBox1.CloseConnection();
        }

        private void numericMetroUI1_ButtonClicked(string text)
        {
            // The braces make SendKeys treat the button text as a key name, so "ENTER" becomes
            // {ENTER}. SendWait sends it to the focused control and waits until it has been
            // processed.
            SendKeys.SendWait("{" + text + "}");
        }

        private void TabMouseClick(object sender, EventArgs e)
        {
            // The old basket's handlers must be removed before sonTabIndex is overwritten, because
            // they are found through that index. Removing them keeps a hidden basket from updating
            // the form's status bar. Each += below is paired with one of these -= calls, so
            // returning to a tab does not subscribe twice.
            basketList[sonTabIndex].ProductChanged -= NewProductEvent;
            basketList[sonTabIndex].CustomerChanged -= CustomerChanged;
            basketList[sonTabIndex].PaymentTypeChanged -= PaymentTypeChanged;
            basketList[sonTabIndex].DocumentTypeChanged -= DocumentTypeChanged;
            basketList[sonTabIndex].ClearChanged -= ClearChanged;
            basketList[sonTabIndex].CancelChanges();
            shortcutsModernUI1.Add -= basketList[sonTabIndex].Add;
            sonTabIndex = metroAlisverisTab.SelectedIndex;

            // Baskets match tabs by list position. Selecting a tab whose position is not yet in
            // basketList creates a new basket: with two baskets, selecting position 2 fails the
            // Count > 2 test, and the new basket is appended at position 2.
            if (basketList.Count > metroAlisverisTab.SelectedIndex)
            {
                // The shared text boxes, totals and price box are pointed at the selected basket
                // so that its output goes to the visible controls.
                basketList[metroAlisverisTab.SelectedIndex].Controller.ProTextBox = proTextBox1.ProText;
                basketList[metroAlisverisTab.SelectedIndex].Controller.ScaleBox = proScaleBox1.textBox1;
                basketList[metroAlisverisTab.SelectedIndex].Controller.ScaleBoxControl = proScaleBox1;
                basketList[metroAlisverisTab.SelectedIndex].Controller.CesitBox = totalScreenModernUI1.Çeşit;
                basketList[metroAlisverisTab.SelectedIndex].Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                basketList[metroAlisverisTab.SelectedIndex].Controller.PriceBox = metroFiyat;
                basketList[metroAlisverisTab.SelectedIndex].ClearChanged += ClearChanged;
                SelectedBasket.Controller.DiscountBox = totalScreenModernUI1.Discount;
                SelectedBasket.DocumentTypeChanged += DocumentTypeChanged;
                basketList[metroAlisverisTab.SelectedIndex].ProductChanged += NewProductEvent;
                basketList[metroAlisverisTab.SelectedIndex].PaymentTypeChanged += PaymentTypeChanged;
                basketList[metroAlisverisTab.SelectedIndex].CustomerChanged += CustomerChanged;
                basketList[metroAlisverisTab.SelectedIndex].ApplyChanges();

                // NewProductEvent is raised by hand so that the display reflects the basket just
                // brought to the front.
                NewProductEvent(this, null);
                shortcutsModernUI1.Add += SelectedBasket.Add;
            }
            else
            {
                // A new basket gets the same control bindings as an existing one, plus GridView,
                // which is assigned only here. Its Index is the number parsed from the tab text,
                // which is the key GetBasket searches by.
                Basket basket = new Basket();
                basket.ActiveMainForm = this;
                basket.FiyatGor = FiyatGor;
                basket.Controller.ScaleBox = proScaleBox1.textBox1;
                basket.Controller.ScaleBoxControl = proScaleBox1;
                basket.Controller.ProTextBox = proTextBox1.ProText;
                basket.Controller.DiscountBox = totalScreenModernUI1.Discount;
                basket.Controller.GridView = GridView;
                basket.Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                basket.Controller.CesitBox = totalScreenModernUI1.Çeşit;
                basket.Controller.PriceBox = metroFiyat;
                basket.DocumentTypeChanged += DocumentTypeChanged;
                basket.ClearChanged += ClearChanged;
                basket.ProductChanged += NewProductEvent;
                basket.CustomerChanged += CustomerChanged;
                basket.PaymentTypeChanged += PaymentTypeChanged;
                basket.Index = SelectedIndex;
                basketList.Add(basket);
                // basketList[Count - 1] is the basket appended on the previous line.
                basketList[basketList.Count - 1].ApplyChanges();

                // ClearAll runs before DocumentTempLoad, and FiyatGor is reset after use, so only
                // the first basket created after the flag was set receives it.
                basket.ClearAll(false, false, true, true);
                basket.DocumentTempLoad();
                shortcutsModernUI1.Add += basket.Add;
                if (FiyatGor)
                {
                    FiyatGor = false;
                }
            }
            // Read-only flags are reapplied on every tab switch: price columns follow
            // IslemSatirFiyatDuzeltmeYetkisi, discount columns follow IskontoYapabilsin, and
            // quantity columns follow IslemSatirMiktarDuzeltme. Focus then returns to the product
            // text box.
            GridView.Columns["BirimFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["Tutar"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["TutarKdvli"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["VergiliFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["IndirimOranS"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["Indirim"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["TutarAnaParaBirim"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["Miktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;
            GridView.Columns["EvrakBirimMiktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;
            proTextBox1.ProText.Focus();
        }

        private Basket GetBasket(int index)
        {
            // Matches the basket's Index field, not its list position. It returns null when none
            // matches and the first basket when several do.
            return basketList.Where(x => x.Index == index).FirstOrDefault();
        }

        int SelectedIndex
        {
            get
            {
                // Expects tab text of the form label, colon, one character, number: "Tab: 3"
                // splits into "Tab" and " 3", Substring(1) drops the space, and the result is 3.
                // Text with no colon throws.
                return Convert.ToInt32(metroAlisverisTab.SelectedTab.Text.Split(':')[1].Substring(1));
            }
        }

        /// <summary>
        /// Secili olanBasket
        /// </summary>
        Basket SelectedBasket
        {
            get
            {
                // Looks the basket up by list position, unlike GetBasket, which matches the Index
                // field.
                return basketList[metroAlisverisTab.SelectedIndex];
            }
        }

        /// <summary>
        /// Secili olam Stok Kod
        /// </summary>
        public string SelectedProductCode
        {
            get
            {
                // Returns an empty string, not null, when the grid has no current row.
                if (GridView.CurrentRow == null)
                {
                    return "";
                }
                return (GridView.CurrentRow.DataBoundItem as BasketView).StokKod;
            }
        }
        public BasketView SelectedProduct
        {
            // Returns null when there is no current row or the bound item is not a BasketView.
            get
            {
                if (GridView.CurrentRow == null)
                {
                    return null;
                }
                return GridView.CurrentRow.DataBoundItem as BasketView;
            }
        }

        public bool GramajAktif
        {
            // Write-only property; it enables or disables the scale weight text box.
            set { proScaleBox1.textBox1.Enabled = value; }
        }

        public bool AlışverişAktif
        {
            get
            {
                // A sale counts as active when Panel2 is collapsed. The setter always collapses
                // exactly one of the two panels and sets the finish button text to Bitir or
                // Yazdir, writing the text only when it differs.
                return splitMenu.Panel2Collapsed;
            }
            set
            {
                splitMenu.Panel1Collapsed = !value;
                splitMenu.Panel2Collapsed = value;
                if (value && btnBitirYazdir.Text != Welroria.Localization.Properties.Resources.Ekran_AnaEkran_Bitir)
                {
                    btnBitirYazdir.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_Bitir;
                }
                else if (!value && btnBitirYazdir.Text != Welroria.Localization.Properties.Resources.Ekran_AnaEkran_Yazdir)
                {
                    btnBitirYazdir.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_Yazdir;
                }
            }
        }


        private void FinishButton_Click(object sender, EventArgs e)
        {
            // The finish button acts like an F1 press.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        private void PaymentTypeChanged()
        {
            // Payment types other than these three leave the status text unchanged.
            switch (SelectedBasket.GetPaymentType)
            {
                case PaymentType.Pesin:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusPesin;
                    break;
                case PaymentType.KrediKarti:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusKrediKarti;
                    break;
                case PaymentType.Veresiye:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusVeresiye;
                    break;
            }
        }

        private void CustomerChanged()
        {
            // Shows the customer's title and address joined by a dash; an empty address leaves a
            // trailing dash.
            string cari = basketList[metroAlisverisTab.SelectedIndex].GetCustomerUnvan;
            string adres = basketList[metroAlisverisTab.SelectedIndex].GetCustomerAddress;
            statusBarCari.Text = cari + "-" + adres;
            int? cariId = basketList[metroAlisverisTab.SelectedIndex].GetCustomerId;
        }

        private void EvrakKapatmaUyariTimerBaslat()
        {
            // Does nothing when the timer is null or already enabled, so a countdown that is
            // running is not restarted. The interval parameter is in seconds: 30 becomes 30000 ms.
            if (evrakKapatmaUyariTimer == null) return;
            if (!evrakKapatmaUyariTimer.Enabled)
            {
                evrakKapatmaUyariTimer.Enabled = true;
                evrakKapatmaUyariTimer.Start();
                evrakKapatmaUyariTimer.Interval = Welroria.Services.AppServices.ParametreService.EvrakKapatmaUyariSuresi * 1000;
            }
        }

        private void EvrakKapatmaUyariTimerDurdur()
        {
            if (evrakKapatmaUyariTimer == null) return;
            evrakKapatmaUyariTimer.Stop();
            evrakKapatmaUyariTimer.Enabled = false;
        }

        private void EvrakKapatmaUyariTimerReset()
        {
            if (evrakKapatmaUyariTimer == null) return;
            // The timer is stopped first because the start helper only acts on a disabled timer;
            // this makes the countdown begin again.
            EvrakKapatmaUyariTimerDurdur();
            EvrakKapatmaUyariTimerBaslat();
        }

        private void MaksimumIndirimHesapla()
        {
            // The figure is computed only when no document is loading, the customer screen is off,
            // and the user may view cost management; in every other case the label is cleared.
            if (!SelectedBasket.LoadingDocument && !SelectedBasket.CustomerScreenOn)
            {
                bool maliyetmarj_incele = PermissionService.MaliyetYonetim.Value.Incele;
                if (maliyetmarj_incele)
                {
                    // Margin is net amount minus cost times quantity, converted by the line's
                    // currency rate (1 when there is none). NetTutar 150, Maliyet 40 and Miktar 3
                    // give 30; with a DocumentMainTotal of 150 that is 20 percent. A margin of
                    // zero or less shows 0 percent.
                    double tutar = SelectedBasket.Urunler.Sum(a => (a.NetTutar - (a.Maliyet * a.Miktar)) * (a.Doviz == null ? 1 : a.Doviz.Para_Birimi_Kur));
                    double toplam = tutar > 0 ? (tutar / SelectedBasket.DocumentMainTotal) * 100 : 0;
                    MaksimumIndirimTool.Text = string.Format(Resources.Ekran_AnaEkran_MaksimumIndirim, Translate.ToTotalToString(tutar), PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol, Translate.ToTotalToString(toplam));
                    return;
                }
            }
            // The label is written only when it still holds text.
            if (MaksimumIndirimTool.Text.Length > 0)
            {
                MaksimumIndirimTool.Text = "";
            }
        }
    }
}
