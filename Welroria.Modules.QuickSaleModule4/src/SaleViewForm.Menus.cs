/*
 * Connects the quick-sale form's menus, buttons and keyboard to its sale basket. Many handlers do
 * no work of their own: they replay a key such as F10 or F12 through SaleViewForm_KeyDown, or an
 * Alt combination through ProText_KeyUp, so the shortcut handlers hold the real behavior. MenuOpen
 * is true, and ZReportFormType holds a report kind, only while some of those replayed calls run.
 * ProcessCmdKey and ProcessKey collect fast keystrokes in _barcode and, on Enter, add the
 * collected code to SelectedBasket. The load handler restores layout and saved state and builds
 * one button per marked price type, while the other handlers open add-on modules only when they
 * are registered and show or hide menu items by permission.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Services.Message;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Business.Data;
using MetroFramework.Controls;
using Welroria.Domain.Model;
using System.Drawing;
using Welroria.Business.Types;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {

        /// <summary>
        /// Used by controls whose Tag holds a key name. KeysConverter turns the Tag text into a
        /// Keys value, so a Tag of "F5" acts exactly as if F5 had been pressed on the form.
        /// </summary>
        private void FClick(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();

            // The Tag must be a key name KeysConverter can parse; the control is passed on as the
            // sender.
            var keyEventArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((Control)sender).Tag.ToString()));

            this.SaleViewForm_KeyDown((Control)sender, keyEventArgs);
        }
        private void OnlineAktifEt(object sender, EventArgs e)
        {
            // Keys.Play is replayed through the shortcut handler, so the action for it lives in
            // SaleViewForm_KeyDown.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Play));
        }

        /// <summary>
        /// The column list is rebuilt each time the menu opens, so it always matches the grid's
        /// current columns and visibility.
        /// </summary>
        private void ContextMenuOpening(object sender, CancelEventArgs e)
        {
            // Clearing first stops items from earlier openings from piling up as duplicates.
            GridVisibleColumns.Items.Clear();

            foreach (DataGridViewColumn col in GridView.Columns)
            {
                ToolStripMenuItem menuitem = new ToolStripMenuItem();
                menuitem.Checked = col.Visible;
                menuitem.Text = col.HeaderText;
                menuitem.Click += ContextMenuClick;
                // The column index is kept in Tag so ContextMenuClick can find the column again.
                menuitem.Tag = col.Index;
                GridVisibleColumns.Items.Add(menuitem);
            }
        }

        private void ContextMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // The check mark still shows the column's state from when the menu was built, so its
            // inverse flips the column: a visible (checked) column is hidden and a hidden one is
            // shown.
            GridView.Columns[(int)item.Tag].Visible = !item.Checked;
        }

        private void yazdirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Printing is the F12 shortcut, replayed here.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F12));
            
        }

        private void satırİndirimToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // With no rows there is nothing to edit and the click does nothing. Otherwise it
            // always targets the first row's Indirim cell, whichever row is selected.
            if (GridView.Rows.Count > 0)
            {
                GridView.CurrentCell = GridView.Rows[0].Cells["Indirim"];
                // BeginEdit(true) opens the cell editor with its whole content selected, so typing
                // replaces the old discount.
                GridView.BeginEdit(true);
            }
        }

        private void toplamİndirimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The raw text of TextBox is passed unchanged; any parsing or checking happens in
            // ApplyDiscount.
            SelectedBasket.ApplyDiscount(TextBox.Text);
        }

        private void Status_Click(object sender, EventArgs e)
        {

        }

        private void SaleViewForm_Load(object sender, EventArgs e)
        {

            // When the form was opened with a query that carries a technical-service id, the id is
            // copied onto the first basket and saved through ApplyChanges. This assumes basketList
            // already holds at least one basket.
            if (QuickSaleQuery != null)
            {
                if (QuickSaleQuery.TeknikServis_Guid.HasValue)
                {
                    basketList[0].TeknikServis_Guid = QuickSaleQuery.TeknikServis_Guid;
                    basketList[0].ApplyChanges();
                }
            }
            this.proTextBox1.ProText.Focus();

            // The tab handler is attached here, after the constructor, so tab changes made during
            // setup don't trigger it.
            this.metroAlisverisTab.SelectedIndexChanged += TabMouseClick;

            // Zero or a negative value means no saved splitter position, and the designer value is
            // kept.
            if (LocalSettings.QuickSalesModuleSearchDistance > 0)
                this.splitContainer1.SplitterDistance = LocalSettings.QuickSalesModuleSearchDistance;

            // When the scale quantity box is hidden, the document series panel is brought forward.
            // Otherwise the quantity box gets focus briefly before focus returns to the search
            // text box.
            if (!proScaleBox1.metroMiktar.Visible)
                this.metroEvrakSeriSiraPanel.BringToFront();
            else
            {
                proScaleBox1.metroMiktar.Focus();
                this.proTextBox1.ProText.Focus();
            }


            // A temporary document is loaded into the basket first, so the product count read next
            // reflects any restored lines.
            SelectedBasket.DocumentTempLoad();
            AlışverişAktif = SelectedBasket.Urunler.Count > 0;

            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                // Numbers 2 through 14 are checked for files named like "3-" followed by the form
                // name and ".txt" in DataPath. F10 is replayed once for each file found, so three
                // saved files mean three F10 presses.
                for (int item = 2; item < 15; item++)
                {
                    if (System.IO.File.Exists(LocalSettings.DataPath + @"\" + item.ToString() + "-" + this.Name + ".txt"))
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                }
            }
            // Only price type names containing "!" get a button. The full name goes into Tag, and
            // the text shown has every "!" removed, so a name "Retail!" shows as "Retail" but
            // keeps "Retail!" in Tag.
            foreach (string fiyat in FIYAT_TIPLERI.GetNames.Where(name =>
           {
               return name.Contains("!");
           }).ToList())
            {
                MetroButton metroButton1 = new MetroButton();
                metroButton1.AccessibleName = "NULL";
                metroButton1.BackColor = Color.White;
                metroButton1.ForeColor = Color.Black;
                metroButton1.FontSizeW = 0F;
                metroButton1.Location = new Point(3, 3);
                metroButton1.Size = new Size(69, 66);
                metroButton1.TabIndex = 6;
                metroButton1.TabStop = false;
                metroButton1.Tag = fiyat;
                metroButton1.Text = fiyat.Replace("!", "");
                metroButton1.UseCustomBackColor = true;
                metroButton1.UseCustomForeColor = true;
                metroButton1.UseSelectable = true;
                metroButton1.Click += FiyatListeSecildi;
                flowLayoutPanel1.Controls.Add(metroButton1);
            }
        }

        /// <summary>
        /// Applies the clicked price type to every product line of the selected basket, and does
        /// nothing when no basket is selected.
        /// </summary>
        private void FiyatListeSecildi(object sender, EventArgs e)
        {

            if (SelectedBasket == null) return;

            MetroButton btn = (MetroButton)sender;

            SelectedBasket.Urunler.ForEach(urun =>
             {
                 // The full Tag name, including its "!", is stored in FiyatAdi, not the shorter
                 // text shown on the button.
                 urun.FiyatAdi = btn.Tag.ToString();
             });
        }

        /// <summary>
        /// Adds the button's value to the amount already typed in the search box, like a quick cash
        /// button.
        /// </summary>
        private void moneyButton5_Click(object sender, EventArgs e)
        {
            double value = 0;
            // The amount suffix is removed before parsing. If the text still doesn't parse,
            // TryParse leaves value at 0, so the button's value simply replaces it.
            double.TryParse(proTextBox1.ProText.Text.Replace(AppServices.ParametreService.AmountBrackets, string.Empty), out value);
            value += Convert.ToDouble(((Button)sender).Text);
            // For example, "40" plus a button "10" gives 50, written with "N0" (culture group
            // separators and no decimals) and followed by the suffix again.
            proTextBox1.ProText.Text = (value.ToString("N0") + AppServices.ParametreService.AmountBrackets);
            proTextBox1.ProText.Focus();
            // This places the caret at the end of the text so further typing goes after the
            // amount.
            proTextBox1.ProText.Select(proTextBox1.ProText.Text.Length, 1);
        }

        private void metroButton14_Click(object sender, EventArgs e)
        {
            // Works as an on-screen key: the button's text is typed into the focused control.
            // SendKeys gives special meaning to characters such as +, ^, %, ~, braces and
            // parentheses.
            SendKeys.SendWait(((Control)sender).Text);
        }

        private void metroButton14_Click_1(object sender, EventArgs e)
        {
            // When the search box has focus, the basket's Enter handling is called directly.
            // Otherwise a real Enter keystroke is sent to whatever control has focus.
            if (proTextBox1.ProText.Focused)
                SelectedBasket.ProTextBoxEnter();
            else
                SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// Locks the sale screen behind a fresh login. The customer screen is told about the lock
        /// before the login dialog opens.
        /// </summary>
        private void lockImage_Click(object sender, EventArgs e)
        {
            SelectedBasket.documentStatus = DocumentStatus.Lock;
           SelectedBasket.SendCustomerScreen();


            AddonService.LoginView.Login(new QLoginQuery
            {
                Company = LocalSettings.EnabledCompany.CompanyName,
                Branch = AppServices.AktifSube.Sube_Adi
            });



            // If nobody is logged in after the dialog, the form sets Closing and closes instead of
            // unlocking.
            if (!(AppServices.LoggedUser))
            {
                Closing = true;
                base.Close();
                return;
            }
            // Permission is applied again because the user who logged back in may have different
            // rights.
            this.Permission();

            // The status goes back to Process when products are in the basket and to Empty
            // otherwise, and the customer screen is updated once more.
            if (SelectedBasket.Urunler.Count > 0)
            {
                SelectedBasket.documentStatus = DocumentStatus.Process;
            }
            else
            {
                SelectedBasket.documentStatus = DocumentStatus.Empty;
            }
            SelectedBasket.SendCustomerScreen();
        }

        /// <summary>
        /// Filters keys at form level before the focused control sees them. Nothing is done here
        /// while the search box or the grid has focus, so their own key handling runs.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (proTextBox1.ProText.Focused || GridView.Focused)
                return false;

            // Masking with KeyCode removes modifiers, so Shift+F5 still yields "F5". A lone letter
            // F gives "F", which fails the length test and is not treated as a function key.
            string key = (keyData & Keys.KeyCode).ToString();

            // && binds tighter than ||: any F-key or an unmodified Escape goes to the shortcut
            // handler and is marked handled.
            if ((key[0]) == 'F' && key.Length > 1 || keyData == Keys.Escape)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            else
            {
                // Every other key feeds the barcode buffer. Only for Enter does ProcessKey's
                // result decide whether the key is consumed; other keys continue to normal
                // processing.
                var result = ProcessKey(keyData);
                if (keyData == Keys.Return)
                    return result;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Tells scanner input from typing by timing. Keys arriving within
        /// BarkodAlgilamaMilliSeconds of each other build up in _barcode, and Enter submits the
        /// collected code.
        /// </summary>
        private Boolean ProcessKey(Keys key)
        {

            if (this.proTextBox1.ProText.Focused)
                return false;

            // A gap longer than the limit means a new sequence, so the old buffer is thrown away.
            // With a limit of 50 ms, keys 30 ms apart stay in one code, while a key 200 ms after
            // the last starts fresh.
            if ((DateTime.Now - _lastKeystroke).TotalMilliseconds > AppServices.ParametreService.BarkodAlgilamaMilliSeconds)
            {
                _barcode = string.Empty;
            }

            _barcode += Translate.KeysToString(null, key);
            _lastKeystroke = DateTime.Now;

            // The Enter key itself adds a "\r" to the buffer, so the length test skips it: "7\r"
            // counts as one character and is ignored, while "12\r" is submitted.
            if (key == Keys.Return && _barcode.Replace("\r", "").Length > 1)
            {
                // With the grid focused, buffers shorter than six characters (including the "\r")
                // are left to the grid, so short entries such as "123\r" are not treated as
                // barcodes. The buffer is not cleared here.
                if (this.GridView.Focused && _barcode.Length < 6)
                    return false;

                string scannedCode = new string(_barcode.ToArray());
                string barcode = scannedCode.Replace("\r", "");

                // The same code is given to DisableQuantity before Add.
                SelectedBasket.DisableQuantity = barcode;
                SelectedBasket.Add(barcode);
                // After an add, any scale box is reset so its weight or quantity is not reused for
                // the next item.
                if (SelectedBasket.Controller.ScaleBoxControl != null)
                    SelectedBasket.Controller.ScaleBoxControl.Reset();

                // The buffer is cleared after a successful submit, so the next scan starts empty.
                _barcode = String.Empty;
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
            // The report view is opened only when that add-on is registered.
            if (AddonService.CustomerReportZView != null) AddonService.CustomerReportZView.OpenModule();
        }
        /// <summary>
        /// Same as FClick for menu items, but MenuOpen is true and ZReportFormType is null while
        /// the replayed key runs, so the handler sees no report kind left over from an earlier
        /// click.
        /// </summary>
        private void MenuFClick(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = null;
            KeysConverter converter = new KeysConverter();

            var keyEventArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));

            this.SaleViewForm_KeyDown(this, keyEventArgs);
            MenuOpen = false;
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than the arrows or a bare Alt sends focus back to the search box, so
            // typing while the grid has focus goes to the search field.
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Up && e.KeyData != Keys.Right && e.KeyData != Keys.Left && e.KeyData != Keys.Alt)
                proTextBox1.ProText.Focus();
        }

        private void GridClick(object sender, EventArgs e)
        {
            this.proTextBox1.ProText.Focus();
        }


        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Visibility is worked out again each time the menu opens, from the registered add-ons and
        /// the current user's permissions.
        /// </summary>
        private void contextOtherMenu_Opening(object sender, CancelEventArgs e)
        {
            fİYATLİSTELERİToolStripMenuItem.Visible = AddonService.PriceListView != null && PermissionService.FiyatListeYonetim.Value.Incele;
            rAPORToolStripMenuItem1.Visible = AppServices.SimpleReportModule != null && (PermissionService.GunsonuYonetimi.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin);
            yAZARKASAToolStripMenuItem.Visible = AppServices.TaxPOSService != null;
            bARKODBASMAToolStripMenuItem.Visible = AddonService.BarcodeModule != null && PermissionService.BarkodYazdirmaYetkisi;
            tERAZİGÖNDERToolStripMenuItem.Visible = AddonService.ScaleModule != null && PermissionService.UrunYonetim.Value.Incele;
            UrunGirisCikisRaporuToolMenu.Visible = AddonService.ProductReportView != null && PermissionService.UrunAnalizRaporYonetim.Value.Incele;
            tEMİZLEToolStripMenuItem.Visible = true;

            MinimumStokRaporuTool.Visible = AddonService.MinimumStockReportView != null && PermissionService.MinimumStokRaporYonetim.Value.Incele;

            // The Z report item is only added or removed when there is no cash register POS, no
            // tax POS service and the user has the add right. Otherwise the menu keeps whatever
            // state it already has.
            if (AppServices.CashRegisterPOSEnabled == false && AppServices.TaxPOSService == null && PermissionService.YazarkasaYonetim.Value.Ekle)
            {
                if (AppServices.ParametreService.ZReportLastDayTransfer == true)
                {
                    // When inserted, it goes just before the last item of the menu.
                    contextOtherMenu.Items.Insert(contextOtherMenu.Items.Count - 1, this.zRAPORUToolStripMenuItem);
                }
                else
                {
                    contextOtherMenu.Items.Remove(this.zRAPORUToolStripMenuItem);
                }
            }

            UrunZRapor.Visible = AddonService.ProductReportZView != null && PermissionService.ZRaporYonetim.Value.Incele;
            // The reports parent item shows if at least one of the report permissions, or the own
            // end-of-day setting, allows it.
            this.rAPORLARToolStripMenuItem.Visible = PermissionService.ZRaporYonetim.Value.Incele || PermissionService.MinimumStokRaporYonetim.Value.Incele || PermissionService.GunsonuYonetimi.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin || PermissionService.UrunAnalizRaporYonetim.Value.Incele;

        }

        private void metroEvrakSeri_Click(object sender, EventArgs e)
        {

        }
        private void metroCustomerName_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void sORUMLULUKMERKEZIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.SorumlulukMerkeziView != null)
            {
                // GetCustomerId is -1 when no customer is chosen, which is sent as a null Cari_Id.
                var sorumlulukMerkezi = AddonService.SorumlulukMerkeziView.Show(new QSorumlulukMerkeziQuery { Cari_Id = SelectedBasket.GetCustomerId != -1 ? (int?)SelectedBasket.GetCustomerId : null });

                // The chosen centre is stored only on the selected product line. If the dialog
                // returns nothing or no line is selected, nothing changes.
                if (sorumlulukMerkezi != null && SelectedProduct != null)
                    SelectedProduct.SorumlulukMerkeziId = sorumlulukMerkezi.Id;
            }
        }

        private void çEKLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the list filtered to the Cek kind, while senetler_Click shows the Senet kind.
            if (AddonService.CekSenetView != null)
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster
                {
                    CekSenetTuru = ECekSenetTuru.Cek
                });
        }

        private void sAYAÇRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CounterReportView != null)
                AddonService.CounterReportView.Show();
        }

        private void metroFiyat_Click(object sender, EventArgs e)
        {

        }

        private void metroBilgi_TextChanged(object sender, EventArgs e)
        {
            // The info box is 32 pixels high while it has text and collapses to zero height when
            // the text is empty; its width is kept.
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
            // Double-clicking the totals replays F1.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        private void metroAlisverisTab_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the basket tabs replays F10, the same key used when saved state is
            // found at load.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
        }

        private void toolSerino_Click(object sender, EventArgs e)
        {
            // Finds the selected line's position in the basket's product list and calls
            // SetSerialTracking on that entry. This assumes the selected product is an item of
            // that list.
            if (SelectedProduct != null)
            {
                var index = SelectedBasket.Urunler.IndexOf(SelectedProduct);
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

            // The serial-number tool follows the clicked product's SerialTracking flag, and the
            // form is repainted only when the visibility actually changes.
            if (SelectedProduct.SerialTracking != toolSerino.Visible)
            {
                toolSerino.Visible = SelectedProduct.SerialTracking;
                this.Refresh();
            }
        }

        private void metroPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void metroTusKapat_Click(object sender, EventArgs e)
        {

        }

        private void metroLabel3_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void senetler_Click(object sender, EventArgs e)
        {
            if (AddonService.CekSenetView != null)
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster
                {
                    CekSenetTuru = ECekSenetTuru.Senet
                });
        }

        /// <summary>
        /// Braces make SendKeys treat the text as a key name, such as {ENTER}, or as a literal
        /// character. The 150 ms sleep blocks the UI thread after each press.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            var button = ((Control)sender);
            SendKeys.Send("{" + button.Text.ToString() + "}");
            Thread.Sleep(150);
        }

        private void metroButton18_Click(object sender, EventArgs e)
        {
            // {BS} is the SendKeys name for Backspace.
            SendKeys.Send("{BS}");
        }

        private void personelGunSonu_Click(object sender, EventArgs e)
        {
            // Start and end are both the current moment, so the end-of-day report covers today
            // only.
            if (AppServices.SimpleReportModule != null)
                AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery
                {
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now,
                    ReportType=EReportType.gunsontarihi
                });
        }

        /// <summary>
        /// Each of these menu items replays an Alt shortcut through the search box's key-up
        /// handler, so the action is defined there: Alt+A here, then Alt+R, Alt+K, Alt+Q and Alt+E.
        /// </summary>
        private void aNALİZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs ex = new KeyEventArgs(Keys.Alt | Keys.A);
            ProText_KeyUp(this, ex);
        }

        private void dÖVİZKURLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs ex = new KeyEventArgs(Keys.Alt | Keys.R);
            ProText_KeyUp(this, ex);
        }

        private void kDVEKLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs ex = new KeyEventArgs(Keys.Alt | Keys.K);
            ProText_KeyUp(this, ex);
        }

        private void kDVAYIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyEventArgs ex = new KeyEventArgs(Keys.Alt | Keys.Q);
            ProText_KeyUp(this, ex);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            KeyEventArgs ex = new KeyEventArgs(Keys.Alt | Keys.E);
            ProText_KeyUp(this, ex);
        }

        private void toolEvrakAktar_Click(object sender, EventArgs e)
        {
            if (SelectedBasket == null) return;
            // "_TU" goes through the same Add path as a scanned code, so the basket handles it as
            // a special code.
            SelectedBasket.Add("_TU");
        }

        private void temassizKartaYazTool_Click(object sender, EventArgs e)
        {
            if (AddonService.TemassizKartModule == null)
                return;

            // A customer with a non-empty code must be chosen first; that code is what gets
            // written to the card.
            if (SelectedBasket.GetCustomerCode != null && SelectedBasket.GetCustomerCode.Length > 0)
            {
                // A false result from WriteData is shown as an error and stops before the success
                // message.
                if (!AddonService.TemassizKartModule.WriteData(new QTemassizKartBilgi { KartData = SelectedBasket.GetCustomerCode }))
                {
                    WelroriaMessage.Show(this, "Karta veri yazılamadı.");
                    return;
                }

                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                return;
            }

            WelroriaMessage.Show(this, "Cari seçimi yapmalısınız.");
        }

        private void eFATURAKDVİSTİSNASEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedProduct == null)
                return;

            if (AddonService.EInvoiceOperationModule == null)
                return;

            // The exception list is shown first; only a successful choice changes the line.
            var result = AddonService.EInvoiceOperationModule.IstisnaListesi();

            if (result.Successful)
            {
                // An exempt line gets zero tax along with the chosen exception code, and the
                // basket is then updated with both flags set.
                SelectedProduct.Vergi = 0;
                SelectedProduct.IstisnaKodu = result.SeciliIstisnaKodu;
                SelectedBasket.Update(true, true);
            }

        }

        private void IslemlerRaporu2(object sender, EventArgs e)
        {
            if (AppServices.DocumentDetailModule != null)
            {


                QDocumentDetailProperty prop = new QDocumentDetailProperty();
                // The menu item's Tag selects the filter: Tags "0" through "12" set a list of
                // document types, a single type, the return flag or the e-invoice flag. Any other
                // Tag, or a missing one, passes a null filter.
                switch (((ToolStripMenuItem)sender).Tag as string)
                {
                    case "0":
                        prop.DocumentTypes = new List<int> { 0, 13, 2 };
                        break;
                    case "1":
                        prop.DocumentTypes = new List<int> { 1, 7 };
                        break;
                    case "2":
                        prop.Iade = true;
                        break;
                    case "3":
                        prop.DocumentType = 9;
                        break;
                    case "4":
                        prop.DocumentType = 14;
                        break;
                    case "5":
                        prop.DocumentType = 13;
                        break;
                    case "6":
                        prop.DocumentType = 6;
                        break;
                    case "7":
                        prop.EInvoiceDocument = true;
                        break;
                    case "8":
                        prop.DocumentTypes = new List<int> { 7, 2 };
                        break;
                    case "9":
                        prop.DocumentType = 5;
                        break;
                    case "10":
                        prop.DocumentType = 8;
                        break;
                    case "11":
                        prop.DocumentType = 3;
                        break;
                    case "12":
                        prop.DocumentType = 4;
                        break;
                    default:
                        prop = null;
                        break;
                }


                var result = AppServices.DocumentDetailModule.OpenModule(prop);

                // A document picked in the module is loaded into the basket by adding its id
                // behind DocumentStartingCharacter, through the same Add path used for scanned
                // codes.
                if (result != null)
                    SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + result.DocumentId);

            }
        }

        private void vARDİYABAŞLATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shift is started only after the user confirms. On failure, the error text from
            // the result is shown.
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaBaslatiliyor, Resources.PopupBilgi) == DialogResult.OK)
            {
                RVardiyaBaslat result = VARDIYA.VardiyaBaslat();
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
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaKapatiliyor, Resources.PopupBilgi) == DialogResult.OK)
            {
                // Closing the shift returns the same result type as starting it and is reported
                // the same way.
                RVardiyaBaslat result = VARDIYA.VardiyaKapat();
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
            if (AddonService.DocumentDetailModule != null)
            {
                // The logged-in user's data is copied into a QUser; the cash box id goes into
                // Nakit_Kasa_Id.
                var query = VARDIYA.VardiyaBilgi(new QUser
                {
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Nakit_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id
                });


                if (query.Basarili)
                {
                    // Without a known start time no range can be built, so an error is shown
                    // instead.
                    if (query.BaslangicTarihi != null)
                    {
                        AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                        {
                            StartDate = query.BaslangicTarihi.Value,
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
                    WelroriaMessage.Show(this, query.HataMesaj);

                }
            }
        }

        private void gSİSTEMBAKİYESORGULAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The G system balance screen is used when that module exists. Otherwise the first
            // registered payment module, if any, opens its payment screen with a zero amount.
            if (AddonService.GSistemModule != null)
            {
                AddonService.GSistemModule.BakiyeSorgulamaEkrani(new QGlobalSistemBakiyeSorgulama
                {
                    Link = AppServices.ParametreService.GSistemAPIURL
                });
            }
            else
            {
                var module = AddonService.PaymentModule.FirstOrDefault();
                if (module != null)
                {
                    module.OdemeEkrani(new QOdemeEkrani { Tutar = 0 });
                }
            }
        }


        /// <summary>
        /// Each Z report item sets its report kind and MenuOpen, replays F10, then clears MenuOpen.
        /// ZReportFormType is left set until the next menu action changes it.
        /// </summary>
        private void gİDERZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.ExpenseZReport;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void aLIMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here the report kind is set before MenuOpen, but both are in place before F10 is
            // replayed, so the order doesn't matter.
            ZReportFormType = EZReportFormType.PurchaseZReport;
            MenuOpen = true;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void sATIŞZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.SalesZReport;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }

        private void üRETİMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.ProductionZReport;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }
    }
}
