/*
 * Handles the product-entry side of the quick-sale form: focus and shown events, permission-driven
 * setup of menus, buttons and grid columns, Alt/Ctrl keyboard shortcuts typed in the product box,
 * and the closing sequence. Most shortcuts act on the shared SelectedBasket and SelectedProduct,
 * open addon modules only when the matching AddonService or AppServices entry is non-null, or
 * replay a function key through SaleViewForm_KeyDown. Around each replayed key, MenuOpen is set to
 * true and reset to false afterward. Closing depends on the Escape path in SaleViewForm_KeyDown
 * setting the Closing flag; until it does, FormClosing cancels the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welroria.Services.AddonService;
using Welroria.Infrastructure;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Convert;
using static Welroria.Services.MethotService;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Localization.Properties;
using Welroria.Business.Basket;
using Welroria.Business.Operation;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Services.Message;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        /// <summary>
        /// When the quantity box gains focus, the document series panel and the price panel are
        /// pushed behind other controls, and the info label prompts for a quantity.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.SendToBack();
            this.metroFiyat.SendToBack();
            this.metroBilgi.Text = Resources.Message_MiktarGiriniz;
        }

        private void ProText_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a tab other than the first, this sets Clear to false and routes an Escape press
        /// through the main key handler. In every branch it then hides metroLabel3 and restarts the
        /// document-close warning timer.
        /// </summary>
        private void ClearChanged()
        {
            if (this.metroAlisverisTab.SelectedIndex > 0)
            {
                Clear = false;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
            }
            else if(!AppServices.ParametreService.EvrakSonundaTahsilatOdemeSor)
            {
                var documentType = this.SelectedBasket.GetDocumentType;
            }
            metroLabel3.Visible = false;
            EvrakKapatmaUyariTimerReset();
        }
        
        /// <summary>
        /// Puts the caret in the product entry box as soon as the form is first displayed, so
        /// typing or scanning starts there.
        /// </summary>
        private void SaleViewForm_Shown(object sender, EventArgs e)
        {
            this.proTextBox1.ProText.Focus();
        }

        /// <summary>
        /// Builds a short company title from at most the first two space-separated pieces of the
        /// branch title, skipping empty pieces. The loop stops after index 1 whether or not that
        /// piece was empty. So "ABC Gida Ticaret" gives "ABC Gida", but "ABC  Gida" (two spaces)
        /// splits into "ABC", "", "Gida" and gives only "ABC". An empty title gives "".
        /// </summary>
        private string FirmaUnvanGetir()
        {
            string firma = AppServices.AktifSube.Unvan;
            string[] parcalar = firma.Split(' ');
            firma = "";
            for(int i = 0; i < parcalar.Length; i++)
            {
                string parca = parcalar[i];
                if(parca.Length > 0) firma +=  parca + " ";
                if(i == 1)
                {
                    break;
                }
            }
            firma = firma.Trim();
            return firma;
        }

        /// <summary>
        /// Adds the special entry "_AI" to the basket. Nothing happens when no basket is selected.
        /// </summary>
        private void AltinIstisnaHesaplaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedBasket == null) return;
            SelectedBasket.Add("_AI");
        }
        /// <summary>
        /// Runs the form setup that depends on the user and parameters. It registers GetSocketData
        /// as a socket callback, creates the cash-drawer timer, and then sets visibility, text,
        /// format and read-only state from permissions and parameters. At the end it repaints the
        /// form.
        /// </summary>
        private void Permission()
        {
            // The callback list is created here if it is still null, so the Add on the next line
            // always has a list to append to.
            if (SelfService.CallbackSocketData == null) SelfService.CallbackSocketData = new List<SocketDataResponse>();
            SelfService.CallbackSocketData.Add(GetSocketData);
            ParaCekmecesiTimerOlustur();
            toolSerino.Visible = false;
            string Sayim = string.Format(LocalSettings.IslemYetkiFormat, Resources.EvrakTurleri_Sayim);
            // The counting menu needs two things: the counting addon must be loaded, and the user
            // must have add rights on the counting document permission key built from
            // IslemYetkiFormat.
            sayimTool.Visible = AddonService.ProductCountingView != null && PermissionService.GetPermission(Sayim).Value.Ekle;
            altinIstisnaHesaplaToolStripMenuItem.Visible = AppServices.ParametreService.AltinIstisnaHizmetKodu.Length > 0;
            // The online menu appears when at least one configured company has a non-empty online
            // company name.
            OnlineToolStripMenuItem.Visible = LocalSettings.CompanyList.Where(a => a.OnlineSirketAdi != null && a.OnlineSirketAdi.Length > 0).Count() > 0;
            // The F5 button is labelled as stock when the user may not give discounts, and as
            // discount otherwise.
            if (!PermissionService.IskontoYapabilsin)
            {
                F5_ISKONTO.Text = Resources.Ekran_AnaEkran_Stok;
            }
            else
            {
                F5_ISKONTO.Text = Resources.Ekran_AnaEkran_Iskonto;
            }
            vARDİYAToolStripMenuItem.Visible = AppServices.ParametreService.VardiyaAktif;
            // The title shows the user's full name, the shortened company title and the branch
            // name, followed by a status. The status is "ONLINE" when Online is true. Otherwise it
            // is "OFFLINE" only if the enabled company has an online name, and empty if it does
            // not.
            this.Text = string.Format("{0} | {1} {2} {3}", AppServices.CurrentLoggedInUser.Ad + " " + AppServices.CurrentLoggedInUser.Soyad, FirmaUnvanGetir(),AppServices.AktifSube.Sube_Adi, Online ? "ONLINE" : Translate.NullToString(LocalSettings.EnabledCompany.OnlineSirketAdi).Length == 0 ? "" : "OFFLINE");
            dEPOToolStripMenuItem.Visible = PermissionService.DepoYonetim.Value.Ekle || PermissionService.DepoYonetim.Value.Guncelle || PermissionService.DepoYonetim.Value.Incele;
            kULLANICIToolStripMenuItem.Visible = PermissionService.KullaniciYonetim.Value.Ekle || PermissionService.KullaniciYonetim.Value.Guncelle || PermissionService.KullaniciYonetim.Value.Incele;
            sORUMLULUKMERKEZIToolStripMenuItem.Visible = AddonService.SorumlulukMerkeziView != null;
            sAYAÇRAPORUToolStripMenuItem.Visible = AddonService.CounterReportView != null;
            kasaToolStripMenuItem.Visible = PermissionService.KasaYonetim.Value.Incele;
            iŞLEMLERToolStripMenuItem.Visible = PermissionService.IslemSatırYonetim.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun;

            // -1 leaves the quantity columns at their designer format. Any other value N, for
            // example 3, sets both Tag and Format of the two quantity columns to "N3", which shows
            // three decimals.
            if (AppServices.ParametreService.CurrentQuantityDigits != -1)
            {
                this.GridView.Columns["Miktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                this.GridView.Columns["Miktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();

                this.GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                this.GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();

            }

            // Price and amount columns are editable only with line price correction rights. The
            // two discount columns follow the discount right, and the two quantity columns follow
            // the line quantity correction right.
            this.GridView.Columns["BirimFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            this.GridView.Columns["Tutar"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            this.GridView.Columns["TutarKdvli"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            this.GridView.Columns["VergiliFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            this.GridView.Columns["IndirimOranS"].ReadOnly = !PermissionService.IskontoYapabilsin;
            this.GridView.Columns["Indirim"].ReadOnly = !PermissionService.IskontoYapabilsin;
            this.GridView.Columns["TutarAnaParaBirim"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            this.GridView.Columns["Miktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;
            this.GridView.Columns["EvrakBirimMiktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;

            // The fiscal device reports reuse the separate flags of one permission: Ekle gates the
            // Z report, Incele the X report, and Sil the fiscal memory report.
            zRAPORUToolStripMenuItem.Visible = PermissionService.YazarkasaYonetim.Value.Ekle;
            xRAPORUToolStripMenuItem.Visible = PermissionService.YazarkasaYonetim.Value.Incele;
            maliBellekRaporu.Visible = PermissionService.YazarkasaYonetim.Value.Sil;

            // Buttons hidden by layout keep their enabled state; only visible ones are adjusted.
            if (metroButtonStok.Visible)
            {
                metroButtonStok.Enabled = PermissionService.UrunYonetim.Value.Incele;
            }

            if (metroButtonCari.Visible)
            {
                metroButton10.Enabled = metroButtonCari.Enabled;
            }

            metroButton7.Enabled = PermissionService.IslemSatırYonetim.Value.Ekle;
            metroButton4.Text = PermissionService.TahsilatOdemeYonetimi.Value.Ekle ? Resources.Ekran_AnaEkran_TahsilatOdeme : Resources.Ekran_AnaEkran_F9ISLEMLER;

            // F5 stays usable if any one of these holds: discount rights, at least one predefined
            // discount rate, or product view rights.
            F5_ISKONTO.Enabled = PermissionService.IskontoYapabilsin || AppServices.ParametreService.DiscountRates.Length > 0 || PermissionService.UrunYonetim.Value.Incele;
            // An empty basket is passed through ClearAll before the final repaint.
            if (SelectedBasket.Urunler.Count == 0) SelectedBasket.ClearAll(false, false);
            this.Refresh();


        }

        /// <summary>
        /// Each shortcut is tested in its own if, not an else chain, so Ctrl+Alt+C satisfies both
        /// the Ctrl+C copy and the Alt+C branch. Several branches end the whole handler early with
        /// return.
        /// </summary>
        private void ProText_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.Alt && e.KeyCode == Keys.R)
            {
                // The document currency rate is edited when a sale is active or a customer is
                // chosen (customer id above 0). Otherwise the standalone currency module opens, if
                // it is loaded.
                if (AlışverişAktif || SelectedBasket.GetCustomerId > 0)
                {
                    SelectedBasket.DocumentCurrencyRateEdit();
                }
                else if(AddonService.CurrencyView != null)
                {
                    AddonService.CurrencyView.OpenModule();
                }
            }
            if (e.Alt && e.KeyCode == Keys.U)
            {
                // A customer id of -1 means no customer is selected, and merging documents is
                // refused.
                if(SelectedBasket.GetCustomerId == -1)
                {
                    WelroriaMessage.Show(this, "Cari seçmelisiniz.");
                    return;
                }
                else if (AddonService.DocumentDetailModule != null)
                {
                    // The customer's tax number is resolved to customer ids. An empty result is
                    // passed as null, so the document list is not limited by those ids.
                    var TaxNumbers = CARILER.GetirCariIdler(SelectedBasket.GetCustomerTaxNumber);
                    // The document type sent is 7 for a sales-invoice basket and 2 otherwise.
                    // Fatura_UUID_Bos is set to true in the query.
                    var mergeResponse = AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty() { DocumentType = (int)(EVRAK_TURLERI.SATIS_FATURASI == SelectedBasket.GetDocumentType ? 7 : 2), Fatura_UUID_Bos = true, CustomerCodes = TaxNumbers.Count > 0 ? TaxNumbers : null, CustomerCode = SelectedBasket.GetCustomerCode });
                    if(mergeResponse != null)
                    {
                        // Each returned document id is added as a basket entry made of the combine
                        // prefix followed by the id. With a prefix P and id 42, the entry is
                        // "P42".
                        foreach(int Id in mergeResponse.DocumentsId)SelectedBasket.Add(AppServices.ParametreService.DocumentCombineStartingCharacter + Id);
                    }
                }
            }
            if (e.Alt && e.KeyCode == Keys.D)
            {
                // MenuOpen is true only during the replayed F17 press and is cleared right after
                // it returns.
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F17));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.B)
            {
                // With no active sale, Alt+B replays F1. During a sale it instead changes the unit
                // of the selected line.
                if(!AlışverişAktif)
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
                sORUMLULUKMERKEZIToolStripMenuItem_Click(this, null);
            }
            if(e.Alt && e.KeyCode == Keys.K && SelectedBasket != null)
            {
                // Alt+K turns line prices VAT-inclusive, and every line is first marked
                // SetPriceTriggered. When products come in without VAT and a line's rate differs
                // from its product-card rate, only the rate is restored. Otherwise the price is
                // grossed up: 100 at 18 becomes 100 * 1.18 = 118.
                SelectedBasket.Urunler.ForEach(r => {
                    r.SetPriceTriggered = true;
                    if(AppServices.ParametreService.UrunleriKDVSizGetir && r.Vergi != r.urunKartVergiOran) r.Vergi = r.urunKartVergiOran;
                    else r.BirimFiyat = r.BirimFiyat * (1 + r.Vergi / 100d);
                });
                SelectedBasket.Update();
            }
            if(e.Alt && e.KeyCode == Keys.Q && SelectedBasket != null)
            {
                // Alt+Q is the reverse of Alt+K. In the VAT-less mode a non-zero rate is set to 0.
                // Otherwise the price is netted: 118 at 18 becomes 118 / 1.18 = 100.
                SelectedBasket.Urunler.ForEach(r => {
                    r.SetPriceTriggered = true;
                    if(AppServices.ParametreService.UrunleriKDVSizGetir && r.Vergi != 0) r.Vergi = 0;
                    else r.BirimFiyat = r.BirimFiyat / (1 + r.Vergi / 100d);
                });
                SelectedBasket.Update();
            }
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
            // The document detail module opens filtered to the selected product's code when there
            // is one, and unfiltered otherwise.
            if (e.Alt && e.KeyCode == Keys.H && AddonService.DocumentDetailModule != null)
            {
                if (SelectedProductCode != null)
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty() { ProductCode = SelectedProductCode });
                }
                else
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty());
                }
            }
            if (e.Alt && e.KeyCode == Keys.E)
            {
                // The EKU detail report on the fiscal device runs only when MenuOpen is already
                // true on entry, because the replayed shortcuts above clear it again. Otherwise
                // the selected product is opened in the product module, and its name or price is
                // refreshed afterward.
                if (AppServices.TaxPOSService != null && MenuOpen)
                {
                    var response = AppServices.TaxPOSService.ReportEkuDetay();
                    if (response.Successful)
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                    }
                }
                else
                {
                    if (SelectedProduct == null) return;
                    AddonService.ProductModule.NewProduct(SelectedProductCode);
                    SelectedProduct.UpdateProductNameOrPrice();

                }
            }
            if (e.Alt && e.KeyCode == Keys.A)
            {
                int? ProductId = null;
                // The product id is looked up only for a non-empty code. Otherwise the analysis
                // runs without a product filter.
                if (SelectedProductCode != null && SelectedProductCode != "") ProductId = URUNLER.GetProductId(SelectedProductCode);
                if (AddonService.ProductDetailReportView != null)
                {
                    List<string> Selections = new List<string>() { Resources.EvrakTurleri_SatisFaturasi, Resources.EvrakTurleri_AlisFaturasi, "Hepsi" };
                    var choice = AddonService.OptionsView.OpenDynamicOptions(Selections);
                    int? documentType = null;
                    // Choosing the Esc-cancel option aborts the shortcut. "Hepsi" becomes null, so
                    // no document type filter is applied. Any other choice is mapped to its
                    // document type number.
                    if (choice == Resources.Ekran_ProductEdit_EscIptal) return;
                    if (choice == "Hepsi") choice = null;
                    if (choice != null) documentType = (int)Document.GetDocument(choice);
                    // With no customer (-1), CustomerId is sent as null. The row limit comes from
                    // a parameter.
                    var analysis = AddonService.ProductDetailReportView.OpenAnalysis(new QProductDetailViewQuery() { DocumentType = documentType, CustomerId = SelectedBasket.GetCustomerId != -1 ? SelectedBasket.GetCustomerId : (int?)null, ProductId = ProductId, TotalLineLength = AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi });
                    // A successful analysis writes the returned price into the selected line's
                    // taxed price and recalculates the basket. Without a selected line, the price
                    // is discarded.
                    if (analysis.Successful && SelectedProduct != null)
                    {
                        SelectedProduct.VergiliFiyat = analysis.Price;
                        SelectedBasket.Update();
                    }
                }
            }
            if (e.Alt && e.KeyCode == Keys.T)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F2));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.M)
            {
                MenuOpen = true;
                SaleViewForm_KeyDown(this,new KeyEventArgs(Keys.F12));
                MenuOpen = false;
            }
            if (e.Alt && e.KeyCode == Keys.W)
            {
                // Unit prices are rounded to two decimals, so 12.346 becomes 12.35.
                SelectedBasket.Urunler.ForEach(r => { r.BirimFiyat = Math.Round(r.BirimFiyat, 2); });
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                if (SelectedProduct == null) return;
                // Ctrl+C copies the selected line's stock code to the clipboard, and does nothing
                // when no line is selected.
                Clipboard.SetText(SelectedProduct.StokKod);
            }

            

            if (e.Alt && e.KeyCode == Keys.O)
            {
                // Alt+O opens the fiscal device connection and reports success or error. If the
                // fiscal module is missing, it says so.
                if (AppServices.TaxPOSService != null)
                {
                    var response = AppServices.TaxPOSService.OpenConnection();
                    if (response.Successful)
                    {
                        WelroriaMessage.Show(this, "SUCCESSFUL");
                    }
                    else
                    {
                        WelroriaMessage.Show(this, "ERROR");
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, "YAZARKASA MODÜL YÜKLÜ DEĞİL");
                }
            }

            if (e.Alt && e.KeyCode == Keys.C)
            {
                // With a fiscal device and no customer, Alt+C cancels the open receipt. With a
                // customer, it opens the customer editor instead. After a successful edit, the
                // same customer code is selected again so the basket picks up the edited data.
                if (AppServices.TaxPOSService != null && SelectedBasket.GetCustomerId == -1)
                {
                    var response = AppServices.TaxPOSService.CancelReceipt();
                    if (response.Successful)
                    {
                        WelroriaMessage.Show(this, "SUCCESSFUL");
                    }
                    else
                    {
                        WelroriaMessage.Show(this, "ERROR");
                    }
                }
                else if (SelectedBasket.GetCustomerId > 0 && AddonService.CustomerModule != null)
                {
                    if (AddonService.CustomerModule.EditCustomer(new QEditCustomer() { CariKodu = SelectedBasket.GetCustomerCode }).Successful)
                    {
                        SelectedBasket.SelectCustomer(SelectedBasket.GetCustomerCode);
                    }
                }
            }

            if(e.Alt && e.KeyCode == Keys.V)
            {
                // Alt+V opens the subscription analysis report when that addon is loaded.
                var abone = AddonService.AbonelikModule;
                if(abone != null)
                {
                    abone.AbonelikAnalizRaporu(null);
                }
            }


            if (e.Control && e.KeyCode == Keys.F1 && AppServices.DocumentDetailModule != null)
            {
                // Ctrl+F1 offers documents with KilitliEvraklar set to false. The chosen document
                // is added to the basket as the document prefix followed by its id.
                var selectedDocument = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { KilitliEvraklar = false });
                if (selectedDocument != null) SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + selectedDocument.DocumentId);
            }

            if (e.Control && e.KeyCode == Keys.F2 && AddonService.ProductReportZView != null)
            {
                AddonService.ProductReportZView.OpenModule();
            }

            if (e.Control && e.KeyCode == Keys.F3)
            {
                // Reports are found by display name, and the first match is opened. If no report
                // has that name, the key does nothing. Ctrl+F5, F6, F7 and F12 below work the same
                // way.
                var report = AddonService.ReportView.Where(a => a.Name == Resources.Module_GiderRaporu).FirstOrDefault();
                if (report != null)
                {
                    report.OpenReport(null);
                }
            }
            if (e.Control && e.KeyCode == Keys.F4) if (AddonService.MinimumStockReportView != null) AddonService.MinimumStockReportView.OpenView();
            if (e.Control && e.KeyCode == Keys.F5)
            {
                var report = AddonService.ReportView.Where(a => a.Name == Resources.Module_KDVRaporu).FirstOrDefault();
                if (report != null)
                {
                    report.OpenReport(null);
                }
            }
            if (e.Control && e.KeyCode == Keys.F6)
            {
                var report = AddonService.ReportView.Where(a => a.Name == "BA-BS RAPORU").FirstOrDefault();
                if (report != null)
                {
                    report.OpenReport(null);
                }
            }
            if (e.Control && e.KeyCode == Keys.F7)
            {

                var report = AddonService.ReportView.Where(a => a.Name == Resources.Report_TotalValues).FirstOrDefault();
                if (report != null)
                {
                    report.OpenReport(null);
                }
            }
            if (e.Control && e.KeyCode == Keys.F9 && AddonService.ProductReportView != null) AddonService.ProductReportView.OpenView();
            if (e.Control && e.KeyCode == Keys.F11 && AddonService.DocumentDetailModule != null)
            {
                // Ctrl+F11 opens the document detail module limited to e-invoice documents.
                AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { EInvoiceDocument = true });
            }
            if (e.Control && e.KeyCode == Keys.F12)
            {
                var report = AddonService.ReportView.Where(a => a.Name == Resources.Module_IsletmeDurumRaporu).FirstOrDefault();
                if (report != null)
                {
                    report.OpenReport(null);
                }
            }

            
            // Ctrl+F8 opens the simple report module, which is taken from AppServices rather than
            // AddonService.
            if (e.Control && e.KeyCode == Keys.F8 && AppServices.SimpleReportModule != null)
            {
                AppServices.SimpleReportModule.OpenModule(null);
            }
            if (e.Control && e.KeyCode == Keys.F10 && AddonService.EInvoiceView != null) AddonService.EInvoiceView.ShowEInvoiceView(new QEInvoiceViewQuery());
        }

        /// <summary>
        /// A close request first runs the Escape path. The close is cancelled unless that path set
        /// Closing to true.
        /// </summary>
        private void SaleViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!Closing)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));

                e.Cancel = !Closing;
            }
            else
            {
                // Once closing is allowed, the scale connection is closed and the cloud connection
                // callback is unregistered, so the service no longer calls into this form.
                proScaleBox1.CloseConnection();
                SelfService.CallbacksSocketConnectionControl.Remove(CloudServiceControl);
            }
        }

        private void numericMetroUI1_ButtonClicked(string text)
        {
            // The on-screen keypad sends its button text as a keystroke to the focused control.
            // "ENTER" becomes "{ENTER}", and "5" becomes "{5}", which types 5. SendWait returns
            // only after the keystroke has been processed.
            System.Windows.Forms.SendKeys.SendWait("{" + text + "}");
        }
    }
}
