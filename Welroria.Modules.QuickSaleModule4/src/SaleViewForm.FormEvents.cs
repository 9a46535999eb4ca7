/*
 * Event handlers for the quick sale form. They load a chosen document into the basket, pick a
 * customer from a contactless card or caller ID, and keep open dialogs and their owners in step on
 * each idle pass. They also move the price and scale inputs in front of or behind each other as
 * focus changes, open reports, and swap in a new first basket when it is cleared. Permission
 * applies user rights and parameters to menus, buttons, grid columns and the title. Most handlers
 * act on the shared SelectedBasket; ClearChanged replaces the entry at index 0 of basketList.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.ShortcutsControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Linq;
using System.Windows.Forms;


namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {
        #region Evrak

        private void SatisFisleriGetirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the document detail module limited to EVRAK_TURLERI.SATIS documents; a null
            // result means nothing was chosen and the basket is left alone.
            var document =
                AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty()
                {
                    DocumentType = (int)EVRAK_TURLERI.SATIS
                });

            // The basket receives one code made of DocumentStartingCharacter followed by
            // DocumentId, e.g. prefix P and id 42 give "P42".
            if (document != null)
                SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + document.DocumentId);
        }

        #endregion

        #region Card Handling

        /// <summary>
        /// If the card data maps to a CARILER title, that customer is selected. Otherwise the user
        /// searches for a customer, the chosen CariKod is written to the card, and it is selected
        /// only when the write succeeds.
        /// </summary>
        private void TemassizKartModule(QTemassizKartBilgi temassizKartBilgi)
        {
            var unvan = CARILER.GetirUnvan(temassizKartBilgi.KartData);

            if (unvan != null && unvan.Length > 0)
            {
                // An already chosen customer is first cleared by selecting the empty code, and
                // only then is the card's customer selected.
                if (SelectedBasket.GetCustomerCode != null && SelectedBasket.GetCustomerCode.Length > 0)
                    SelectedBasket.SelectCustomer("");

                SelectedBasket.SelectCustomer(temassizKartBilgi.KartData);
            }
            else
            {
                // A null result from the search means it was cancelled, and nothing is written or
                // selected.
                var data = AddonService.CustomerModule.ShowSearch();

                if (data != null)
                {
                    var sonuc = AddonService.TemassizKartModule.WriteData(new QTemassizKartBilgi()
                    {
                        KartData = data.CariKod
                    });

                    // When WriteData fails, a message is shown and the customer is not selected.
                    if (sonuc == false)
                    {
                        WelroriaMessage.Show(this, "Karta veri yazılamadı.");
                    }
                    else
                    {
                        SelectedBasket.SelectCustomer(data.CariKod);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs on every application idle pass. It lists the open forms other than this one,
        /// leaving out unnamed forms and any whose lower-cased name contains xtra, browser or
        /// serialnumbertracking.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                var toplist = Application.OpenForms.OfType<Form>()
                    .Where(r =>
                        r.Name != Name &&
                        !r.Name.ToLower().Contains("xtra") &&
                        !r.Name.ToLower().Contains("browser") &&
                        !r.Name.ToLower().Contains("serialnumbertracking") &&
                        r.Name != "").ToList();

                for (int i = 0; i < toplist.Count; i++)
                {

                    // The owner's AccessibleDescription serves as a marker. Null means no handlers
                    // are attached yet, and setting it to "" hooks Activated and Deactivate once
                    // per owner, so a second listed form with the same owner gets no handlers
                    // here.
                    if (toplist[i].Owner != null && toplist[i].Owner.AccessibleDescription == null)
                    {
                        toplist[i].Activated += Forms_Activated;
                        toplist[i].Deactivate += Forms_Deactivate;
                        toplist[i].Owner.AccessibleDescription = "";
                    }
                }

                // Runs only with at least two listed forms. The last one in OpenForms order is
                // taken as the most recently opened.
                if (toplist.Count > 1)
                {
                    var sonAcilanForm = toplist[toplist.Count - 1];

                    // That form is closed when its owner is disabled while some listed form has an
                    // enabled owner. Example: dialogs A and B are listed, Forms_Deactivate
                    // disabled B's owner and A's owner is enabled, so B is closed.
                    if (sonAcilanForm.Owner != null && sonAcilanForm.Owner.Enabled == false)
                    {
                        var dialogFormVarMi = toplist.Where(r => r.Owner != null && r.Owner.Enabled == true).Count();

                        if (dialogFormVarMi > 0)
                        {
                            sonAcilanForm.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the check runs again on the next idle
                // pass.
                Logger.WriteLog(ex, "Application_IDLE", "", true);
            }

        }

        /// <summary>
        /// Disables the owner of the form losing activation; Forms_Activated enables it again, and
        /// Application_Idle reads this Enabled state when deciding what to close.
        /// </summary>
        private void Forms_Deactivate(object sender, EventArgs e)
        {
            try
            {
                var tempForm = (Form)sender;

                if (tempForm.Owner != null)
                    tempForm.Owner.Enabled = false;
            }
            catch
            {
            }
        }

        private void Forms_Activated(object sender, EventArgs e)
        {
            try
            {
                var tempForm = (Form)sender;

                // A form with no owner becomes its own owner, so the next line enables the form
                // itself. Exceptions here and in Forms_Deactivate are swallowed silently.
                if (tempForm.Owner == null)
                    tempForm.Owner = tempForm;

                tempForm.Owner.Enabled = true;
            }
            catch
            {
            }
        }

        private void Row_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                var tool = (ToolStripMenuItem)sender;
                // The menu item's Tag goes through Translate.ToInt as the third argument, with an
                // empty search text and QListType.URUN.
                var productList = AddonService.ProductModule.ProductList("", QListType.URUN, Translate.ToInt(tool.Tag));

                if (productList != null)
                {
                    // A null ProductCodes or a single entry adds only ProductCode. Otherwise Add
                    // is called once per code in list order, so three codes add three times.
                    if (productList.ProductCodes == null || productList.ProductCodes.Count == 1)
                    {
                        SelectedBasket.Add(productList.ProductCode);
                    }
                    else if (productList.ProductCodes != null)
                    {
                        foreach (var productCode in productList.ProductCodes)
                        {
                            SelectedBasket.Add(productCode);
                        }
                    }
                }
            }
            else
            {
                // Without a product module, a wait message is shown instead.
                WelroriaMessage.Show(this, Resources.Message_ModuleWait);
            }
        }

        private void ProText_DoubleClick(object sender, EventArgs e)
        {
            // A double-click stores the current splitter distance and saves the settings at once.
            LocalSettings.QuickSalesModuleSearchDistance = this.splitContainer1.SplitterDistance;
            LocalSettings.SaveSettings();
        }

        private void proScaleBox1_LostFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus on the scale box moves the series panel and price box behind it and brings the
        /// scale box to the front.
        /// </summary>
        private void proScaleBox1_GotFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.SendToBack();
            this.proScaleBox1.SendToBack();
            this.metroFiyat.SendToBack();
            this.proScaleBox1.textBox1.SendToBack();
            this.proScaleBox1.BringToFront();
        }

        private void metroFiyat_LostFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.BringToFront();
            this.proScaleBox1.BringToFront();
            this.metroFiyat.SendToBack();
            this.metroBilgi.Text = "";
        }

        /// <summary>
        /// While the price box has focus, it is in front and metroBilgi shows the price prompt;
        /// metroFiyat_LostFocus clears the prompt and restores the panel and scale box.
        /// </summary>
        private void metroFiyat_GotFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.SendToBack();
            this.proScaleBox1.SendToBack();
            this.metroFiyat.BringToFront();
            this.metroBilgi.Text = Resources.Message_FiyatGriiniz;
        }

        /// <summary>
        /// Acts only when a customer module exists. If the basket has products or a customer
        /// (GetCustomerId not -1), F10 is first sent through the form's key handler. Then the
        /// customer editor opens prefilled with the caller's phone.
        /// </summary>
        private void OnCallerId(QCallerId CallerIdInfo)
        {
            if (AddonService.CustomerModule != null)
            {
                if (SelectedBasket.Urunler.Count > 0 || SelectedBasket.GetCustomerId != -1)
                {
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                }

                var kart = AddonService.CustomerModule.EditCustomer(new QEditCustomer()
                {
                    Phone = CallerIdInfo.PhoneNumber
                });

                // A successful edit selects the returned customer code, and focus then goes back
                // to the product text box.
                if (kart.Successful)
                    SelectedBasket.SelectCustomer(kart.CustomerCode);

                if (this.proTextBox1.ProText != null)
                    this.proTextBox1.ProText.Focus();
            }
        }

        private void tool_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;

            // For the depot stock report with a non-empty basket, the report whose Name matches is
            // opened with the distinct StokKod values, e.g. lines A, A, B give [A, B]. Any other
            // item, including this report with an empty basket, opens the IReportView held in its
            // Tag with null data.
            if (tool.Text == Resources.Module_DepoStokRaporu && SelectedBasket.Urunler.Count > 0)
            {
                Object data = new QStoreProductQuery()
                {
                    ProductsCode = SelectedBasket.Urunler.Select(r => r.StokKod).Distinct().ToList()
                };

                AddonService.ReportView.Where(x => x.Name == Resources.Module_DepoStokRaporu).FirstOrDefault().OpenReport(data);
            }
            else
                ((IReportView)tool.Tag).OpenReport(null);
        }

        private void SaleViewForm_SizeChanged(object sender, EventArgs e)
        {
            // Writes the form size to the label in Size.ToString form, such as {Width=1024,
            // Height=768}.
            this.metroLabelEndProduct.Text = this.Size.ToString();
        }

        private void metroEvrakSeri_TextChanged(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;

            // The font is recalculated only for non-empty text.
            if (ctrl.Text.Length > 0)
            {
                LabelAutoFontCalculator.Run(ctrl);
            }
        }

        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.BringToFront();
            // Leaving the scale box's inner text box discards what was typed and clears the
            // prompt.
            proScaleBox1.textBox1.Text = "";
            this.metroBilgi.Text = "";
        }

        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            this.metroEvrakSeriSiraPanel.SendToBack();
            this.metroFiyat.SendToBack();
            this.metroBilgi.Text = Resources.Message_MiktarGiriniz;
        }

        private void ProText_TextChanged(object sender, EventArgs e)
        {
            // The end-product label is in front only while the product text is empty, and goes
            // behind as soon as text is typed.
            if (this.proTextBox1.ProText.Text.Length == 0)
                this.metroLabelEndProduct.BringToFront();
            else
                this.metroLabelEndProduct.SendToBack();
        }

        /// <summary>
        /// Handler for the basket's ClearChanged. On any tab but the first, it sets Clear to false
        /// and sends Escape through the key handler. On the first tab, unless payment is asked at
        /// the end of the document or the document type is TEKLIF, the first basket is replaced by
        /// a freshly wired one.
        /// </summary>
        private void ClearChanged()
        {
            if (metroAlisverisTab.SelectedIndex > 0)
            {
                Clear = false;
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Escape));
            }
            else if (!AppServices.ParametreService.EvrakSonundaTahsilatOdemeSor && SelectedBasket.GetDocumentType != EVRAK_TURLERI.TEKLIF)
            {
                basketList[0].ProductChanged -= null;
                basketList[0].CustomerChanged -= null;
                basketList[0].PaymentTypeChanged -= null;
                basketList[0].DocumentTypeChanged -= null;
                // Removing this handler and the shortcut panel's Add from the old basket stops the
                // discarded basket from calling back into the form or receiving shortcut items.
                basketList[0].ClearChanged -= ClearChanged;
                basketList[0].CancelChanges();
                shortcutsModernUI1.Add -= new ShortcutsModernUI.AddChanged(basketList[0].Add);
                // The tab index is recorded before the old basket is removed from the list.
                sonTabIndex = metroAlisverisTab.SelectedIndex;
                basketList.RemoveAt(0);

                // The new basket gets the same controls and event handlers as the old one.
                // Inserting it at index 0 puts it in the replaced basket's place before
                // ApplyChanges runs.
                Basket basket = new Basket();
                basket.ActiveMainForm = this;
                basket.FiyatGor = FiyatGor;
                basket.Controller.ScaleBox = proScaleBox1.textBox1;
                basket.Controller.ScaleBoxControl = proScaleBox1;
                basket.Controller.ProTextBox = proTextBox1.ProText;
                basket.Controller.DiscountBox = totalScreenModernUI1.Discount;
                basket.Controller.GridView = this.GridView;
                basket.Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                basket.Controller.CesitBox = totalScreenModernUI1.Çeşit;
                basket.Controller.PriceBox = metroFiyat;
                basket.DocumentTypeChanged += DocumentTypeChanged;
                basket.ClearChanged += ClearChanged;
                basket.ProductChanged += NewProductEvent;
                basket.CustomerChanged += CustomerChanged;
                basket.PaymentTypeChanged += PaymentTypeChanged;
                basket.Index = this.SelectedIndex;
                basketList.Insert(0, basket);
                basketList[0].ApplyChanges();

                basket.ClearAll(false, false);
                // TabMouseClick is called with null sender and args after the new basket is
                // cleared.
                TabMouseClick(null, null);
            }

            // The timer is reset in every case, including when neither branch ran.
            EvrakKapatmaUyariTimerReset();
        }

        private void SaleViewForm_Shown(object sender, EventArgs e)
        {
            this.proTextBox1.ProText.Focus();
        }

        /// <summary>
        /// Keeps at most the first two space-separated pieces of the branch title, skipping empty
        /// ones. "Alpha Beta Gamma" gives "Alpha Beta", but "Alpha  Beta" with two spaces splits
        /// into Alpha, empty, Beta, and the loop stops at index 1, giving "Alpha".
        /// </summary>
        private string FirmaUnvanGetir()
        {
            string unvan = AppServices.AktifSube.Unvan;

            string[] parcalar = unvan.Split(' ');

            unvan = "";
            for (int i = 0; i < parcalar.Length; i++)
            {
                string parca = parcalar[i];

                if (parca.Length > 0)
                    unvan += parca + " ";
                if (i == 1) break;
            }
            unvan = unvan.Trim();

            return unvan;
        }

        private void AltinIstisnaHesaplaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedBasket == null)
                return;

            // Adds the fixed code "_AI" to the basket as if it were an entered product code.
            SelectedBasket.Add("_AI");
        }

        private void Permission()
        {
            // The cash drawer timer is set up before any visibility or permission settings are
            // applied.
            this.ParaCekmecesiTimerOlustur();

            // The counting permission key is formed from IslemYetkiFormat and the Sayim resource.
            // sayimTool shows only when a counting view exists and that key grants Ekle.
            var YetkiAlanAdi = string.Format(LocalSettings.IslemYetkiFormat, Resources.EvrakTurleri_Sayim);

            toolSerino.Visible = false;

            this.sayimTool.Visible = AddonService.ProductCountingView != null && PermissionService.GetPermission(YetkiAlanAdi).Value.Ekle;

            this.altinIstisnaHesaplaToolStripMenuItem.Visible = AppServices.ParametreService.AltinIstisnaHizmetKodu.Length > 0;
            this.OnlineToolStripMenuItem.Visible = LocalSettings.CompanyList.Where(a => a.OnlineSirketAdi != null && a.OnlineSirketAdi.Length > 0).Count() > 0;

            if (PermissionService.IskontoYapabilsin == false)
                this.F5_ISKONTO.Text = Resources.Ekran_AnaEkran_Stok;
            else
                this.F5_ISKONTO.Text = Resources.Ekran_AnaEkran_Iskonto;

            this.vARDİYAToolStripMenuItem.Visible = AppServices.ParametreService.VardiyaAktif;

            // The title is the user's full name, the first two words of the branch title and the
            // branch name. It ends with ONLINE when Online is true, OFFLINE when the enabled
            // company has an online company name, or empty otherwise.
            this.Text = string.Format(
                "{0} | {1} {2} {3}",
                AppServices.CurrentLoggedInUser.Ad + " " + AppServices.CurrentLoggedInUser.Soyad,
                FirmaUnvanGetir(),
                AppServices.AktifSube.Sube_Adi,
                Online == true ? "ONLINE" : Translate.NullToString(LocalSettings.EnabledCompany.OnlineSirketAdi).Length == 0 ? "" : "OFFLINE"
            );

            dEPOToolStripMenuItem.Visible = PermissionService.DepoYonetim.Value.Ekle || PermissionService.DepoYonetim.Value.Guncelle || PermissionService.DepoYonetim.Value.Incele;
            kULLANICIToolStripMenuItem.Visible = PermissionService.KullaniciYonetim.Value.Ekle || PermissionService.KullaniciYonetim.Value.Guncelle || PermissionService.KullaniciYonetim.Value.Incele;
            sORUMLULUKMERKEZIToolStripMenuItem.Visible = AddonService.SorumlulukMerkeziView != null;
            sAYAÇRAPORUToolStripMenuItem.Visible = AddonService.CounterReportView != null;
            kasaToolStripMenuItem.Visible = PermissionService.KasaYonetim.Value.Incele;
            iŞLEMLERToolStripMenuItem.Visible = PermissionService.IslemSatırYonetim.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun;


            // A value of -1 keeps the designer format of the quantity columns. Any other value,
            // e.g. 3, puts "N3" in both Format and Tag of both columns.
            if (AppServices.ParametreService.CurrentQuantityDigits != -1)
            {
                GridView.Columns["Miktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits;
                GridView.Columns["Miktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits;

                GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits;
                GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits;
            }

            // Price and amount columns are editable only with the line price correction right. The
            // discount columns follow IskontoYapabilsin and the quantity columns follow
            // IslemSatirMiktarDuzeltme.
            GridView.Columns["BirimFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["Tutar"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["TutarKdvli"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["VergiliFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["IndirimOranS"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["Indirim"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["TutarAnaParaBirim"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;

            GridView.Columns["Miktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;
            GridView.Columns["EvrakBirimMiktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;

            // The three register reports depend on the Ekle, Incele and Sil rights of
            // YazarkasaYonetim, in that order.
            zRAPORUToolStripMenuItem.Visible = PermissionService.YazarkasaYonetim.Value.Ekle;
            xRAPORUToolStripMenuItem.Visible = PermissionService.YazarkasaYonetim.Value.Incele;
            maliBellekRaporu.Visible = PermissionService.YazarkasaYonetim.Value.Sil;

            #region Tuslar

            if (metroButtonStok.Visible == true)
                metroButtonStok.Enabled = PermissionService.UrunYonetim.Value.Incele;
            // metroButton10 takes the Enabled state of metroButtonCari, but only while the
            // customer button is visible.
            if (metroButtonCari.Visible == true)
                metroButton10.Enabled = metroButtonCari.Enabled;

            this.metroButton7.Enabled = PermissionService.IslemSatırYonetim.Value.Ekle;
            this.metroButton4.Text = PermissionService.TahsilatOdemeYonetimi.Value.Ekle == true ? Resources.Ekran_AnaEkran_TahsilatOdeme : Resources.Ekran_AnaEkran_F9ISLEMLER;

            // The discount button is enabled if any one holds: the discount right, configured
            // discount rates, or the product view right. Its text was set earlier from
            // IskontoYapabilsin.
            this.F5_ISKONTO.Enabled = PermissionService.IskontoYapabilsin || AppServices.ParametreService.DiscountRates.Length > 0 || PermissionService.UrunYonetim.Value.Incele;

            #endregion

            // An empty basket is reset before the form is repainted.
            if (SelectedBasket.Urunler.Count == 0)
                SelectedBasket.ClearAll(false, false);

            this.Refresh();
        }
    }
}
