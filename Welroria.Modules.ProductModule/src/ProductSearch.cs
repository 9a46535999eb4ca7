/*
 * Shows a product search window: a grid bound to a list of QProductView rows, a search box, and
 * tiles and menu items that act as shortcut keys. Keys pass through ProcessCmdKey, which closes
 * the window on Escape, leaves keys in the focused search box to that box, collects fast key
 * bursts as scanner input into the box, and hands other keys to ProductSearch_KeyDown. Clicks,
 * double-clicks and Enter are turned into the same key codes, with F13 used to pick a row. The
 * constructor sets the list type and title, and the Load handler binds the grid, runs a first
 * search and shows buttons by permission. Callers read the chosen rows through the Selected
 * members, and the search box commands "_X" and "_U" export the list and import product cards from
 * a spreadsheet.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.DevExpressTemplate;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    internal partial class ProductSearch : MetroForm
    {
        /// <summary>
        /// Set while the Alt key (Keys.Menu) is held in the search box, and cleared on its key up.
        /// </summary>
        bool AltTusuBasildi = false;
        /// <summary>
        /// Chosen by the constructor's listType argument; Lot and SeriNumarali also change the
        /// title and Name.
        /// </summary>
        public QListType listType = QListType.Standart;
        private System.Windows.Forms.Timer Timer1 { get; set; }
        private Task TaskP { get; set; }
        private List<QProductView> Products { get; set; }
        /// <summary>
        /// -1 means no card type. A value above -1 is appended to Name and selects the title
        /// through URUNLER.GetProductCardName.
        /// </summary>
        public int productCardType = -1;
        public List<string> _selectedProductsCode;

        /// <summary>
        /// Write-only: it fills the search box, and the Load handler checks the box to decide
        /// whether to search right away.
        /// </summary>
        public string SearchText
        {
            set
            {
                metroTextBox.Text = value;
            }
        }
        /// <summary>
        /// The single-row getters read CurrentRow, the row with the focused cell, and return a
        /// default ("" here) when there is none. The list getters below read SelectedRows instead.
        /// </summary>
        public string SelectedProductCode
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).StokKod);
            }
        }
        public string SelectedProductName
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).UrunAdi);
            }
        }
        /// <summary>
        /// Gives an empty list when there is no current row; otherwise one serial number per
        /// selected row, in SelectedRows order.
        /// </summary>
        public List<string> SelectedProductSerial
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return new List<string>();
                }

                var list = new List<string>();

                foreach (var row in metroProductList.SelectedRows)
                {
                    var pr = ((row as DataGridViewRow).DataBoundItem as QProductView);

                    list.Add(pr.SeriNumarasi);

                }
                return list;
            }
        }
        /// <summary>
        /// Unlike the getters around it, this one does not check CurrentRow: with nothing selected
        /// it gives an empty list.
        /// </summary>
        public List<QProductView> SelectedProductList
        {
            get
            {
                var liste = new List<QProductView>();
                foreach (var row in metroProductList.SelectedRows)
                {
                    var pr = ((row as DataGridViewRow).DataBoundItem as QProductView);
                    liste.Add(pr);
                }
                return liste;
            }
        }
        /// <summary>
        /// Gives false when there is no current row, so a missing row reads the same as an inactive
        /// product.
        /// </summary>
        public bool SelectedProductStatus
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return false;
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).Aktif);
            }
        }
        public List<string> SelectedProductCodes()
        {
            var list = new List<string>();

            foreach (var row in metroProductList.SelectedRows)
            {
                var pr = ((row as DataGridViewRow).DataBoundItem as QProductView);

                list.Add(pr.StokKod);

            }

            return list;
        }
        public List<int> SelectedProductsId()
        {
            var list = new List<int>();

            foreach (var row in metroProductList.SelectedRows)
            {
                var pr = ((row as DataGridViewRow).DataBoundItem as QProductView);

                list.Add(pr.Id);

            }

            return list;
        }

        public string SelectedLotCode
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).LotNumarasi);
            }
        }

        public string SelectedLotDescription
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).LotAciklama);
            }
        }
        /// <summary>
        /// Gives null when no row is current.
        /// </summary>
        public DateTime? SelectedLotDate
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return null;
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).SonKullanmaTarih);
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form whatever control has the focus, before any other handling.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }


            // Returning false leaves the keys of the focused search box to it;
            // metroTextBox_KeyDown forwards its Enter and function keys itself.
            if (metroTextBox.Focused)
            {
                return false;
            }

            // Keys arriving further apart than the barcode-detection window are treated as typing,
            // not a scan: the partial buffer restarts from this key and the key is left to normal
            // processing.
            // A scanner sends its characters faster than this threshold, so they accumulate in
            // _barcode.
            if ((DateTime.Now - _lastKeystroke).TotalMilliseconds > AppServices.ParametreService.BarkodAlgilamaMilliSeconds)
            {
                _barcode = Translate.KeysToString(null, keyData);
                _lastKeystroke = DateTime.Now;
                return false;
            }

            // Keys inside the window are appended. For example, with a 50 ms window, a scanner
            // sending "4", "0", "1", "\r" 10 ms apart builds "401\r".
            _barcode += Translate.KeysToString(null, keyData);
            _lastKeystroke = DateTime.Now;

            // Enter ends a scan only if the buffer holds more than one character besides carriage
            // returns, so a lone Enter is left to normal handling.
            if (FocusWorkflows.KeyEnter(keyData) && _barcode.Replace("\r", "").Length > 1)
            {
                // With the grid focused, a short burst stays a grid key: "1234\r" is 5 characters
                // and passes through, while "12345\r" is 6 and counts as a scan.
                if (metroProductList.Focused && _barcode.Length < 6)
                {
                    return false;
                }
                string scannedText = new string(_barcode.ToArray());
                string newStr = scannedText.Replace("\r", "");//satır sonunu kaldır
                // The scanned code replaces the box text. The buffer is emptied so the next scan
                // starts clean, and returning true swallows the Enter.
                metroTextBox.Text = newStr;
                _barcode = string.Empty;
                metroTextBox.Focus();
                metroTextBox.SelectAll();
                return true;
            }

            // Keys that do not finish a scan go to the form's key handler.
            ProductSearch_KeyDown(this, new KeyEventArgs(keyData));


            // Function keys are reported as handled so the focused control does not act on them as
            // well; other keys go on to it.
            if ((int)keyData >= (int)Keys.F1 && (int)keyData <= (int)Keys.F24)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Starting at DateTime ticks zero makes the first keystroke always look older than the
        /// detection window, so buffering starts fresh.
        /// </summary>
        private DateTime _lastKeystroke = new DateTime(0);
        private string _barcode = string.Empty;

        public int SelectedProductId
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return -1;
                }
                return ((metroProductList.CurrentRow.DataBoundItem as QProductView).Id);
            }
        }

        private int StoreId = -1;

        public ProductSearch(int cardType, int listType)
        {
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
            // The int argument is cast to QListType; only Lot and SeriNumarali change the title
            // and Name here.
            this.listType = (QListType)listType;
            if (this.listType == QListType.Lot)
            {
                this.Text = "LOT ÜRÜN LİSTESİ";
                // The suffix makes Name differ per list type. Name is also the name given to
                // exports from "_X" and to the import error log.
                this.Name = this.Name + "-LOT";
                this.Refresh();
            }
            if (this.listType == QListType.SeriNumarali)
            {
                this.Text = "SERİ NUMARALI ÜRÜN LİSTESİ";
                this.Name = this.Name + "-SERI";
                this.Refresh();
            }
            this.productCardType = cardType;
            // Grid binding and the first search wait for Load, so SearchText set after
            // construction is seen there.
            this.Load += ProductSearch_Load;
        }
        private void ProductSearch_Load(object sender, EventArgs e)
        {

            // For example, a Lot list with card type 2 ends with a Name ending in "-LOT-2".
            if (this.productCardType > -1)
            {
                this.Name = this.Name + "-" + this.productCardType;
            }

            // The grid is bound to Products, which is created empty on the first load. "_X"
            // exports this same list.
            metroProductList.Binding(
               Products ?? (Products = new List<QProductView>())
                , this);

            this.KeyDown += ProductSearch_KeyDown;
            if (this.productCardType > -1)
            {
                // The name lookup takes the card type minus one: card type 3 reads entry 2.
                this.Text = URUNLER.GetProductCardName(this.productCardType - 1) + " Ara";
            }

            // With an empty box, the first search runs only when the AllProductListCount parameter
            // exceeds URUNLER.Count. It searches with "*" and then clears the box; a preset
            // SearchText is searched directly.
            if (metroTextBox.Text.Length == 0)
            {
                if (AppServices.ParametreService.AllProductListCount > URUNLER.Count)
                {
                    metroTextBox.Text = "*";
                    this.RefreshData();
                    metroTextBox.Text = "";
                }
            }
            else
            {
                this.RefreshData();
            }


            // The timer is created only when the UrunAkilliArama parameter is on, and once started
            // it ticks into Timer1_Tick every 600 ms.
            if (AppServices.ParametreService.UrunAkilliArama)
            {
                Timer1 = new System.Windows.Forms.Timer();
                Timer1.Interval = 600;
                Timer1.Tick += new EventHandler(Timer1_Tick);
            }

            // Without this permission, the box's TextChanged handler is never attached.
            if (PermissionService.IadeYonetim.Value.Incele)
            {
                this.metroTextBox.TextChanged += new System.EventHandler(this.metroTextBox_TextChanged);
            }

            // The report is matched by its exact name in AddonService.ReportView; the field stays
            // null when no report has that name.
            this._kumulatifDepoSatisRaporu = AddonService.ReportView.Where(a => a.Name == "!DEPO ÜRÜN ANALİZ RAPORU").FirstOrDefault();


            
            // The menu item shows only when that report exists and the company's
            // BulutGuvenlikAnahtari is not empty.
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem.Visible = _kumulatifDepoSatisRaporu != null && LocalSettings.EnabledCompany.BulutGuvenlikAnahtari.NullToString().Length>0;

            // The new, edit and delete buttons follow the UrunYonetim rights Ekle, Guncelle and
            // Sil.
            metroNewButton.Visible = PermissionService.UrunYonetim.Value.Ekle;
            metroEditButton.Visible = PermissionService.UrunYonetim.Value.Guncelle;
            metroDeleteButton.Visible = PermissionService.UrunYonetim.Value.Sil;
            metroRecete.Visible = PermissionService.IadeYonetim.Value.Incele;
            
            // The tile menu shows if any one of these three Incele rights is granted.
            metroTileMenu.Visible = PermissionService.ZRaporYonetim.Value.Incele  || PermissionService.ReceteYonetimi.Value.Incele || PermissionService.UrunAnalizRaporYonetim.Value.Incele;
            
            metroRecete.Visible = PermissionService.DisariyaAktarmaYetkisi;

            // Focus starts in the search box, so ProcessCmdKey leaves typed keys to it until the
            // focus moves.
            metroTextBox.Focus();
        }


        /// <summary>
        /// True only while toolDepo_Click runs, so ProductSearch_KeyDown sees keys from the menu
        /// items with this flag set. The finally block clears it even if the handler throws.
        /// </summary>
        bool IsMenuOpen = false;
        Welroria.Domain.Model.IReportView _kumulatifDepoSatisRaporu = null;
        int? CurrentRowIndex = null;
        DateTime? stockDate = null;
        CancellationTokenSource ts;
        /// <summary>
        /// When false, a close caused by an item click is cancelled once, and
        /// contextMenuStrip1_Closing then sets it back to true.
        /// </summary>
        bool CloseContextMenu;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The tiles and menu items hold their shortcut key name in Tag ("F13", "F1" ...), so a
        /// click acts as that key. "_U" (take in) and "_X" (give out) are the spreadsheet import and
        /// export: they go through the search box as its "_" commands.
        /// </summary>
        private void metroSelect_Click(object sender, EventArgs e)
        {
            // Menu items are not controls, so the Tag is read from whichever of the two types the
            // sender is.
            var tag = sender is ToolStripItem ? ((ToolStripItem)sender).Tag : ((Control)sender).Tag;
            if (tag == null) return;
            // Commands beginning with "_" are put into the box and run as if Enter were pressed
            // there, which reaches the "_X" and "_U" branches of metroTextBox_KeyDown.
            if (tag.ToString().StartsWith("_"))
            {
                metroTextBox.Text = tag.ToString();
                metroTextBox_KeyDown(metroTextBox, new KeyEventArgs(Keys.Return));
                return;
            }
            // KeysConverter turns the tag text into a key value; for example, "F13" becomes
            // Keys.F13.
            ProductSearch_KeyDown(this, new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(tag.ToString())));
        }

        /// <summary>
        /// The items of the menu (F6) act as their key in menu mode: F8 movements, F9 lots, F10
        /// store transfer, F11 product analysis, F12 serial movements, F22 serial list.
        /// </summary>
        private void toolDepo_Click(object sender, EventArgs e)
        {
            IsMenuOpen = true;
            try
            {
                ProductSearch_KeyDown(this, new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(((ToolStripItem)sender).Tag.ToString())));
            }
            finally
            {
                IsMenuOpen = false;
            }
        }

        /// <summary>
        /// A double-click on a row picks it, as F13 does; the header row is ignored.
        /// </summary>
        private void GridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row.
            if (e.RowIndex < 0) return;
            ProductSearch_KeyDown(this, new KeyEventArgs(Keys.F13));
        }

        /// <summary>
        /// A column item toggled in ti_Click keeps the column menu open for the next one.
        /// </summary>
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only closes caused by a clicked item are held back; a click outside the menu or
            // Escape closes it as usual.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && !CloseContextMenu)
            {
                e.Cancel = true;
            }
            // Setting the flag back to true means the next item click closes the menu unless the
            // flag is cleared again.
            CloseContextMenu = true;
        }

        /// <summary>
        /// Keys of the search box and of the grid. ProcessCmdKey leaves the keys of the focused
        /// search box to it, so its function keys are handed to the form's handler here. Up and
        /// Down in the box move the grid's current row; Enter in the box searches (or runs a "_"
        /// command), Enter on the grid picks the row.
        /// </summary>
        private void metroTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Menu)
            {
                AltTusuBasildi = true;
            }
            if (sender == metroTextBox && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                if (metroProductList.Rows.Count == 0) return;
                // With no current row, the move starts at row 0 whatever the key. Otherwise it
                // goes one row down or up; for example, current row 4 with Down gives row 5.
                int index = metroProductList.CurrentRow == null ? 0 : metroProductList.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                // Past the first or last row, the key is ignored and left unhandled.
                if (index < 0 || index >= metroProductList.Rows.Count) return;
                // CurrentCell must be a visible cell, so the first visible cell of the row is
                // used.
                metroProductList.CurrentCell = metroProductList.Rows[index].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                e.Handled = true;
                return;
            }
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                e.Handled = true;
                if (sender == metroProductList)
                {
                    ProductSearch_KeyDown(this, new KeyEventArgs(Keys.F13));
                    return;
                }
                // "_X" exports Products with the column names from
                // GridViewTemplate.ViewColumnNames, under the form's Name and title. Without an
                // export module, only the box is cleared.
                if (metroTextBox.Text == "_X")
                {
                    metroTextBox.Text = "";
                    if (AddonService.ExportModule != null && Products != null)
                    {
                        AddonService.ExportModule.Export(Products, Name, GridViewTemplate.ViewColumnNames(metroProductList), Text);
                    }
                    return;
                }
                if (metroTextBox.Text == "_U")
                {
                    metroTextBox.Text = "";
                    UrunKartiAl();
                    return;
                }
                // Any other text runs the search.
                RefreshData();
                return;
            }
            // Function keys typed in the box reach the form handler here, because ProcessCmdKey
            // returns false while the box has the focus.
            if (sender == metroTextBox && (int)e.KeyCode >= (int)Keys.F1 && (int)e.KeyCode <= (int)Keys.F24)
            {
                e.Handled = true;
                ProductSearch_KeyDown(this, e);
            }
        }

        private void metroTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Menu)
            {
                AltTusuBasildi = false;
            }
        }

        /// <summary>
        /// Product cards from a spreadsheet ("_U"): each column whose title is the display name of
        /// a product field fills that field; the stock code column is needed. Rows are saved
        /// through URUNLER.AddOrUpdateAll with the titles found, and its error lines are exported,
        /// as the text-file import does.
        /// </summary>
        private void UrunKartiAl()
        {
            // Without an export module the import does nothing. A failed import shows its error
            // message only when it has one.
            if (AddonService.ExportModule == null) return;
            var result = AddonService.ExportModule.Import();
            if (!result.Successful)
            {
                if (result.ErrMessage != null) WelroriaMessage.Show(this, result.ErrMessage);
                return;
            }
            var data = result.Temp;
            if (data.Columns.IndexOf(Localization.Properties.Resources.Sepet_Urun_StokKod) == -1)
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.Sepet_Urun_StokKod + " alanı zorunlu alandır.");
                return;
            }
            // Fields are writable QProductView properties with a LocalizedDisplayNameAttribute
            // whose display name also appears as a column title. Columns matching no such property
            // fill no field.
            var fields = typeof(QProductView).GetProperties().Where(t => t.CanWrite && t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).Length > 0)
                .Select(t => new { Property = t, Title = ((LocalizedDisplayNameAttribute)t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).First()).DisplayName })
                .Where(t => data.Columns.IndexOf(t.Title) != -1).ToList();
            var urunler = new List<Welroria.Business.Data.Model.Urunler.QProductSYNC>();
            foreach (System.Data.DataRow row in data.Rows)
            {
                // Each row starts from a product with Aktif set to true and empty lists, so only
                // the cells present override these defaults.
                var urun = new Welroria.Business.Data.Model.Urunler.QProductSYNC { ProductView = new QProductView { Aktif = true }, BarcodeList = new List<string>(), BarcodeUnit = new List<QProductBarcodeUnit>(), ProductUnit = new List<QProductUnit>(), UrunBeden = new List<Welroria.Business.Data.Model.Urunler.QUrunBeden>() };
                foreach (var field in fields)
                {
                    var value = row[field.Title];
                    // Empty cells keep the default value. Only string, double, int and bool
                    // properties (nullable ones included) are filled; other types are skipped.
                    if (value == DBNull.Value) continue;
                    var type = Nullable.GetUnderlyingType(field.Property.PropertyType) ?? field.Property.PropertyType;
                    if (type == typeof(string)) field.Property.SetValue(urun.ProductView, value.ToString());
                    else if (type == typeof(double)) field.Property.SetValue(urun.ProductView, Translate.ToDouble(value));
                    else if (type == typeof(int)) field.Property.SetValue(urun.ProductView, Translate.ToInt(value));
                    else if (type == typeof(bool)) field.Property.SetValue(urun.ProductView, Translate.ToBoolean(value));
                }
                if (data.Columns.IndexOf(Localization.Properties.Resources.Sepet_Urun_Barkodlar) != -1)
                {
                    // Barcodes in one cell are comma separated: "869001, ,869002" gives two
                    // barcodes, and blank parts are dropped.
                    urun.BarcodeList.AddRange(row[Localization.Properties.Resources.Sepet_Urun_Barkodlar].ToString().Split(',').Select(b => b.Trim()).Where(b => b.Length > 0));
                }
                // Rows with an empty stock code are dropped without an error line.
                if (urun.ProductView.StokKod.NullToString().Length > 0) urunler.Add(urun);
            }
            // The titles of all columns in the sheet are passed along with the rows, not only
            // those matched to fields.
            var commit = URUNLER.AddOrUpdateAll(urunler, metroTextBox, data.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToList(), null);
            // With no error lines, the box is cleared and the list reloaded. Otherwise the error
            // lines are exported as a log named after the form, and a failed export shows its
            // message.
            if (commit.ErrorMessage.Count == 0)
            {
                WelroriaMessage.PopUpMessage(Localization.Properties.Resources.Message_IslemBasarili);
                metroTextBox.Text = "";
                RefreshData();
            }
            else
            {
                var export = AddonService.ExportModule.Export(commit.ErrorMessage, $"{Name}-{"importproductserror"}", null, "Ürün aktarımı log");
                if (!export.Successful) WelroriaMessage.Show(this, export.ErrorMessage);
            }
        }

        /// <summary>
        /// Progress text of the long product jobs goes to the wait window.
        /// </summary>
        public void SetMessage(string message)
        {
            Wait.Message = message;
        }
    }
}
