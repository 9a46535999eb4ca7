/*
 * Handles the sale form's menus, buttons and keys, most of them by turning a click into a key
 * press. Many handlers build a KeyEventArgs and pass it to SaleViewForm_KeyDown, and the Tools
 * submenu items pass Alt+letter combinations to ProText_KeyUp. ProcessCmdKey sends function keys
 * and Escape straight to SaleViewForm_KeyDown and gives other keys to ProcessKey. ProcessKey
 * collects fast keystrokes in _barcode and adds the result to SelectedBasket when Return arrives.
 * Context menus show or hide their items each time they open, based on which addon modules are
 * present and on the user's permissions. The Z report items set MenuOpen and ZReportFormType
 * around an F10 press.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Printing;
using Welroria.Business.ScaleModule.Event;
using Welroria.Business.Types;
using Welroria.Controls.ShortcutsControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Modules.QuickSaleModule.Breadcrumb;
using Welroria.Modules.QuickSaleModule.Control;
using Welroria.Modules.QuickSaleModule.Customer;
using Welroria.Modules.ScaleModule;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Welroria.Domain.Model.Event;
using Welroria.Services.AddonService;
using Welroria.Domain.Model.ModuleDepo;
using Welroria.Controls.UI;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        #region Metot

        /// <summary>
        /// Replays a shortcut: the sender's Tag holds a key name such as "F5", KeysConverter turns
        /// it into a Keys value, and SaleViewForm_KeyDown handles it as if it had been pressed. The
        /// Tag must be a key name that KeysConverter can parse.
        /// </summary>
        private void FClick(object sender, EventArgs e)
        {
            KeysConverter keysConverter = new KeysConverter();
            KeyEventArgs keyEventArgs = new KeyEventArgs((Keys)keysConverter.ConvertFromString(((System.Windows.Forms.Control)sender).Tag.ToString()));
            SaleViewForm_KeyDown((System.Windows.Forms.Control)sender, keyEventArgs);
        }

        /// <summary>
        /// Sends Keys.Play through the shared key handler, so this does whatever
        /// SaleViewForm_KeyDown does for that key code.
        /// </summary>
        private void OnlineAktifEt(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Play));
        }

        /// <summary>
        /// Rebuilds the column chooser every time the menu opens. It is cleared first so items
        /// don't pile up across openings. Each item's Checked mirrors the column's current Visible
        /// state, and its Tag holds the column index that ContextMenuClick reads.
        /// </summary>
        private void ContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridVisibleColumns.Items.Clear();
            foreach (DataGridViewColumn column in GridView.Columns)
            {
                ToolStripMenuItem toolMenu = new ToolStripMenuItem();
                toolMenu.Checked = column.Visible;
                toolMenu.Text = column.HeaderText;
                toolMenu.Click += ContextMenuClick;
                toolMenu.Tag = column.Index;
                GridVisibleColumns.Items.Add(toolMenu);
            }
        }

        /// <summary>
        /// Flips the column's visibility using the item's Checked state at the time of the click.
        /// For example, a visible column has a checked item, so clicking it sets Visible to false.
        /// The item itself is not updated here; the next opening rebuilds it from the column.
        /// </summary>
        private void ContextMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem toolMenu = (ToolStripMenuItem)sender;
            GridView.Columns[Convert.ToInt32(toolMenu.Tag)].Visible = !toolMenu.Checked;
        }

        /// <summary>
        /// Only runs when there are rows, because Rows[0] needs at least one. It moves the current
        /// cell to the first row's "Indirim" column and starts editing with the cell text selected.
        /// </summary>
        private void satırİndirimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridView.Rows.Count > 0)
            {
                GridView.CurrentCell = GridView.Rows[0].Cells["Indirim"];
                GridView.BeginEdit(true);
            }
        }
        /// <summary>
        /// Reads the discount input from TextBox.Text, not from proTextBox1, and passes -1 as the
        /// second argument.
        /// </summary>
        private void toplamİndirimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectedBasket.ApplyDiscount(TextBox.Text, -1);
        }

        private void Status_Click(object sender, EventArgs e)
        {
            this.BilgiKlavyeAktif = !this.BilgiKlavyeAktif;
        }

        #endregion

        /// <summary>
        /// The technical service Guid from QuickSaleQuery is copied only to the first basket, and
        /// ApplyChanges is called after it is set.
        /// </summary>
        private void SaleViewForm_Load(object sender, EventArgs e)
        {
            if (QuickSaleQuery != null)
            {
                if (QuickSaleQuery.TeknikServis_Guid.HasValue)
                {
                    basketList[0].TeknikServis_Guid = QuickSaleQuery.TeknikServis_Guid;
                    basketList[0].ApplyChanges();
                }
            }

            this.SepetAktif = true;
            this.BilgiKlavyeAktif = AppServices.ParametreService.HizliTuslarSurekliAcik;

            this.proTextBox1.ProText.Focus();
            this.metroAlisverisTab.SelectedIndexChanged += TabMouseClick;
            // A saved splitter distance of zero or less means nothing was stored, so the designer
            // default stays.
            if (Welroria.Infrastructure.LocalSettings.QuickSalesModuleShortcutsDistance > 0)
            {
                this._splitSepet.SplitterDistance = Welroria.Infrastructure.LocalSettings.QuickSalesModuleShortcutsDistance;
            }
            if (Welroria.Infrastructure.LocalSettings.QuickSalesModuleSearchDistance > 0)
            {
                this.splitContainer1.SplitterDistance = Welroria.Infrastructure.LocalSettings.QuickSalesModuleSearchDistance;
            }

            // If the quantity box is hidden, the document series panel is brought forward.
            // Otherwise both boxes get focus in turn, and the product text box ends up with it.
            if (!proScaleBox1.metroMiktar.Visible)
            {
             
                this.metroEvrakSeriSiraPanel.BringToFront();

            }
            else
            {
                this.proScaleBox1.metroMiktar.Focus();
                this.proTextBox1.ProText.Focus();
            }


            this.metroLabel3.Visible = false;

            // The temporary document must be loaded before Urunler is counted, so AlışverişAktif
            // reflects the restored products.
            SelectedBasket.DocumentTempLoad();

            AlışverişAktif = SelectedBasket.Urunler.Count > 0;
        }

        /// <summary>
        /// Adds the amount on the pressed money button to the amount already typed. AmountBrackets
        /// is removed before parsing, and text that fails to parse counts as 0. The sum is
        /// formatted as N0 (no decimals) and the suffix is added back. For example, "20" plus a
        /// "50" button gives 70, shown as "70" followed by the suffix. The caret is then placed at
        /// the end of the text.
        /// </summary>
        private void moneyButton5_Click(object sender, EventArgs e)
        {
            double amount = 0;
            double.TryParse(proTextBox1.ProText.Text.Replace(AppServices.ParametreService.AmountBrackets, string.Empty), out amount);
            amount += Convert.ToDouble(((Button)sender).Text);
            proTextBox1.ProText.Text = amount.ToString("N0") + AppServices.ParametreService.AmountBrackets;
            proTextBox1.ProText.Focus();
            proTextBox1.ProText.Select(proTextBox1.ProText.Text.Length, 1);
        }

        /// <summary>
        /// SendWait types the button's text into whichever control has focus. SendKeys gives + ^ %
        /// ~ and braces special meaning, so the text is read as a SendKeys string.
        /// </summary>
        private void metroButton14_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait(((System.Windows.Forms.Control)sender).Text);
        }

        /// <summary>
        /// Locks the current document while the login screen runs: the status is set to Locked and
        /// the customer screen is told. If nobody is logged in afterwards, the form closes with
        /// Closing set. Otherwise permissions are applied again for the user who logged in, and the
        /// status goes back to Created or Clean depending on whether the basket has products.
        /// </summary>
        private void lockImage_Click(object sender, EventArgs e)
        {
            SelectedBasket.documentStatus = DocumentStatus.Locked;
            SelectedBasket.SendCustomerScreen();

            AddonService.LoginView.Login(new QLoginQuery() { Company = LocalSettings.EnabledCompany.CompanyName, Branch = AppServices.AktifSube.Sube_Adi });

            if (!AppServices.LoggedUser)
            {
                Closing = true;
                Close();
                return;
            }

            Permission();

            if (SelectedBasket.Urunler.Count > 0)
            {
                SelectedBasket.documentStatus = DocumentStatus.Created;
            }
            else
            {
                SelectedBasket.documentStatus = DocumentStatus.Clean;
            }

            SelectedBasket.SendCustomerScreen();
        }

        /// <summary>
        /// While the product text box or the grid has focus, this returns false and does nothing,
        /// so those controls get their keys normally. The test reads as (name starts with F and is
        /// longer than one character) or Escape, because &amp;&amp; binds tighter than ||. "F5"
        /// passes, while the letter key "F" fails the length check.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (proTextBox1.ProText.Focused || GridView.Focused)
                return false;

            string kayitAdi = (keyData & Keys.KeyCode).ToString();
            if (kayitAdi[0] == 'F' && kayitAdi.Length > 1 || keyData == Keys.Escape)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            else
            {
                // Other keys go to the barcode collector. Its result decides whether Return counts
                // as handled, and every other key still goes through the base handling.
                var key = ProcessKey(keyData);

                if (keyData == Keys.Return)
                    return key;
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Tells scanner input from typing by timing. If more than BarkodAlgilamaMilliSeconds have
        /// passed since the last key, the buffer is emptied first. For example, with a 50 ms
        /// threshold, a scanner sending "8690123" and then Return within a few milliseconds builds
        /// "8690123\r", which is then added. Keys typed slowly keep restarting the buffer.
        /// </summary>
        private bool ProcessKey(Keys key)
        {
            if (proTextBox1.ProText.Focused)
                return false;

            if ((DateTime.Now - _lastKeystroke).TotalMilliseconds > AppServices.ParametreService.BarkodAlgilamaMilliSeconds)
                _barcode = string.Empty;

            _barcode += Translate.KeysToString(null, key);
            _lastKeystroke = DateTime.Now;

            // Return alone, or one character plus Return, is not treated as a barcode, because at
            // least two characters must remain once "\r" is removed.
            if (key == Keys.Return && _barcode.Replace("\r", "").Length > 1)
            {
                //Grid/Hareket Kılavuzunda hareket okutmuyorsa barkodu girmesin.
                if (GridView.Focused && _barcode.Length < 6)
                    return false;

                char[] barcharry = _barcode.ToCharArray();
                string backbarcode = new string(barcharry);
                string barcode = backbarcode.Replace("\r", "");

                SelectedBasket.DisableQuantity = barcode;
                SelectedBasket.Add(barcode);
                // The buffer is emptied after the add, so the next scan starts fresh.
                _barcode = string.Empty;
                GridView.ReadOnly = false;
                return true;
            }

            return false;
        }

        private void metroButton21_Click(object sender, EventArgs e)
        {

        }

        private void CariZRaporu(object sender, EventArgs e)
        {
            if (AddonService.CustomerReportZView != null)
                AddonService.CustomerReportZView.OpenModule();
        }

        /// <summary>
        /// Works like FClick, but the menu item's Tag is parsed and MenuOpen is true during the
        /// call. ZReportFormType is cleared first so a Z report type left from an earlier menu
        /// action does not carry over.
        /// </summary>
        private void MenuFClick(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = null;
            KeysConverter keysConverter = new KeysConverter();
            KeyEventArgs keyEventArgs = new KeyEventArgs((Keys)keysConverter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
            SaleViewForm_KeyDown(this, keyEventArgs);
            MenuOpen = false;
        }

        /// <summary>
        /// Arrow keys and Alt keep focus in the grid for navigation; any other key sends focus back
        /// to the product text box. KeyData is compared exactly, so Shift+Down also moves focus.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Up && e.KeyData != Keys.Right && e.KeyData != Keys.Left && e.KeyData != Keys.Alt)
                proTextBox1.ProText.Focus();
        }

        private void GridClick(object sender, EventArgs e)
        {
            proTextBox1.ProText.Focus();
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Visibility is worked out again on every opening, so changes in addons or permissions
        /// show up the next time the menu opens.
        /// </summary>
        private void contextOtherMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            fİYATLİSTELERİToolStripMenuItem.Visible = AddonService.PriceListView != null && PermissionService.FiyatListeYonetim.Value.Incele;
            rAPORToolStripMenuItem1.Visible = AppServices.SimpleReportModule != null && (PermissionService.GunsonuYonetimi.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin);
            yAZARKASAToolStripMenuItem.Visible = AppServices.TaxPOSService != null;
            bARKODBASMAToolStripMenuItem.Visible = AddonService.BarcodeModule != null && PermissionService.BarkodYazdirmaYetkisi;
            tERAZİGÖNDERToolStripMenuItem.Visible = AddonService.ScaleModule != null && PermissionService.UrunYonetim.Value.Incele;
            UrunGirisCikisRaporuToolMenu.Visible = AddonService.ProductReportView != null && PermissionService.UrunAnalizRaporYonetim.Value.Incele;
            tEMİZLEToolStripMenuItem.Visible = true;
            MinimumStokRaporuTool.Visible = Welroria.Services.AddonService.AddonService.MinimumStockReportView != null && Welroria.Services.PermissionService.MinimumStokRaporYonetim.Value.Incele;

            // The Z report item is handled only when neither a cash register POS nor a tax POS
            // service is active and the user has the Ekle right on YazarkasaYonetim. It is
            // inserted before the last menu item when ZReportLastDayTransfer is set, and removed
            // otherwise.
            if (!AppServices.CashRegisterPOSEnabled && AppServices.TaxPOSService == null)
            {
                if (PermissionService.YazarkasaYonetim.Value.Ekle)
                {
                    if (AppServices.ParametreService.ZReportLastDayTransfer)
                    {
                        contextOtherMenu.Items.Insert(contextOtherMenu.Items.Count - 1, zRAPORUToolStripMenuItem);
                    }
                    else
                    {
                        contextOtherMenu.Items.Remove(zRAPORUToolStripMenuItem);
                    }
                }
            }

            UrunZRapor.Visible = Welroria.Services.AddonService.AddonService.ProductReportZView != null && Welroria.Services.PermissionService.ZRaporYonetim.Value.Incele;
            // The reports parent menu shows if any one of the report permissions, or the
            // own-day-end parameter, allows it.
            rAPORLARToolStripMenuItem.Visible = PermissionService.ZRaporYonetim.Value.Incele ||
                                                PermissionService.MinimumStokRaporYonetim.Value.Incele || PermissionService.GunsonuYonetimi.Value.Incele ||
                                                AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin ||
                                                PermissionService.UrunAnalizRaporYonetim.Value.Incele;
        }

        private void metroEvrakSeri_Click(object sender, EventArgs e)
        {

        }

        private void metroCustomerName_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change: a label with empty text switches itself back to
            // hidden even when something else made it visible.
            metroCustomerName.Visible = metroCustomerName.Text.Length > 0;
        }

        private void sORUMLULUKMERKEZIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.SorumlulukMerkeziView != null)
            {
                // A customer id of -1 means no customer and is sent as null. The returned cost
                // center is stored only when a product is selected.
                var result = AddonService.SorumlulukMerkeziView.Show(new QSorumlulukMerkeziQuery()
                {
                    Cari_Id = SelectedBasket.GetCustomerId != -1 ? (int?)SelectedBasket.GetCustomerId : null
                });

                if (result != null && SelectedProduct != null)
                    SelectedProduct.SorumlulukMerkeziId = result.Id;
            }
        }

        private void çEKLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CekSenetView != null)
            {
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster() { CekSenetTuru = ECekSenetTuru.Cek });
            }
        }

        private void sAYAÇRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CounterReportView != null)
            {
                AddonService.CounterReportView.Show();
            }
        }

        private void metroFiyat_Click(object sender, EventArgs e)
        {

        }

        private void metroBilgi_TextChanged(object sender, EventArgs e)
        {
            // Collapses the info label to zero height when it is empty and gives it 32 pixels when
            // it has text.
            if (metroBilgi.Text.Length > 0)
                metroBilgi.Size = new Size(metroBilgi.Size.Width, 32);
            else
                metroBilgi.Size = new Size(metroBilgi.Size.Width, 0);
        }

        private void shortcutsModernUI1_Load(object sender, EventArgs e)
        {

        }

        private void totalScreenModernUI1_DoubleClick(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        private void metroAlisverisTab_DoubleClick(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
        }

        /// <summary>
        /// Looks up the selected product's position in Urunler and calls SetSerialTracking on the
        /// element at that position.
        /// </summary>
        private void toolSerino_Click(object sender, EventArgs e)
        {
            if (SelectedProduct != null)
            {
                int index = SelectedBasket.Urunler.IndexOf(SelectedProduct);
                SelectedBasket.Urunler[index].SetSerialTracking();
            }
        }

        private void metroGrid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void metroGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (SelectedProduct == null)
                return;
            // Keeps the serial number tool in step with the selected product's SerialTracking
            // flag, and repaints only when the visibility actually changes.
            if (SelectedProduct.SerialTracking != toolSerino.Visible)
            {
                toolSerino.Visible = SelectedProduct.SerialTracking;
                Refresh();
            }
        }

        private void metroPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches between the bottom button panel and the document info panel; exactly one of the
        /// two is visible afterwards. If the caption currently reads TusKapat, the buttons are
        /// hidden, the info panel is shown and the caption becomes EvrakBilgiKapat. The reverse
        /// click restores both.
        /// </summary>
        private void metroTusKapat_Click(object sender, EventArgs e)
        {

            bool open = metroTusKapat.Text == Resources.Ekran_AnaEkran_TusKapat;
            panelMenuAlt.Visible = !open;
            panelEvrakBilgi.Visible = !panelMenuAlt.Visible;
            if (!open)
                metroTusKapat.Text = Resources.Ekran_AnaEkran_TusKapat;
            else
                metroTusKapat.Text = Resources.Ekran_AnaEkran_EvrakBilgiKapat;
        }

        private void metroLabel3_VisibleChanged(object sender, EventArgs e)
        {
            // The balance and last-collection labels follow metroLabel3, so hiding it in Load
            // hides the whole group.
            metroSonTahsilatTutar.Visible = metroLabel3.Visible;
            metroSonTahsilatTarih.Visible = metroLabel3.Visible;
            metroLabel7.Visible = metroLabel3.Visible;
            metroLabel2.Visible = metroLabel3.Visible;
            metroLabel9.Visible = metroLabel3.Visible;
            metroSonTahsilatBakiye.Visible = metroLabel3.Visible;
            metroBakiye.Visible = metroLabel3.Visible;
        }

        private void senetler_Click(object sender, EventArgs e)
        {
            if (AddonService.CekSenetView != null)
            {
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster() { CekSenetTuru = ECekSenetTuru.Senet });
            }
        }

        private void metroButton14_Click_1(object sender, EventArgs e)
        {
            // The on-screen Enter button calls ProTextBoxEnter directly when the product text box
            // has focus. Otherwise it sends an Enter key to whichever control has focus.
            if (proTextBox1.ProText.Focused)
            {
                SelectedBasket.ProTextBoxEnter();
            }
            else
            {
                SendKeys.Send("{ENTER}");
            }
        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control a = (System.Windows.Forms.Control)sender;
            // The button's text is wrapped in braces, so it must be a SendKeys key name such as
            // TAB, or a single character. The UI thread then waits 150 ms.
            SendKeys.Send("{" + a.Text.ToString() + "}");
            Thread.Sleep(150);
        }

        private void metroButton18_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{BS}");
        }

        private void personelGunSonu_Click(object sender, EventArgs e)
        {
            if (AppServices.SimpleReportModule != null)
            {
                // The start and end dates are both the current moment; the report is of the sales
                // type.
                AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery()
                {
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now,
                    ReportType = EReportType.Satis
                });
            }
        }
        #region Araçlar Sub Menu

        /// <summary>
        /// These Tools items replay Alt+letter combinations through ProText_KeyUp, so the actual
        /// actions live in that handler: Alt+A, Alt+R, Alt+K, Alt+Q and Alt+E.
        /// </summary>
        private void aNALİZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.A | Keys.Alt);
            ProText_KeyUp(this, key);
        }

        private void dÖVİZKURLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.R | Keys.Alt);
            ProText_KeyUp(this, key);
        }

        private void kDVEKLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.K | Keys.Alt);
            ProText_KeyUp(this, key);
        }

        private void kDVAYIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.Q | Keys.Alt);
            ProText_KeyUp(this, key);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.E | Keys.Alt);
            ProText_KeyUp(this, key);
        }
        #endregion

        private void temassizKartaYazTool_Click(object sender, EventArgs e)
        {
            if (AddonService.TemassizKartModule != null)
            {
                // The card is written only when the basket has a non-empty customer code;
                // otherwise the user is asked to pick a customer. Whether the write succeeded
                // decides which message is shown.
                if (SelectedBasket.GetCustomerCode != null && SelectedBasket.GetCustomerCode.Length > 0)
                {
                    var result = AddonService.TemassizKartModule.WriteData(new QTemassizKartBilgi() { KartData = SelectedBasket.GetCustomerCode });

                    if (!result)
                    {
                        WelroriaMessage.Show(this, "Karta veri yazılamadı.");
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, "Cari seçimi yapmalısınız.");
                }
            }
        }

        private void eFATURAKDVİSTİSNASEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs both a selected product and the e-invoice module. On a successful selection
            // the product's tax is set to 0 and the chosen exemption code is stored. The basket is
            // then recalculated, with totals, through the forced calculation path.
            if (SelectedProduct == null)
                return;
            if(AddonService.EInvoiceOperationModule == null)
                return;
            var result = AddonService.EInvoiceOperationModule.IstisnaListesi();
            if (result.Successful)
            {
                SelectedProduct.Vergi = 0;
                SelectedProduct.IstisnaKodu = result.SeciliIstisnaKodu;
                SelectedBasket.Update(updateTotal: true, forceBasketCalculationProcess: true);
            }
        }

        /// <summary>
        /// The menu item's Tag picks the document filter. For example, "1" lists Satis and
        /// SatisSiparisi, "2" sets only the return flag, and "7" sets only the e-invoice flag. Any
        /// other Tag calls the module with null.
        /// </summary>
        private void IslemlerRaporu2(object sender, EventArgs e)
        {
            if (AppServices.DocumentDetailModule != null)
            {
                QDocumentDetailProperty documentDetailQuery = new QDocumentDetailProperty();
                switch (((ToolStripMenuItem)sender).Tag as string)
                {
                    case "0":
                        documentDetailQuery.DocumentTypes = new List<int>()
                        {
                            (int)DocumentType.AlisSiparisi,
                            (int)DocumentType.Alis,
                            (int)DocumentType.AlisIade
                        };
                        break;
                    case "1":
                        documentDetailQuery.DocumentTypes = new List<int>()
                        {
                            (int)DocumentType.Satis,
                            (int)DocumentType.SatisSiparisi
                        };
                        break;
                    case "2":
                        documentDetailQuery.Iade = true;
                        break;
                    case "3":
                        documentDetailQuery.DocumentType = (int)DocumentType.SatisIrsaliyesi;
                        break;
                    case "4":
                        documentDetailQuery.DocumentType = (int)DocumentType.AlisIrsaliyesi;
                        break;
                    case "5":
                        documentDetailQuery.DocumentType = (int)DocumentType.Alis;
                        break;
                    case "6":
                        documentDetailQuery.DocumentType = (int)DocumentType.DepoAcilisFisi;
                        break;
                    case "7":
                        documentDetailQuery.EInvoiceDocument = true;
                        break;
                    case "8":
                        documentDetailQuery.DocumentTypes = new List<int>()
                        {
                            (int)DocumentType.SatisSiparisi,
                            (int)DocumentType.AlisIade
                        };
                        break;
                    case "9":
                        documentDetailQuery.DocumentType = (int)DocumentType.CikisIrsaliyesi;
                        break;
                    case "10":
                        documentDetailQuery.DocumentType = (int)DocumentType.GirisIrsaliyesi;
                        break;
                    default:
                        documentDetailQuery = null;
                        break;
                }

                var result = AppServices.DocumentDetailModule.OpenModule(documentDetailQuery);

                if (result != null)
                {
                    // The document id that is picked is prefixed with DocumentStartingCharacter
                    // and passed to the same Add used for scanned barcodes.
                    SelectedBasket.Add(string.Concat(AppServices.ParametreService.DocumentStartingCharacter, result.DocumentId));
                }
            }
        }

        #region Vardiya

        private void vARDİYABAŞLATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shift starts only if the user confirms with OK. The call's Basarili flag decides
            // whether the success message or HataMesaj is shown.
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaBaslatiliyor, Resources.PopupBilgi) == System.Windows.Forms.DialogResult.OK)
            {
                var result = VARDIYA.VardiyaBaslat();

                if (result.Basarili)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(this, result.HataMesaj);
                }
            }
        }

        private void vARDİYABİTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the shift follows the same confirm, call and report steps as starting it.
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaKapatiliyor, Resources.PopupBilgi) == System.Windows.Forms.DialogResult.OK)
            {
                var result = VARDIYA.VardiyaKapat();

                if (result.Basarili)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(this, result.HataMesaj);
                }
            }
        }

        private void vARDİYARAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This checks DocumentDetailModule on AddonService, and the query user is built from
            // the logged-in user's store, id, cash register, password and branch. A successful
            // answer with a start date opens the documents from the shift start to 23:59:59 today
            // for this user. For example, a start at 08:00 today gives the range 08:00 to
            // 23:59:59.
            if (AddonService.DocumentDetailModule != null)
            {
                var result = VARDIYA.VardiyaBilgi(new QUser()
                {
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Nakit_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id
                });

                if (result.Basarili)
                {
                    if (result.BaslangicTarihi.HasValue)
                    {
                        AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty()
                        {
                            StartDate = result.BaslangicTarihi.Value,
                            EndDate = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59)),
                            UserId = AppServices.CurrentLoggedInUser.Id
                        });
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_VardiyaTespitEdilemedi);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, result.HataMesaj);
                }
            }
        }

        #endregion

        #region Finamus

        private void gSİSTEMBAKİYESORGULAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the GSistem module, the first payment module opens its payment screen with
            // an amount of 0. If there is no payment module, nothing happens.
            if (AddonService.GSistemModule != null)
            {
                AddonService.GSistemModule.BakiyeSorgulamaEkrani(new QGlobalSistemBakiyeSorgulama()
                {
                    Link = AppServices.ParametreService.GSistemAPIURL
                });
            }
            else
            {
                var payModule = AddonService.PaymentModule.FirstOrDefault();
                if (payModule != null)
                    payModule.OdemeEkrani(new QOdemeEkrani() { Tutar = 0 });
            }
        }

        private void gİDERZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Z report type must be set before F10 is raised so the key handler can read it.
            // MenuOpen marks the call as coming from the menu and is reset afterwards. The
            // purchase, sales and production items follow the same steps.
            MenuOpen = true;
            ZReportFormType = EZReportFormType.GiderListesi;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void aLIMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZReportFormType = EZReportFormType.AlisListesi;
            MenuOpen = true;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void sATIŞZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.SatisListesi;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void üRETİMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.UretimListesi;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        #endregion

        private void pROMOSYONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With the product module present, nothing happens unless a product is selected.
            // Without the module, the user is told it is not installed.
            if (AddonService.ProductModule != null)
            {
                if (SelectedProduct == null)
                    return;
                AddonService.ProductModule.UrunPromosyonEkran(new QUrunPromosyonEkran()
                {
                    ProductId = SelectedProduct.ProductId
                });
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        private void FİYATGÖRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raises the Insert key through the shared key handler, passing the menu item as the
            // sender.
            SaleViewForm_KeyDown(sender, new KeyEventArgs(Keys.Insert));
        }
    }
}
