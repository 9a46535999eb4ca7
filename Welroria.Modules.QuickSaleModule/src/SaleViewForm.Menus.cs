/*
 * Partial of the quick-sale form that holds its menu, button, tab and key handlers. Most handlers
 * do not act on their own: they build a KeyEventArgs and pass it to SaleViewForm_KeyDown or
 * ProText_KeyUp, so one key handler decides what F-keys, Escape and Alt shortcuts do, whether they
 * come from the keyboard, a button or a menu. ProcessCmdKey and ProcessKey sit in front of normal
 * key routing and gather fast keystrokes into a barcode, which is sent to the selected basket when
 * Enter arrives. The other handlers switch menu items and panels on or off from addon
 * availability, permissions and local settings, or open addon modules and put their results back
 * into SelectedBasket.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.ScaleModule;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.DateControl;
using Welroria.Controls.NumbericKeysUI;
using Welroria.Controls.ShortcutsControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.SYNC.Domain;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        /// <summary>
        /// Shared handler for buttons whose Tag holds a key name that KeysConverter can parse. The
        /// parsed key is replayed through SaleViewForm_KeyDown, with the button as sender, so a
        /// click acts exactly like pressing that key. A Tag that is null or cannot be parsed throws
        /// here.
        /// </summary>
        private void FClick(object sender, EventArgs e)
        {
            KeysConverter keysConverter = new KeysConverter();
            KeyEventArgs keyEventArgs = new KeyEventArgs((Keys)keysConverter.ConvertFromString(((Control)sender).Tag.ToString()));
            SaleViewForm_KeyDown((Control)sender, keyEventArgs);
        }

        /// <summary>
        /// Forwards Keys.Play to the form's key handler, which decides what that key does.
        /// </summary>
        private void OnlineAktifEt(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Play));
        }

        /// <summary>
        /// Rebuilds the column menu each time it opens, so it always matches the grid's current
        /// columns and their visibility. Each item is ticked when its column is visible, and its
        /// Tag holds the column index, which ContextMenuClick reads back.
        /// </summary>
        private void ContextMenuOpening(object sender, CancelEventArgs e)
        {
            GridVisibleColumns.Items.Clear();
            foreach (DataGridViewColumn item in GridView.Columns)
            {
                ToolStripMenuItem toolMenu = new ToolStripMenuItem();
                toolMenu.Checked = item.Visible;
                toolMenu.Text = item.HeaderText;
                toolMenu.Click += ContextMenuClick;
                toolMenu.Tag = item.Index;
                GridVisibleColumns.Items.Add(toolMenu);
            }
        }

        /// <summary>
        /// Reads the column index from the item's Tag and sets the column to the opposite of the
        /// item's tick. The tick was taken from the column when the menu was built, so a ticked
        /// item hides its column and an unticked one shows it. ContextMenuOpening rebuilds the menu
        /// on its next opening.
        /// </summary>
        private void ContextMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem toolMenu = (ToolStripMenuItem)sender;
            GridView.Columns[(int)toolMenu.Tag].Visible = !toolMenu.Checked;
        }

        /// <summary>
        /// Printing from the menu goes through the same path as the F12 key.
        /// </summary>
        private void yazdirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F12));
        }

        /// <summary>
        /// Puts the first row's "Indirim" cell into edit mode so a line discount can be typed at
        /// once. With no rows it does nothing, since Rows[0] would throw.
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
        /// Sends the raw text of TextBox to the basket as a discount for the whole document.
        /// Parsing and checking the text are left to ApplyDiscount.
        /// </summary>
        private void toplamİndirimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectedBasket.ApplyDiscount(TextBox.Text);
        }

        private void Status_Click(object sender, EventArgs e)
        {
            BilgiKlavyeAktif = !BilgiKlavyeAktif;
        }

        /// <summary>
        /// Runs once when the form loads and prepares the first basket, the layout and any saved
        /// baskets. A QuickSaleQuery passed in can tie basketList[0] to a technical-service record
        /// and, when Iade is set, apply its document type before any product is added.
        /// </summary>
        private void SaleViewForm_Load(object sender, EventArgs e)
        {
            if (QuickSaleQuery != null)
            {
                if (QuickSaleQuery.TeknikServis_Guid != null)
                {
                    basketList[0].TeknikServis_Guid = QuickSaleQuery.TeknikServis_Guid;
                    basketList[0].ApplyChanges();
                }

                if (QuickSaleQuery.Iade)
                {
                    basketList[0].ApplyDocumentType();
                }
            }

            // Marks the basket as active and shows the shortcut keyboard when the parameter keeps
            // it open all the time. Status_Click flips the same flag later.
            SepetAktif = true;
            BilgiKlavyeAktif = AppServices.ParametreService.HizliTuslarSurekliAcik;

            proTextBox1.ProText.Focus();

            metroAlisverisTab.SelectedIndexChanged += TabMouseClick;

            // Splitter distances are restored only when a positive value was saved. Zero or less
            // keeps the designer layout.
            if (LocalSettings.QuickSalesModuleShortcutsDistance > 0)
            {
                _splitSepet.SplitterDistance = LocalSettings.QuickSalesModuleShortcutsDistance;
            }

            if (LocalSettings.QuickSalesModuleSearchDistance > 0)
            {
                splitContainer1.SplitterDistance = LocalSettings.QuickSalesModuleSearchDistance;
            }

            // When the scale quantity box is visible it takes the place of the document series
            // panel. Focus passes through metroMiktar and ends on the search text box, so typing
            // and scanning go to proTextBox1.
            if (!proScaleBox1.metroMiktar.Visible)
            {
                metroEvrakSeriSiraPanel.BringToFront();
            }
            else
            {
                metroEvrakSeriSiraPanel.Visible = false;
                metroEvrakSeriSiraPanel.SendToBack();

                proScaleBox1.BringToFront();
                proScaleBox1.metroMiktar.Focus();
                proTextBox1.ProText.Focus();
            }

            // Hiding metroLabel3 raises metroLabel3_VisibleChanged when this changes its
            // visibility, and that handler hides the last-collection and balance labels along with
            // it.
            metroLabel3.Visible = false;

            // The basket saved earlier is loaded before AlışverişAktif is set, so the flag
            // reflects the products that were brought back.
            SelectedBasket.DocumentTempLoad();

            AlışverişAktif = SelectedBasket.Urunler.Count > 0;

            // Reopens extra baskets kept in memory. Files in DataPath that end in ".txt" and
            // contain "-" are read by the number before the first "-", and the highest one sets
            // the upper limit. Numbers run from 2, and for each one that has a file "i-Name.txt"
            // the F10 action runs once. Example: with files "1-X.txt" and "3-X.txt" and a form
            // Name of "X", sonSira is 3, the loop tries 2 and 3, and F10 fires once, for 3. With
            // no matching files sonSira is 0 and the loop does not run.
            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                var dosyalar = Directory.GetFiles(LocalSettings.DataPath + "\\").ToList().Where(x => x.EndsWith(".txt")).ToList();
                dosyalar = dosyalar.Where(a => a.Contains("-")).ToList();
                int sonSira = dosyalar.Select(a => Translate.ToInt(Path.GetFileName(a).Split('-')[0])).OrderByDescending(a => a).ToList().FirstOrDefault();
                for (int i = 2; i < sonSira + 1; i++)
                {
                    if (File.Exists(LocalSettings.DataPath + "\\" + i + "-" + Name + ".txt"))
                    {
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                    }
                }
            }

            // On screens shorter than 1024 pixels the close button's text is aligned to the top so
            // it stays readable.
            if (Size.Height < 1024)
            {
                metroTusKapat.TextAlign = ContentAlignment.TopCenter;
            }

            // On non-touch setups the on-screen key panel is switched over at once by running its
            // toggle handler, which swaps it for the document info panel.
            if(!LocalSettings.TouchScreen)
            {
                metroTusKapat_Click(this, null);
            }
        }

        /// <summary>
        /// Quick amount buttons add their face value to the amount already typed. The
        /// AmountBrackets suffix is removed before parsing, and text that does not parse counts as
        /// 0. Example: text "20" plus the suffix and a button "50" give 70, written with "N0" (no
        /// decimals, culture group separators) and the suffix added back. The caret is then put at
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

        private void metroButton14_Click(object sender, EventArgs e)
        {
            // Types the button's caption into the focused control and waits until it has been
            // processed.
            SendKeys.SendWait(((Control)sender).Text);
        }

        /// <summary>
        /// Locks the screen: the customer display is told the document is locked, and the login
        /// view is shown for the same company and branch. When no user is logged in afterwards, the
        /// form sets Closing and closes. Otherwise permissions are applied again for the user who
        /// logged in, and the display goes back to Sale, or to Null when the basket is empty.
        /// </summary>
        private void lockImage_Click(object sender, EventArgs e)
        {
            SelectedBasket.documentStatus = DocumentStatus.LockScreen;
            SelectedBasket.SendCustomerScreen();

            AddonService.LoginView.Login(new QLoginQuery { Company = LocalSettings.EnabledCompany.CompanyName, Branch = AppServices.AktifSube.Sube_Adi });
            if (!AppServices.LoggedUser)
            {
                Closing = true;
                Close();
                return;
            }
            Permission();

            if (SelectedBasket.Urunler.Count > 0)
                SelectedBasket.documentStatus = DocumentStatus.Sale;
            else
                SelectedBasket.documentStatus = DocumentStatus.Null;

            SelectedBasket.SendCustomerScreen();
        }

        /// <summary>
        /// Sees keys before the focused control does. While the form is disabled every key is
        /// swallowed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Enabled)
            {
                return true;
            }

            // The key value is cast to a char for the test below. Keys that pass it, Escape among
            // them, go to SaleViewForm_KeyDown and are marked handled, so the focused control
            // never receives them.
            string keyChr = ((char)keyData).ToString();
            if ((keyChr[0] == 'F' && keyChr.Length > 1 || keyData == Keys.Escape))
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            else
            {
                // All other keys pass through barcode collection first. For Enter, ProcessKey's
                // result is returned, so an Enter that ends a barcode is consumed and any other
                // Enter is left to the control. Other keys go on to normal routing.
                bool keyHandled = ProcessKey(keyData);

                if (FocusWorkflows.KeyEnter(keyData))
                {
                    return keyHandled;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Tells scanner input from typing by timing. If more time has passed since the last key
        /// than BarkodAlgilamaMilliSeconds, the buffer starts over, so only keys that arrive close
        /// together add up. Example: with a limit of 50 ms, keys 10 ms apart make up one code, and
        /// a 200 ms pause empties the buffer before the next key is added.
        /// </summary>
        private bool ProcessKey(Keys key)
        {
            TimeSpan elapsed = DateTime.Now - _lastKeystroke;
            if (elapsed.TotalMilliseconds > AppServices.ParametreService.BarkodAlgilamaMilliSeconds)
            {
                _barcode = string.Empty;
            }

            _barcode += Translate.KeysToString(key: key);

            _lastKeystroke = DateTime.Now;

            // Enter ends a code once GetBarcodeLength reports more than 1. The beep plays in every
            // case, even when the text box or the grid is left to handle the key.
            if (FocusWorkflows.KeyEnter(key) && Translate.GetBarcodeLength(_barcode) > 1)
            {
                PlayTada();

                // When the search text box has focus, false lets the box's own Enter handling deal
                // with the text.
                if (proTextBox1.ProText.Focused)
                {
                    return false;
                }

                // When the grid has focus, buffers shorter than 6 characters are left to the grid,
                // so Enter in a cell edit is not taken as a scan.
                if (GridView.Focused)
                {
                    if (_barcode.Length < 6)
                        return false;
                }

                // The buffer is turned into barcode format and passed to the basket both as
                // DisableQuantity and as the code to add. The scale box is reset so a weight read
                // earlier is not applied to the next item. The buffer is then cleared and the grid
                // made editable again.
                string gsText = Translate.TextToBarcodeFormat(new string(_barcode.ToArray()));
                SelectedBasket.DisableQuantity = gsText;
                SelectedBasket.Add(gsText);

                if (SelectedBasket.Controller.ScaleBoxControl != null)
                {
                    SelectedBasket.Controller.ScaleBoxControl.Reset();
                }
                _barcode = string.Empty;
                GridView.ReadOnly = false;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Plays the embedded beep from a task-pool task, away from the UI thread that handles the
        /// key.
        /// </summary>
        private void PlayTada()
        {
            Task.Factory.StartNew(() =>
            {
                SoundPlayer beepplayer = new SoundPlayer(Properties.Resources.beep);
                beepplayer.Play();
            });
        }

        private void metroButton21_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer Z report module when that addon is loaded. Otherwise the click does
        /// nothing.
        /// </summary>
        private void CariZRaporu(object sender, EventArgs e)
        {
            if (AddonService.CustomerReportZView != null)
            {
                AddonService.CustomerReportZView.OpenModule();
            }
        }

        /// <summary>
        /// Like FClick, but for menu items. MenuOpen is true only while the key handler runs, so
        /// the handler can tell a menu call from a real key press. ZReportFormType is cleared first
        /// so no earlier value carries into this call.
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
        /// Any key other than the arrows or Alt sends focus back to the search box, so typing while
        /// the grid has focus goes to the product or barcode field.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Up && e.KeyData != Keys.Right && e.KeyData != Keys.Left && e.KeyData != Keys.Alt)
            {
                proTextBox1.ProText.Focus();
            }
        }

        private void GridClick(object sender, EventArgs e)
        {
            proTextBox1.ProText.Focus();
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets which items of the "other" menu are shown each time it opens. Each item needs its
        /// addon to be loaded and, in most cases, the matching permission. The cash register item
        /// is shown when a tax POS service exists or the addon reports it disabled.
        /// </summary>
        private void contextOtherMenu_Opening(object sender, CancelEventArgs e)
        {
            fİYATLİSTELERİToolStripMenuItem.Visible = AddonService.PriceListView != null && PermissionService.FiyatListeYonetim.Value.Incele;
            rAPORToolStripMenuItem1.Visible = AppServices.SimpleReportModule != null && (PermissionService.GunsonuYonetimi.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin);
            yAZARKASAToolStripMenuItem.Visible = AppServices.TaxPOSService != null || AddonService.TaxPOSServiceDisable;
            bARKODBASMAToolStripMenuItem.Visible = AddonService.BarcodeModule != null && PermissionService.BarkodYazdirmaYetkisi;
            tERAZİGÖNDERToolStripMenuItem.Visible = AddonService.ScaleModule != null && PermissionService.UrunYonetim.Value.Incele;
            UrunGirisCikisRaporuToolMenu.Visible = AddonService.ProductReportView != null && PermissionService.UrunAnalizRaporYonetim.Value.Incele;

            tEMİZLEToolStripMenuItem.Visible = true;
            MinimumStokRaporuTool.Visible = AddonService.MinimumStockReportView != null && PermissionService.MinimumStokRaporYonetim.Value.Incele;

            // The Z report item is only handled when neither a cash register POS nor a tax POS
            // service is active and the user may add cash register records. It is then inserted
            // just before the last menu item when ZReportLastDayTransfer is set, or removed from
            // the menu otherwise.
            if (!AppServices.CashRegisterPOSEnabled && AppServices.TaxPOSService == null)
            {
                if (PermissionService.YazarkasaYonetim.Value.Ekle)
                {
                    if (AppServices.ParametreService.ZReportLastDayTransfer)
                        contextOtherMenu.Items.Insert(contextOtherMenu.Items.Count - 1, zRAPORUToolStripMenuItem);
                    else
                        contextOtherMenu.Items.Remove(zRAPORUToolStripMenuItem);
                }
            }

            UrunZRapor.Visible = AddonService.ProductReportZView != null && PermissionService.ZRaporYonetim.Value.Incele;

            // The reports parent menu is shown when at least one of the report permissions, or the
            // own end-of-day setting, is present.
            rAPORLARToolStripMenuItem.Visible = PermissionService.ZRaporYonetim.Value.Incele || PermissionService.MinimumStokRaporYonetim.Value.Incele || PermissionService.GunsonuYonetimi.Value.Incele || AppServices.ParametreService.KullaniciKendiGunSonuRaporunuAlsin || PermissionService.UrunAnalizRaporYonetim.Value.Incele;
        }

        private void metroEvrakSeri_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The customer name label is kept hidden while it has no text. Setting Visible here raises
        /// this event again only when the value changes.
        /// </summary>
        private void metroCustomerName_VisibleChanged(object sender, EventArgs e)
        {
            metroCustomerName.Visible = metroCustomerName.Text.Length > 0;
        }

        /// <summary>
        /// Opens the responsibility center picker, filtered by the basket's customer when there is
        /// one. GetCustomerId returns -1 when there is none, and that becomes null, so the list is
        /// not filtered. The chosen center is stored only on the selected product line.
        /// </summary>
        private void sORUMLULUKMERKEZIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.SorumlulukMerkeziView != null)
            {
                RSorumlulukMerkezi sorumlulukMerkezi = AddonService.SorumlulukMerkeziView.Show(new QSorumlulukMerkeziQuery { Cari_Id = SelectedBasket.GetCustomerId != -1 ? SelectedBasket.GetCustomerId : (int?)null });

                if (sorumlulukMerkezi != null && SelectedProduct != null)
                {
                    SelectedProduct.SorumlulukMerkeziId = sorumlulukMerkezi.Id;
                }
            }
        }

        /// <summary>
        /// Opens the cheque list. senetler_Click opens the same view filtered on the other type.
        /// </summary>
        private void çEKLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CekSenetView != null)
            {
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster { CekSenetTuru = ECekSenetTuru.Cek });
            }
        }

        private void sAYAÇRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CounterReportView != null)
                AddonService.CounterReportView.Show();
        }

        private void metroFiyat_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The info label's height is 32 when it has text and 0 when it is empty, so the layout
        /// closes the gap instead of leaving an empty strip.
        /// </summary>
        private void metroBilgi_TextChanged(object sender, EventArgs e)
        {
            if (metroBilgi.Text.Length > 0)
            {
                metroBilgi.Size = new Size(metroBilgi.Size.Width, 32);
            }
            else
            {
                metroBilgi.Size = new Size(metroBilgi.Size.Width, 0);
            }
        }

        private void shortcutsModernUI1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double click on the totals screen does the same as F1.
        /// </summary>
        private void totalScreenModernUI1_DoubleClick(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        /// <summary>
        /// A double click on the basket tabs does the same as F10, which the load code also replays
        /// once for each saved basket file.
        /// </summary>
        private void metroAlisverisTab_DoubleClick(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
        }

        /// <summary>
        /// Turns on serial tracking for the selected line. IndexOf finds the same object in
        /// Urunler, so the call reaches the basket's own instance.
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

        /// <summary>
        /// Shows the serial number tool only when the clicked line tracks serials. Refresh runs
        /// only when the visibility actually changes, which avoids repainting on every click.
        /// </summary>
        private void metroGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (SelectedProduct == null)
            {
                return;
            }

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
        /// Switches between the key panel and the document info panel. The button text holds the
        /// current state. Example: while it reads Ekran_AnaEkran_TusKapat, panelAktif is true, so
        /// panelMenuAlt is hidden, panelEvrakBilgi is shown and the text becomes
        /// Ekran_AnaEkran_EvrakBilgiKapat. The next click reverses all of this.
        /// </summary>
        private void metroTusKapat_Click(object sender, EventArgs e)
        {
            bool panelAktif = metroTusKapat.Text == Resources.Ekran_AnaEkran_TusKapat;

            panelMenuAlt.Visible = !panelAktif;
            panelEvrakBilgi.Visible = !panelMenuAlt.Visible;

            if (!panelAktif)
            {
                metroTusKapat.Text = Resources.Ekran_AnaEkran_TusKapat;
            }
            else
            {
                metroTusKapat.Text = Resources.Ekran_AnaEkran_EvrakBilgiKapat;
            }
        }


        /// <summary>
        /// The collection date, amount and balance labels follow metroLabel3's visibility, so
        /// hiding that one label hides the whole group.
        /// </summary>
        private void metroLabel3_VisibleChanged(object sender, EventArgs e)
        {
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
                AddonService.CekSenetView.ListeGoster(new QCekSenetListeGoster { CekSenetTuru = ECekSenetTuru.Senet });
            }
        }

        /// <summary>
        /// The on-screen Enter button triggers the basket's own text box Enter action when the
        /// search box has focus. Otherwise it sends a real Enter to whatever control has focus.
        /// </summary>
        private void metroButton14_Click_1(object sender, EventArgs e)
        {
            if (proTextBox1.ProText.Focused)
            {
                SelectedBasket.ProTextBoxEnter();
            }
            else
                SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// The caption is wrapped in braces so SendKeys reads it as a named key, for example
        /// "{TAB}". The sleep then holds the UI thread for 150 ms after the key is queued.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            Control button = (Control)sender;
            SendKeys.Send("{" + button.Text.ToString() + "}");
            Thread.Sleep(150);
        }

        private void metroButton18_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{BS}");
        }

        /// <summary>
        /// Opens the end-of-day report with today's timestamp as both start and end.
        /// </summary>
        private void personelGunSonu_Click(object sender, EventArgs e)
        {
            if (AppServices.SimpleReportModule != null)
            {
                AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery { StartDate = DateTime.Now, EndDate = DateTime.Now, ReportType = EReportType.GunSonu });
            }
        }

        /// <summary>
        /// These menu items replay Alt shortcuts through ProText_KeyUp, so each one does exactly
        /// what its key combination does in the search box.
        /// </summary>
        private void aNALİZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProText_KeyUp(this, new KeyEventArgs(Keys.A | Keys.Alt));
        }

        private void dÖVİZKURLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProText_KeyUp(this, new KeyEventArgs(Keys.R | Keys.Alt));
        }

        private void kDVEKLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProText_KeyUp(this, new KeyEventArgs(Keys.K | Keys.Alt));
        }

        private void kDVAYIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProText_KeyUp(this, new KeyEventArgs(Keys.Q | Keys.Alt));
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProText_KeyUp(this, new KeyEventArgs(Keys.E | Keys.Alt));
        }

        /// <summary>
        /// Adds the fixed code "_TU" to the basket, where Add decides what that input means.
        /// Nothing happens when no basket is selected.
        /// </summary>
        private void toolEvrakAktar_Click(object sender, EventArgs e)
        {
            if (SelectedBasket == null)
            {
                return;
            }

            SelectedBasket.Add("_TU");
        }

        /// <summary>
        /// Writes the selected customer's code to a contactless card when that addon is loaded.
        /// With no customer code the user is told to select a customer first. A failed write shows
        /// an error and returns before the success message.
        /// </summary>
        private void temassizKartaYazTool_Click(object sender, EventArgs e)
        {
            if (AddonService.TemassizKartModule != null)
            {
                if (SelectedBasket.GetCustomerCode != null && SelectedBasket.GetCustomerCode.Length > 0)
                {
                    if (!AddonService.TemassizKartModule.WriteData(new QTemassizKartBilgi { KartData = SelectedBasket.GetCustomerCode }))
                    {
                        WelroriaMessage.Show(this, "Karta veri yazılamadı.");
                        return;
                    }

                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(this, "Cari seçimi yapmalısınız.");
                }
            }
        }

        /// <summary>
        /// Opens the e-invoice tax exemption list for the selected line. On success the line's tax
        /// is set to 0 and the chosen exemption code is stored, and then the basket is updated so
        /// the totals are computed again. Without a selected line or the e-invoice addon the click
        /// does nothing.
        /// </summary>
        private void eFATURAKDVİSTİSNASEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedProduct == null)
                return;

            if (AddonService.EInvoiceOperationModule == null)
                return;

            var result = AddonService.EInvoiceOperationModule.IstisnaListesi();
            if (result.Successful)
            {
                SelectedProduct.Vergi = 0;
                SelectedProduct.IstisnaKodu = result.SeciliIstisnaKodu;

                SelectedBasket.Update(true, true);
            }
        }

        /// <summary>
        /// Opens the document detail module filtered by the menu item's Tag. Tags "0" to "15" set a
        /// document type, a list of types, or a return or e-invoice flag. Tags "11" and "12" build
        /// their lists from the collection and payment types that Document defines. Any other Tag
        /// makes the query null, and it is passed on as null.
        /// </summary>
        private void IslemlerRaporu2(object sender, EventArgs e)
        {
            if (AppServices.DocumentDetailModule != null)
            {
                QDocumentDetailProperty documentDetailQuery = new QDocumentDetailProperty();

                switch (((ToolStripMenuItem)sender).Tag as string)
                {
                    case "0":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.FATURA, (int)EVRAK_TURLERI.SIPARIS, (int)EVRAK_TURLERI.FATURADSIZ };
                        break;
                    case "1":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.FATURAIADE, (int)EVRAK_TURLERI.IRSALIYEIADE };
                        break;
                    case "2":
                        documentDetailQuery.Iade = true;
                        break;
                    case "3":
                        documentDetailQuery.DocumentType = (int)EVRAK_TURLERI.PERAKENDE;
                        break;
                    case "4":
                        documentDetailQuery.DocumentType = (int)EVRAK_TURLERI.TEKLIF;
                        break;
                    case "5":
                        documentDetailQuery.DocumentType = (int)EVRAK_TURLERI.SIPARIS;
                        break;
                    case "6":
                        documentDetailQuery.DocumentType = (int)EVRAK_TURLERI.KASA;
                        break;
                    case "7":
                        documentDetailQuery.EInvoiceDocument = true;
                        break;
                    case "8":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.IRSALIYEIADE, (int)EVRAK_TURLERI.FATURADSIZ };
                        break;
                    case "9":
                        documentDetailQuery.DocumentTypes = new List<int> { 21, 5 };
                        break;
                    case "10":
                        documentDetailQuery.DocumentType = (int)EVRAK_TURLERI.TAHSILAT;
                        break;
                    case "11":
                        documentDetailQuery.DocumentTypes = new List<int>();
                        foreach (var item in Document.TahsilatTurleri)
                        {
                            documentDetailQuery.DocumentTypes.Add((int)Document.GetDocument(item));
                        }
                        break;
                    case "12":
                        documentDetailQuery.DocumentTypes = new List<int>();
                        foreach (var item in Document.OdemeTurleri)
                        {
                            documentDetailQuery.DocumentTypes.Add((int)Document.GetDocument(item));
                        }
                        break;
                    case "13":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.ALINANSIPARIS, (int)EVRAK_TURLERI.VERILENSIPARIS };
                        break;
                    case "14":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.FATURA };
                        break;
                    case "15":
                        documentDetailQuery.DocumentTypes = new List<int> { (int)EVRAK_TURLERI.FATURAIADE };
                        break;
                    default:
                        documentDetailQuery = null;
                        break;
                }

                // A document picked in the module is loaded into the basket by adding its id
                // behind DocumentStartingCharacter, the same path a typed document code takes.
                var selectedDocument = AppServices.DocumentDetailModule.OpenModule(documentDetailQuery);

                if (selectedDocument != null)
                {
                    SelectedBasket.Add(AppServices.ParametreService.DocumentStartingCharacter + selectedDocument.DocumentId);
                }
            }
        }

        /// <summary>
        /// Starts a shift only after the user confirms with OK. The result message shows either
        /// success or the error text that VARDIYA returns.
        /// </summary>
        private void vARDİYABAŞLATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaBaslatiliyor, Resources.PopupBilgi) == DialogResult.OK)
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

        /// <summary>
        /// Closes the shift with the same confirmation and result messages as starting it.
        /// </summary>
        private void vARDİYABİTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WelroriaMessage.Show(this, Resources.Message_VardiyaKapatiliyor, Resources.PopupBilgi) == DialogResult.OK)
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
    }
}
