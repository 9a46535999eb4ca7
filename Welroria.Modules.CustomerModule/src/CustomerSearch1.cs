/*
 * Runs the customer search dialog: the user types into a search box or picks a customer type, and
 * matching VIEW_CARI rows are loaded through DCARILER.Getir, bound to the grid, and summed into
 * debt, credit and balance totals. Typing restarts a 600 ms timer, and the search only runs once
 * the text passes the minimum length from the parameter service. The dates, customer type and code
 * list kept in fields are sent with every reload, so menus that set them and then call RefreshData
 * change what the server returns. Other filters only narrow the list already in memory, until the
 * next reload replaces it. The remaining handlers pass the selected or visible rows to add-on
 * modules for printing, export, import, SMS, email, reports and document views.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.CustomerModule
{
    public partial class CustomerSearch1 : MetroForm
    {
        /// <summary>
        /// Turned on and off with Ctrl+1 in metroCustomerList_KeyUp. While it is on, the print, SMS
        /// and email menu items open the layout settings for their table instead of sending
        /// anything.
        /// </summary>
        bool AltTusuBasildi = false;
        /// <summary>
        /// Set only when a row is double-clicked or chosen with Seç, just before the dialog closes
        /// with DialogResult.OK. Callers read it after ShowDialog returns.
        /// </summary>
        public VIEW_CARI _selectedCustomer { get; set; }
        /// <summary>
        /// Search debounce timer. Each TextChanged stops and restarts it, so Tick fires 600 ms
        /// after the last keystroke.
        /// </summary>
        private Timer TimerText { get; set; }
        private Task taskSearch { get; set; }
        /// <summary>
        /// The list last loaded by RefreshData. The Sorumlu, price type, region, city, district,
        /// authorised person, currency, branch and movement filters replace it with a subset, so
        /// those filters stack until the next reload.
        /// </summary>
        List<VIEW_CARI> customers = new List<VIEW_CARI>();
        /// <summary>
        /// Points to the same list as customers after a reload. The balance filters set it to a
        /// subset taken from customers, which leaves customers whole, so each balance filter starts
        /// again from the full loaded list.
        /// </summary>
        List<VIEW_CARI> customersExport = new List<VIEW_CARI>();
        /// <summary>
        /// Filled the first time the type combo box is clicked. The selected type name is later
        /// matched back to its Id here.
        /// </summary>
        List<TBL_CARI_TIPI> cariTurleri = new List<TBL_CARI_TIPI>();
        // Eğerki cari kodu tanımlanmış ise
        private List<string> CariKodlar = new List<string>();
        /// <summary>
        /// Sent as VadeTarih with every query and starts as the time the form was created. The
        /// due-balance report menu and the two-date report menu overwrite it.
        /// </summary>
        DateTime ExpiryDate = DateTime.Now;
        /// <summary>
        /// Sent as CariTipi. It holds the chosen type's Id minus one, or null for all types.
        /// SetTypeValue is the only place that changes it.
        /// </summary>
        int? Type = null;
        /// <summary>
        /// Start date for the two-date due balance report, sent as BakiyeBaslangicTarih. Once set,
        /// it stays for all later reloads.
        /// </summary>
        DateTime? ExpiryeStartDate = null;
        /// <summary>
        /// Balance date chosen in BAKİYE RAPORU and sent as BakiyeTarih. It stays null until that
        /// menu is used.
        /// </summary>
        DateTime? BalanceDate = null;
        /// <summary>
        /// Grid row to select again after the edit dialog closes. RefreshData clears it after use,
        /// or when the reloaded grid has fewer rows than this index.
        /// </summary>
        int? CurrentRowIndex = null;

        /// <summary>
        /// Read once in the constructor from PARA_BIRIMI.CurrencyEnabled(). When it is true,
        /// RefreshGrid passes DovizZorunluKolonIndex (column 24) to the grid binding, and otherwise
        /// it passes null.
        /// </summary>
        bool DovizAktif = false;
        // Doviz Zorunlu Kolon
        List<int> DovizZorunluKolonIndex = new List<int> { 24 };

        /// <summary>
        /// Wires the load handler, the column visibility menu and the debounce timer. It then binds
        /// the empty customers list, so the grid gets its columns and the totals read zero before
        /// any search runs.
        /// </summary>
        internal CustomerSearch1()
        {
            InitializeComponent();
            this.Load += new EventHandler(Search_Load);
            // The right-click menu of the grid is the column chooser. It is rebuilt in
            // metroGridViewColumnsMenu_Opening each time it opens.
            this.metroCustomerList.ContextMenuStrip = this.metroGridViewColumnsMenu;
            this.metroGridViewColumnsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.metroGridViewColumnsMenu_Opening);
            // Passing components lets the designer's Dispose dispose the timer along with the
            // form.
            TimerText = new Timer(components);
            TimerText.Interval = 600;
            TimerText.Tick += new EventHandler(Tick);

            // Binds the empty list, so all four total labels read 0 and the count reads 0.
            RefreshGrid(customers);

            DisplayLanguageOptions.Try(this);

            // The totals strip is shown only if the user may delete under MaliyetYonetim and the
            // smart device mode is off.
            flowLayoutPanel2.Visible = PermissionService.MaliyetYonetim.Value.Sil && !AppServices.SmartDeviceEnabled;
            metroTile3.Visible = !AppServices.SmartDeviceEnabled;
            // Only controls whether the VER (export) item is visible. The export handler itself
            // checks CariDisariAktarmaYetkisi, which is a different permission.
            rEÇETEToolStripMenuItem.Visible = PermissionService.DisariyaAktarmaYetkisi;


            DovizAktif = PARA_BIRIMI.CurrencyEnabled();
            metroCariTuru.Visible = !AppServices.SmartDeviceEnabled;
        }

        /// <summary>
        /// Runs on every timer tick. The early returns do not stop the timer, so it keeps ticking
        /// every 600 ms until the text qualifies and the search runs.
        /// </summary>
        private void Tick(object sender, EventArgs e)
        {
            if (metroTextBox.Text.Length == 0) return;
            if (metroTextBox.Text[0] == '_') return;
            // With a minimum of 3, the text "AB" returns here and the search waits. "ABC" passes
            // on and triggers the search.
            if (metroTextBox.Text != "*" && metroTextBox.Text.Length < AppServices.ParametreService.AramaMinimumKarakterSayisi) return;
            if (metroTextBox.Text == "*") return;
            // The timer is stopped before the search, so a long search does not get a second tick.
            // The next TextChanged starts it again.
            TimerText.Stop();
            Wait.Show();
            RefreshData();
            Wait.Close();
        }

        /// <summary>
        /// Reloads the grid from the data layer using the search text and the filter fields. Every
        /// search, reload and filter change that goes to the server passes through here.
        /// </summary>
        private void RefreshData()
        {
            // If the refresh toggle is off, every reload request is ignored, including those after
            // an edit, a delete or a date choice.
            if (metroEkraniYenile.Checked == false) return;

            // "*" means load everything. It is cleared to an empty search string before the query.
            // Setting Text also raises TextChanged and restarts the timer, but Tick returns early
            // on empty text.
            if (metroTextBox.Text == "*") metroTextBox.Text = "";

            // The same search text goes into code, barcode, name and telephone. The visible grid
            // column names are sent as well, together with the type, dates and code list from the
            // fields.
            var Read = DCARILER.Getir(new QCustomerRead()
            {
                Cari_Kodlar = CariKodlar,
                CariKod = metroTextBox.Text,
                Barkod = metroTextBox.Text,
                Isim = metroTextBox.Text,
                ViewColumnsName = GridViewTemplate.ViewColumnNames(metroCustomerList),
                VadeTarih = ExpiryDate,
                Telefon = metroTextBox.Text,
                CariTipi = Type,
                BakiyeTarih = BalanceDate,
                BakiyeBaslangicTarih = ExpiryeStartDate
            });

            if (Read.Successful)
            {
                customers = Read.Source;
                // customersExport now points to the same list as customers, so the balance filters
                // and the other filters start from this fresh result.
                customersExport = customers;
                RefreshGrid(customers);

                // Comparing a null int? with >= gives false, so this only clears an index that
                // points past the last reloaded row.
                if (CurrentRowIndex >= metroCustomerList.Rows.Count) CurrentRowIndex = null;
                if (CurrentRowIndex.HasValue)
                {
                    // Puts the highlight back on the row that was being edited, because the reload
                    // rebinds the grid and drops the old selection.
                    metroCustomerList.Rows[CurrentRowIndex.Value].Selected = true;
                    try
                    {
                        // Setting CurrentCell throws if the first column is hidden. That exception
                        // is ignored here and only the row selection stays.
                        metroCustomerList.CurrentCell = metroCustomerList.Rows[CurrentRowIndex.Value].Cells[0];
                    }
                    catch (Exception)
                    {
                    }

                    CurrentRowIndex = null;
                }
            }
            else
            {
                // When the read fails and gives no message of its own, the generic
                // failed-operation text is shown.
                WelroriaMessage.Show(this, Read.ErrorMessage ?? Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// Any key other than the four arrows, and without Alt, moves focus back to the search box,
        /// so typing on the grid goes to the search. Alt combinations stay on the grid so that
        /// metroCustomerList_KeyUp can handle Alt+A.
        /// </summary>
        private void metroCustomerList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Up && e.KeyData != Keys.Down && e.KeyData != Keys.Left && e.KeyData != Keys.Right && !e.Alt)
                metroTextBox.Focus();

            if (e.KeyData == Keys.Up)
            {
                // Up on the first row returns focus to the search box, so you can move between the
                // box and the list with the arrow keys alone.
                if (metroCustomerList.SelectedRows.Count > 0)
                {
                    if (metroCustomerList.SelectedRows[0].Index == 0)
                        metroTextBox.Focus();
                }
            }

            // When FocusWorkflows.KeyEnter accepts the key, the current row is chosen just as with
            // the Seç tile, and the dialog closes.
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                metroSelect_Click(this, null);
            }
        }

        /// <summary>
        /// Handles the search box's function keys. Some menu items reuse this handler by sending a
        /// made-up KeyEventArgs, for example F11 from CARİ HAREKETLERİ and F5 from ÖZEL FİYAT.
        /// </summary>
        private void metroTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 sends every grid column's name and header text, hidden columns included, to the
            // printer settings for this form and grid.
            if (e.KeyData == Keys.F10)
            {
                if (AddonService.SettingsModule != null)
                {
                    List<QTabloAlanlar> list = new List<QTabloAlanlar>();
                    foreach (DataGridViewColumn column in metroCustomerList.Columns)
                    {
                        list.Add(new QTabloAlanlar()
                        {
                            AlanAdi = column.Name,
                            AlanGorunurAdi = column.HeaderText,
                        });
                    }

                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar()
                    {
                        FormAdi = Name,
                        TabloAdi = metroCustomerList.Name,
                        TabloAlanlar = list
                    });
                }
            }
            if (e.KeyData == Keys.F9)
            {
                if (AddonService.DynamicPrintOperationService != null)
                {
                    // Only the rows and visible columns currently in the grid are printed, taken
                    // through GridViewTemplate.ToClass and ViewColumnNames.
                    DataTable data = Converting.LINQToDataTable(GridViewTemplate.ToClass<VIEW_CARI>(metroCustomerList), GridViewTemplate.ViewColumnNames(metroCustomerList));
                    RTabloYazdir Response = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir()
                    {
                        CokSatirliTablo = data,
                        FormAdi = Name,
                        TabloAdi = metroCustomerList.Name,
                        TekSatirliTablo = null
                    });

                    if (!Response.Basarili)
                    {
                        WelroriaMessage.Show(this, Response.HataMesaj);
                    }
                }
            }
            // F11 opens the document detail module for the selected customer's code. It does
            // nothing if no row is current.
            if (e.KeyData == Keys.F11)
            {
                if (SelectedCustomer == null) return;
                if (AppServices.DocumentDetailModule != null)
                    AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        ProductCode = null,
                        SerialNumber = null,
                        CustomerCode = SelectedCustomer.CariKod
                    });
                else
                    WelroriaMessage.PopUpMessage("Modül yüklü değil");
                // F11 and F12 return here, so the Escape, Down and F5 checks below never see these
                // keys.
                return;
            }
            if (e.KeyData == Keys.F12)
            {
                if (AppServices.DocumentDetailModule != null)
                    AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        ProductCode = null,
                        SerialNumber = null,
                        CustomerCodes = this.customers.Select(r => r.Id).ToList()
                    });
                else
                    WelroriaMessage.PopUpMessage("Modül yüklü değil");
                return;
            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyData == Keys.Down)
            {
                metroCustomerList.Focus();
            }
            else if (e.KeyData == Keys.F5)
            {
                if (SelectedCustomer == null) return;
                // The customer's price type name is turned into an Id. A result below 1 means no
                // price list is linked, so the user is told to set it on the customer card.
                int priceTypeId = FIYAT_TIPLERI.GetPriceTypeId(SelectedCustomer.FiyatTipi);
                if (priceTypeId < 1)
                {
                    WelroriaMessage.Show(this, "Lütfen cari kartından fiyat listesini seçiniz.");
                }
                else
                {
                    if (AddonService.CustomerPriceView != null)
                        AddonService.CustomerPriceView.Show(new QCustomerPrice()
                        {
                            CustomerId = SelectedCustomer.Id,
                            PriceTypeId = priceTypeId
                        });
                }
            }
        }

        /// <summary>
        /// On load, the buttons are shrunk in smart device mode. If the customer table is small
        /// enough, everything is loaded straight away.
        /// </summary>
        private void Search_Load(object sender, EventArgs e)
        {
            metroTextBox_KeyDown(this, new KeyEventArgs(Keys.Return));
            if (AppServices.SmartDeviceEnabled)
                foreach (var item in this.flowLayoutPanel1.Controls)
                {
                    ((Control)item).Width = 40;
                }

            // Loads the whole customer list at once only when the table holds fewer customers than
            // AllCustomerListCount. With a limit of 500 and 300 customers, all 300 appear without
            // typing.
            if (AppServices.ParametreService.AllCustomerListCount > CARILER.Count)
            {
                metroTextBox.Text = "*";
                RefreshData();
            }

            this.metroTextBox.Focus();
        }

        /// <summary>
        /// The customer of the grid's current row. It is null when no row is current or the row is
        /// not bound to a VIEW_CARI.
        /// </summary>
        public VIEW_CARI SelectedCustomer { get { return (metroCustomerList.CurrentRow?.DataBoundItem as VIEW_CARI); } }

        /// <summary>
        /// Also called by metroSelect_Click with null arguments. It does not use its arguments, so
        /// both paths store the customer and close with OK.
        /// </summary>
        private void metroCustomerList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (metroCustomerList.CurrentRow != null)
            {
                _selectedCustomer = metroCustomerList.CurrentRow.DataBoundItem as VIEW_CARI;
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Lists every grid column, checked when visible. Each item's Tag holds the column index so
        /// that ti_Click can find the column again.
        /// </summary>
        private void metroGridViewColumnsMenu_Opening(object sender, CancelEventArgs e)
        {
            this.metroGridViewColumnsMenu.Items.Clear();
            foreach (DataGridViewColumn item in this.metroCustomerList.Columns)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Checked = item.Visible;
                menuItem.Text = item.HeaderText;
                menuItem.Click += new System.EventHandler(this.ti_Click);
                menuItem.Tag = item.Index;
                metroGridViewColumnsMenu.Items.Add(menuItem);
            }
        }

        private void ti_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // Checked still has the state set when the menu opened, because clicking does not
            // change it here, so negating it flips the column's visibility.
            this.metroCustomerList.Columns[(int)menuItem.Tag].Visible = !menuItem.Checked;
        }

        /// <summary>
        /// Opens an empty customer editor, preset to the current type filter if there is one. The
        /// new customer's code is then put in the search box, so the debounce timer searches for
        /// it.
        /// </summary>
        private void metroNewButton_Click(object sender, EventArgs e)
        {
            CustomerEditMetroUI frm = new CustomerEditMetroUI(null, "", "", null);
            if (Type != null) frm.SeciliCariTuru = CARILER.GetCustomerType(Type.Value);

            frm.ShowDialog();
            metroTextBox.Text = frm.CariKod;
            metroTextBox_KeyDown(this, new KeyEventArgs(Keys.Return));
        }

        private void metroSelect_Click(object sender, EventArgs e)
        {
            metroCustomerList_MouseDoubleClick(this, null);
        }

        /// <summary>
        /// Opens the editor for the current row's customer code, then reloads, and CurrentRowIndex
        /// selects the same row again.
        /// </summary>
        private void metroEditButton_Click(object sender, EventArgs e)
        {
            if (metroCustomerList.CurrentRow != null)
            {
                CurrentRowIndex = metroCustomerList.CurrentRow.Index;
                var r = metroCustomerList.CurrentRow.DataBoundItem as VIEW_CARI;
                CustomerEditMetroUI frm = new CustomerEditMetroUI(r.CariKod, "", "", null);
                frm.ShowDialog();
                // An empty search box is turned into "*" so that the reload brings back the whole
                // list instead of an empty query result.
                if (metroTextBox.Text.Length == 0)
                {
                    metroTextBox.Text = "*";
                    RefreshData();
                }
                else
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Deletes the current row's customer by its code through CARILER.Delete, then reloads on
        /// success. A failure shows the returned error in a popup.
        /// </summary>
        private void metroDeleteButton_Click(object sender, EventArgs e)
        {
            if (metroCustomerList.CurrentRow != null)
            {
                var _customer = metroCustomerList.CurrentRow.DataBoundItem as VIEW_CARI;

                var response = CARILER.Delete(_customer.CariKod);
                if (response.Successful)
                {
                    WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili);
                    RefreshData();
                }
                else
                {
                    WelroriaMessage.PopUpMessage(Resources.PopupBilgi, response.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Restarting here means the timer measures 600 ms from the last change, not from the
        /// first.
        /// </summary>
        private void metroTextBox_TextChanged(object sender, EventArgs e)
        {
            TimerText.Stop();
            TimerText.Start();
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
        }

        private void metroExcel_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the AL/VER menu over the grid. X is the tile's X inside its button row, and Y is
        /// the grid height minus the tile height, so the menu opens just above the row of tiles.
        /// </summary>
        private void metroExcel_Click(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroTile btn = this.metroExcel;
            Point location = new Point(btn.Location.X, this.metroCustomerList.Height - btn.Height);
            this.contextExcelMenu.Show(metroCustomerList, location);
        }

        /// <summary>
        /// Same positioning as metroExcel_Click, but for the main F6 menu.
        /// </summary>
        private void metroTile2_Click(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroTile btn = this.metroTile2;
            Point location = new Point(btn.Location.X, this.metroCustomerList.Height - btn.Height);
            this.contextMenu.Show(metroCustomerList, location);
        }

        private void toolDepo_Click(object sender, EventArgs e)
        {
            metroTextBox_KeyDown(this, new KeyEventArgs(Keys.F11));
        }

        /// <summary>
        /// Opens the transfer dialog. After an OK, it starts a reload of the list.
        /// </summary>
        private void vİRMANToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerVirman frm = new CustomerVirman();
            System.Windows.Forms.DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // An empty box is set to "*" so that the list refers to all customers. A non-empty
                // box restarts the debounce timer so that the same search runs again.
                if (metroTextBox.Text.Length == 0)
                {
                    metroTextBox.Text = "*";
                }
                else
                {
                    metroTextBox_TextChanged(this, null);
                }
            }
        }

        private void öZELFİYATTANIMLAMASIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            metroTextBox_KeyDown(this, new KeyEventArgs(Keys.F5));
        }

        private void iÇERİAKTARToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// VER exports the grid's current rows and visible columns through the export module, named
        /// "&lt;form name&gt;-VIEW_CARI" with the heading "Cari listesi". It needs
        /// CariDisariAktarmaYetkisi.
        /// </summary>
        private void rEÇETEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppServices.ExportModule != null)
            {
                if (PermissionService.CariDisariAktarmaYetkisi)
                {
                    Wait.Show();
                    List<VIEW_CARI> kuvberesepList = GridViewTemplate.ToClass<VIEW_CARI>(metroCustomerList);
                    QExportResult result = AppServices.ExportModule.Export<VIEW_CARI>(kuvberesepList, String.Format("{0}-{1}", Name, "VIEW_CARI"), GridViewTemplate.ViewColumnNames(metroCustomerList), new[] { "Cari listesi" });
                    if (!result.Successful)
                        WelroriaMessage.Show(this, result.ErrorMessage);
                    Wait.Close();
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound);
                }
            }
        }

        /// <summary>
        /// Updates the four totals from the given list and then binds that list to the grid. Each
        /// filter passes its own subset here, so the totals always match what is shown.
        /// </summary>
        void RefreshGrid(List<VIEW_CARI> list)
        {
            int customerBalanceRound = AppServices.ParametreService.CustomerBalanceRound;
            // A parameter of -1 means the default, which is two decimals, so the totals use the
            // format "N2".
            if (customerBalanceRound == -1) customerBalanceRound = 2;
            var Doviz = PARA_BIRIMI.AllRead("");
            // Each amount is converted with the rate of the first currency whose name equals the
            // customer's currency. An Alacak of 100 at rate 30 adds 3000. A currency with no match
            // takes FirstOrDefault's default rate.
            metroToplamAlacak.Text = list.Sum(x => x.Alacak * Doviz.Where(r => r.Para_Birimi_Ad == x.ParaBirimi).Select(r => r.Para_Birimi_Kur).FirstOrDefault()).ToString(string.Format("N{0}", customerBalanceRound));
            metroToplamBorc.Text = list.Sum(x => x.Borc * Doviz.Where(r => r.Para_Birimi_Ad == x.ParaBirimi).Select(r => r.Para_Birimi_Kur).FirstOrDefault()).ToString(string.Format("N{0}", customerBalanceRound));
            metroToplamBakiye.Text = list.Sum(x => x.Bakiye * Doviz.Where(r => r.Para_Birimi_Ad == x.ParaBirimi).Select(r => r.Para_Birimi_Kur).FirstOrDefault()).ToString(string.Format("N{0}", customerBalanceRound));
            // This is the count of the list being shown, so after a filter it counts the filtered
            // rows, not all loaded customers.
            metroToplamCariSayi.Text = list.Count.ToString();

            GridViewTemplate.Binding<VIEW_CARI>(metroCustomerList, list, this, DovizAktif ? DovizZorunluKolonIndex : null);
        }

        /// <summary>
        /// Setting the text raises TextChanged, so the search runs through the debounce timer once
        /// the text passes the minimum length.
        /// </summary>
        public void SetSearchText(string text)
        {
            metroTextBox.Text = text;
        }
        /// <summary>
        /// Adds to the list and never replaces it, so repeated calls add up. Every later
        /// RefreshData sends all of these codes as Cari_Kodlar.
        /// </summary>
        public void SetCariKodlar(List<string> CariKodlar)
        {
            this.CariKodlar.AddRange(CariKodlar);
        }


        /// <summary>
        /// AL imports customers from a file through the export module. The rows are processed on a
        /// background task while the form is disabled, and failures are collected per customer
        /// code.
        /// </summary>
        private void rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddonService.ExportModule != null)
                {
                    // The file is chosen and read before the wait screen appears. The result is
                    // only checked for success inside the task.
                    QImportResult row = AddonService.ExportModule.Import();

                    Wait.Show();
                    List<string> ErrorMessages = new List<string>();

                    // The form stays disabled until the continuation calls
                    // ControlChange.ChangeControlEnable, which prevents a second import or other
                    // actions during the loop.
                    this.Enabled = false;
                    Task.Factory.StartNew(() =>
                    {
                        Wait.Message = "Liste çevriliyor...";
                        if (row.Successful)
                        {
                            DataTable dt = row.Temp;
                            Wait.Message = "Liste içeriye alınıyor...";
                            int index = 0;
                            foreach (DataRow item in dt.Rows)
                            {
                                index++;
                                Wait.Message = string.Format("{0}/{1}", index, dt.Rows.Count);
                                VIEW_CARI cari = new VIEW_CARI();
                                // Columns are found by their localized header text, so the file's
                                // headers must match the current language's resource strings.
                                int Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_CariKod);
                                // Without a customer code column, the return on the first row ends
                                // the whole task, so nothing is imported. The continuation still
                                // re-enables the form.
                                if (Index == -1)
                                {
                                    WelroriaMessage.Show(this, "Cari kod zorunlu alandır. İçeri alma iptal edildi.");
                                    return;
                                }
                                // Every other column is optional. A field is only set when its
                                // header is present, and otherwise it keeps the VIEW_CARI default.
                                cari.CariKod = item[Index].ToString();

                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Adres);
                                if (Index != -1) cari.Adres = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Alan1);
                                if (Index != -1) cari.Alan1 = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Alan2);
                                if (Index != -1) cari.Alan2 = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Barkod);
                                if (Index != -1) cari.Barkod = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Bolge);
                                if (Index != -1) cari.Bolge = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_CariTuru);
                                if (Index != -1) cari.CariTuru = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Durum);
                                if (Index != -1) cari.Durum = Translate.ToBoolean(item[Index].ToString());
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_EntegrasyonCariKod);
                                if (Index != -1) cari.EntegrasyonCariKod = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Fax);
                                if (Index != -1) cari.Fax = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_FiyatTipi);
                                if (Index != -1) cari.FiyatTipi = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_GSM);
                                if (Index != -1) cari.GSM = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Il);
                                if (Index != -1) cari.Il = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Ilce);
                                if (Index != -1) cari.Ilce = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Limit2);
                                if (Index != -1) cari.Limit2 = Translate.ToDouble(item[Index].ToString());
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Mail);
                                if (Index != -1) cari.Mail = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_ParaBirimi);
                                if (Index != -1) cari.ParaBirimi = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Puan);
                                if (Index != -1) cari.Puan = Translate.ToDouble((item[Index]));
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Sektor);
                                if (Index != -1) cari.Sektor = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Sorumlu);
                                if (Index != -1) cari.Sorumlu = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Sube);
                                if (Index != -1) cari.Sube = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Tarif);
                                if (Index != -1) cari.Tarif = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Telefon);
                                if (Index != -1) cari.Telefon = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Telefon2);
                                if (Index != -1) cari.Telefon2 = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_ToplamLimit);
                                if (Index != -1) cari.ToplamLimit = Translate.ToDouble(item[Index].ToString());
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Unvan);
                                if (Index != -1) cari.Unvan = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Vade);
                                // Convert.ToInt32 throws on text that is not an integer, such as
                                // an empty cell. Such an exception ends the task partway through,
                                // and the continuation still runs.
                                if (Index != -1) cari.Vade = Convert.ToInt32(item[Index].ToString());
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_VergiDairesi);
                                if (Index != -1) cari.VergiDairesi = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_VNo);
                                if (Index != -1) cari.VNo = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Yetkili);
                                if (Index != -1) cari.Yetkili = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_Bakiye);
                                if (Index != -1) cari.Bakiye = Translate.ToDouble(item[Index].ToString());
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_MuhasebeKodu1);
                                if (Index != -1) cari.MuhasebeKodu1 = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_MuhasebeKodu2);
                                if (Index != -1) cari.MuhasebeKodu2 = item[Index].ToString();
                                Index = dt.Columns.IndexOf(Resources.Ekran_MusteriArama_Sepet_BakiyeTarih);
                                if (Index != -1)
                                {
                                    DateTime da = DateTime.Now;
                                    // The balance date column is parsed with DateTime.TryParse,
                                    // which does not throw on bad text.
                                    DateTime.TryParse(item[Index].ToString(), out da);
                                    cari.BakiyeTarihi = da;
                                }


                                // AddOrUpdate runs once for each row. A failure does not stop the
                                // loop and only adds a line with the error and the customer code.
                                var response = CARILER.AddOrUpdate(cari, null);
                                if (!response.Successful)
                                {
                                    ErrorMessages.Add($"{response.ErrorMessage} Cari Kod : {cari.CariKod}");
                                }
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(this, row.ErrMessage);
                        }
                    }).ContinueWith((x) =>
                    {
                        if (ErrorMessages.Count > 0)
                            AddonService.ExportModule.Export(ErrorMessages, String.Format("{0}-{1}", Name, ""), null, new string[] { this.Text });

                        ControlChange.ChangeControlEnable(this, true);
                        Wait.Close();
                    });
                }
                else
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
            catch (Exception ex)
            {
                WelroriaMessage.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Shows only customers whose balance, through Translate.ToTotal, is above zero. customers
        /// itself is kept, so another balance filter can be applied afterwards.
        /// </summary>
        private void bORCUOLANLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customersExport = customers.Where(x => Translate.ToTotal(x.Bakiye) > 0).ToList();
            RefreshGrid(customersExport);
        }

        /// <summary>
        /// Keeps balances below zero, taken from the full loaded list and not from the previous
        /// filter.
        /// </summary>
        private void aLACAĞIOLANLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customersExport = customers.Where(x => Translate.ToTotal(x.Bakiye) < 0).ToList();
            RefreshGrid(customersExport);
        }

        /// <summary>
        /// Keeps customers whose balance through Translate.ToTotal is exactly zero.
        /// </summary>
        private void aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customersExport = customers.Where(x => Translate.ToTotal(x.Bakiye) == 0).ToList();
            RefreshGrid(customersExport);
        }

        /// <summary>
        /// VADE BAKİYE RAPORU asks for one date, starting from the current ExpiryDate. The answer
        /// becomes ExpiryDate, which the reload sends as VadeTarih.
        /// </summary>
        private void vİRMANTARİHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                var ss = AddonService.DateControlView.Show(new QDateControlQuery()
                {
                    EndDateVisible = false,
                    StartDate = ExpiryDate
                });

                // A null answer means the dialog was cancelled. ExpiryDate stays as it was and no
                // reload runs.
                if (ss == null) return;

                ExpiryDate = ss.StartDate;
                RefreshData();
            }
        }

        /// <summary>
        /// Form-level shortcuts. Enter searches when the grid is not focused and chooses the
        /// current row when it is. F1 to F4 and F6 run the same handlers as the tiles.
        /// </summary>
        private void CustomerSearch1_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (!metroCustomerList.Focused)
                {
                    Wait.Show();
                    RefreshData();
                    Wait.Close();
                }
                else
                {
                    metroSelect_Click(this, null);
                }
            }

            if (e.KeyData == Keys.F1)
            {
                metroNewButton_Click(this, null);
            }

            if (e.KeyData == Keys.F2)
            {
                metroEditButton_Click(this, null);
            }

            if (e.KeyData == Keys.F3)
            {
                metroDeleteButton_Click(this, null);
            }

            if (e.KeyData == Keys.F4)
            {
                metroExcel_Click(this, null);
            }

            if (e.KeyData == Keys.F6)
            {
                metroTile2_Click(this, null);
            }
        }

        private void bAKİYERAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the type filter and the window title together. The title is first set back to the
        /// localized search title, and then to "&lt;type name&gt; Ara" when the type has a name.
        /// </summary>
        public void SetTypeValue(int? type)
        {
            Type = type;
            if (this.Text != Resources.Ekran_CustomerSearch1_CariArama)
                this.Text = Resources.Ekran_CustomerSearch1_CariArama;
            if (type == null) return;
            var cariTuruAdi = CARILER.GetCustomerType(type.Value);
            if (cariTuruAdi != null && cariTuruAdi.Length > 0)
                this.Text = cariTuruAdi + " Ara";
        }

        /// <summary>
        /// Lets the user pick a customer type by name. The chosen type's Id minus one becomes Type,
        /// and the list is reloaded.
        /// </summary>
        private void cARİTÜRÜFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fiyatTipi = CARILER.GetirCariFiyatTipi();
            var strList = fiyatTipi.Select(r => r.Cari_Tipi).ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                var f = fiyatTipi.Where(r => r.Cari_Tipi == result).Select(r => r.Id).FirstOrDefault();
                if (f != -1)
                {
                    // Type holds the Id minus one. A type with Id 3 becomes Type 2, the same
                    // mapping as metroCariTuru_SelectedIndexChanged.
                    SetTypeValue(f - 1);
                    RefreshData();
                    return;
                }
            }
            // Reached when the picker is cancelled. The type filter and title are cleared, but no
            // reload runs, so the grid still shows the old result.
            SetTypeValue(null);
        }

        /// <summary>
        /// Offers the distinct Sorumlu values of the loaded list and keeps only the chosen one.
        /// customers is replaced, so later filters narrow this subset further.
        /// </summary>
        private void sORUMLUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Sorumlu).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Sorumlu == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Opens the product detail report for the current customer. The number of lines comes from
        /// UrunAnalizKisayolToplamSatirSayisi, unlike the other analysis item, which always asks
        /// for 25.
        /// </summary>
        private void cARİANALİZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;
            if (AddonService.ProductDetailReportView != null)
            {
                AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery()
                {
                    CustomerId=SelectedCustomer.Id,
                    ProductId= null,
                    TotalLineLength = AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi
                });
            }
        }


        private void metroCustomerList_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the search box, the grid and the form, so these shortcuts work wherever focus
        /// is.
        /// </summary>
        private void metroCustomerList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode==Keys.A)
            {
                cARİANALİZRAPORUToolStripMenuItem_Click(this,null);
            }
            if (e.Control && e.KeyCode==Keys.D1)
            {
                // Each Ctrl+1 flips between layout editing and normal sending for the print, SMS
                // and email items, and shows the new state.
                AltTusuBasildi =!AltTusuBasildi;
                WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }
        }

        /// <summary>
        /// Filters the loaded list to one price type chosen from its distinct values. Like the
        /// other value filters, it replaces customers.
        /// </summary>
        private void fİYATTİPİFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.FiyatTipi).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.FiyatTipi == result).ToList();
                RefreshGrid(customers);
            }
        }

        private void CustomerSearch1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hepsini getir sets "*" and sends Return through the form's key handler. If the grid is
        /// not focused, that runs RefreshData, which clears "*" and loads every customer.
        /// </summary>
        private void metroTile3_Click(object sender, EventArgs e)
        {
            metroTextBox.Text = "*";
            CustomerSearch1_KeyDown(this, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Sets the balance to zero through CARILER.CariDevirBakiye with Bakiye 0. Several selected
        /// rows are done one by one after a confirmation, and a single row is done at once.
        /// </summary>
        private void bAKİYESIFIRLAMAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;
            int RowNumbers = metroCustomerList.SelectedRows.Count;
            // With more than one selected row the batch path runs. With one row, the current row's
            // customer is used directly and no confirmation is asked.
            if (RowNumbers > 1)
            {
                if (WelroriaMessage.Show(this, RowNumbers.ToString() + " adet carinin bakiyesi sıfırlanacaktır. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                {
                    Wait.Show();
                    // The wait screen shows progress: Total is the number of selected rows, and
                    // Line goes up once for each customer handled.
                    Wait.Total = RowNumbers;
                    int SuccessCount = 0, ErrorCount = 0;
                    string ErrorMessages = "";
                    foreach (var item in metroCustomerList.SelectedRows)
                    {
                        var customer = (item as DataGridViewRow).DataBoundItem as VIEW_CARI;
                        var response = CARILER.CariDevirBakiye(new QDevirBilgi()
                        {
                            Bakiye = 0,
                            CariKod = customer.CariKod
                        });
                        if (response.Successful)
                            SuccessCount++;
                        else
                        {
                            ErrorCount++;
                            // Each failure adds a "code-error" line, so the summary message can
                            // list every customer that failed.
                            ErrorMessages += customer.CariKod + "-" + response.ErrorMessage + Environment.NewLine;
                        }
                        Wait.Line++;
                    }

                    string message = "";
                    // With 5 selected and 4 successes, the message reads the success line, a line
                    // break, the line for 1 failure, and then the failed codes.
                    if (SuccessCount > 0) message += string.Format("{0} adet carinin bakiye başarıyla sıfırlandı.", SuccessCount);
                    if (SuccessCount > 0) message += Environment.NewLine;
                    if (ErrorCount > 0) message += String.Format("{0} adet carinin bakiyesı sıfırlanamadı.", ErrorCount);
                    if (ErrorMessages.Length > 0) message += Environment.NewLine + ErrorMessages;

                    WelroriaMessage.Show(this, message);
                    Wait.Close();
                    RefreshData();
                }
            }
            else
            {
                var response = CARILER.CariDevirBakiye(new QDevirBilgi()
                {
                    Bakiye = 0,
                    CariKod = SelectedCustomer.CariKod
                });
                if (response.Successful)
                {
                    WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
                    RefreshData();
                }
                else
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }
        }

        /// <summary>
        /// Same as F12 in the search box: the document detail module for all customers in the list.
        /// </summary>
        private void tÜMCARİHAREKETLERİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            metroTextBox_KeyDown(this, new KeyEventArgs(Keys.F12));
        }

        /// <summary>
        /// Keeps the customers of one region chosen from the loaded list's distinct Bolge values.
        /// </summary>
        private void bÖLGEFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Bolge).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Bolge == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// BAKİYE RAPORU asks for a balance date, starting from the previous one or now. That date
        /// becomes BalanceDate, which every later reload sends as BakiyeTarih.
        /// </summary>
        private void bAKİYERAPORUToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                // The wait screen is opened before the date dialog, so every exit from here,
                // including cancel, closes it.
                Wait.Show();
                var result = AddonService.DateControlView.Show(new QDateControlQuery()
                {
                    EndDateVisible = false,
                    StartDate = (BalanceDate != null ? (DateTime)BalanceDate : DateTime.Now)
                });
                if (result == null)
                {
                    Wait.Close();
                    return;
                }
                BalanceDate = result.StartDate;
                RefreshData();
                Wait.Close();
                WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
            }
        }

        /// <summary>
        /// Opens the customer merge form. The list is not reloaded afterwards.
        /// </summary>
        private void cARİBİRLEŞTİRMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CariKartBirlestirme form = new CariKartBirlestirme();
            form.ShowDialog();
        }

        /// <summary>
        /// Keeps every customer whose balance is not zero, taken from the full loaded list.
        /// </summary>
        private void bAKİYESİOLANCARİLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customersExport = customers.Where(x => Translate.ToTotal(x.Bakiye) != 0).ToList();
            RefreshGrid(customersExport);
        }

        /// <summary>
        /// YAZDIR prints the visible grid, or opens its layout settings while Ctrl+1 mode is on. It
        /// needs the dynamic print module in both cases.
        /// </summary>
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }
            // Ctrl+1 mode sends the list of all columns, so the layout can be set up, instead of
            // printing rows.
            if (AltTusuBasildi)
            {
                List<QTabloAlanlar> list = new List<QTabloAlanlar>();
                foreach (DataGridViewColumn column in metroCustomerList.Columns)
                {
                    list.Add(new QTabloAlanlar()
                    {
                        AlanAdi = column.Name,
                        AlanGorunurAdi = column.HeaderText,
                    });
                }

                AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar()
                {
                    FormAdi = Name,
                    TabloAdi = metroCustomerList.Name,
                    TabloAlanlar = list
                });
            }
            else
            {
                DataTable data = Converting.LINQToDataTable(GridViewTemplate.ToClass<VIEW_CARI>(metroCustomerList), GridViewTemplate.ViewColumnNames(metroCustomerList));
                RTabloYazdir Response = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir()
                {
                    CokSatirliTablo = data,
                    FormAdi = Name,
                    TabloAdi = metroCustomerList.Name,
                    TekSatirliTablo = null
                });
                if (!Response.Basarili)
                {
                    WelroriaMessage.Show(this, Response.HataMesaj);
                }
            }
        }

        /// <summary>
        /// Opens the product detail report for the current customer, always with 25 lines.
        /// </summary>
        private void cARİANALİZRAPORUToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;

            if (AddonService.ProductDetailReportView != null)
            {
                int CustomerId = SelectedCustomer.Id;
                AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery()
                {
                    CustomerId = CustomerId,
                    TotalLineLength = 25
                });
            }
        }

        /// <summary>
        /// Keeps the customers of one city chosen from the distinct Il values.
        /// </summary>
        private void iLFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Il).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Il == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Keeps the customers of one district chosen from the distinct Ilce values.
        /// </summary>
        private void iLÇEFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Ilce).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Ilce == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Asks for a start and an end date. The end becomes ExpiryDate (VadeTarih) and the start
        /// becomes ExpiryeStartDate, and then the list is reloaded.
        /// </summary>
        private void ikiTarihArasiVadeBakiyeraporu_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                var ss = AddonService.DateControlView.Show(new QDateControlQuery()
                {
                    EndDateVisible = true,
                });

                if (ss == null) return;
                ExpiryDate = ss.EndDate;
                ExpiryeStartDate = ss.StartDate;

                RefreshData();
            }
        }

        /// <summary>
        /// Opens the document detail module for the current customer with document type 5.
        /// </summary>
        private void sİPARİŞLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;
            if (AddonService.DocumentDetailModule != null)
            {
                AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty()
                {
                    CustomerCode = SelectedCustomer.CariKod,
                    DocumentType = 5
                });
            }
        }

        /// <summary>
        /// Sends SMS to the grid's rows through the dynamic print module, using the phone column
        /// found by its localized header. In Ctrl+1 mode it opens the SMS layout instead.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }
            if (AltTusuBasildi)
            {
                List<QTabloAlanlar> list = new List<QTabloAlanlar>();
                foreach (DataGridViewColumn column in metroCustomerList.Columns)
                {
                    list.Add(new QTabloAlanlar()
                    {
                        AlanAdi = column.Name,
                        AlanGorunurAdi = column.HeaderText,
                    });
                }

                AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar()
                {
                    FormAdi = Name + "SMS",
                    TabloAdi = metroCustomerList.Name,
                    TabloAlanlar = list
                });
            }
            else
            {
                // The confirmation counts every row in the grid, which is the row set that ToClass
                // sends below.
                if (WelroriaMessage.Show(this, metroCustomerList.Rows.Count.ToString() + " cariye sms göndermek istiyormusunuz?", "Bilgi") == DialogResult.OK)
                {
                    DataTable data = Converting.LINQToDataTable(GridViewTemplate.ToClass<VIEW_CARI>(metroCustomerList), GridViewTemplate.ViewColumnNames(metroCustomerList));
                    RTabloYazdir Response = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir()
                    {
                        SMS = true,
                        TelefonKolonAdi = Localization.Properties.Resources.Ekran_MusteriArama_Sepet_Telefon,
                        CokSatirliTablo = data,
                        FormAdi = Name + "SMS",
                        TabloAdi = metroCustomerList.Name,
                        TekSatirliTablo = null
                    });
                    if (!Response.Basarili)
                    {
                        WelroriaMessage.Show(this, Response.HataMesaj);
                    }
                    else
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
            }
        }

        /// <summary>
        /// Calculates due figures for each selected customer through FINANS.CariOdemeTablosu and
        /// writes them onto the bound VIEW_CARI objects in place.
        /// </summary>
        private void aNLIKVADEHESAPLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wait.Show();

            foreach (DataGridViewRow item in metroCustomerList.SelectedRows)
            {
                VIEW_CARI customer = item.DataBoundItem as VIEW_CARI;
                var s = FINANS.CariOdemeTablosu(new QCariOdemeTablosu() { Cari_Id = customer.Id });
                // A customer whose calculation returns an error message shows that message and is
                // skipped. The remaining selected rows are still calculated.
                if (s.ErrorMessage != null && s.ErrorMessage.Length > 0)
                {
                    WelroriaMessage.Show(this, s.ErrorMessage);
                    continue;
                }
                customer.GecenVadeGun = s.VadesiGecenGun;
                customer.VadeBakiye = s.VadesiGecenTutar;
                customer.BakiyeOrtalamaVade = s.OrtalamaBakiyeVade;
                customer.GerceklesenOrtalamaVade = s.OrtalamaVadeGun;
            }
            // Refresh only repaints the grid, which is enough here because the bound objects
            // themselves were changed.
            this.metroCustomerList.Refresh();
            Wait.Close();
        }

        /// <summary>
        /// Keeps the customers of one authorised person chosen from the distinct Yetkili values.
        /// </summary>
        private void yetkiliFiltreleme_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Yetkili).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Yetkili == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Opens the document detail module for the current customer with only documents that have
        /// a balance (Bakiyeli_Evraklar).
        /// </summary>
        private void toolCariEkstre_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;
            if (AppServices.DocumentDetailModule != null)
            {
                AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty()
                {
                    ProductCode = null,
                    SerialNumber = null,
                    Bakiyeli_Evraklar = true,
                    CustomerCode = SelectedCustomer.CariKod
                });
            }
            else
                WelroriaMessage.PopUpMessage("Modül yüklü değil");
        }

        /// <summary>
        /// Asks for a date range and keeps only the customers whose Id is not in
        /// CARILER.HareketliCariId for that range. The title is changed to show the list is
        /// filtered.
        /// </summary>
        private void hAREKETSİZCARİLERİLİSTELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QDateControlResponse dt = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = true });
            if (dt != null)
            {
                List<int> Cari_Id = CARILER.HareketliCariId(dt.StartDate, dt.EndDate);
                customers = customers.Where(x => !Cari_Id.Contains(x.Id)).ToList();
                RefreshGrid(customers);
                this.Text = "Hareketi Olmayan Cariler";
                this.Refresh();
            }
        }

        /// <summary>
        /// The opposite of the previous filter: it keeps only the customers whose Id does appear in
        /// the active list for the chosen range.
        /// </summary>
        private void hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QDateControlResponse dt = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = true });
            if (dt != null)
            {
                List<int> Cari_Id = CARILER.HareketliCariId(dt.StartDate, dt.EndDate);
                customers = customers.Where(x => Cari_Id.Contains(x.Id)).ToList();
                RefreshGrid(customers);
                this.Text = "Hareketi Bulunan Cariler";
                this.Refresh();
            }
        }

        /// <summary>
        /// Fills the type combo box on the first click only. The full TBL_CARI_TIPI objects are
        /// kept in cariTurleri so the selected name can be mapped back to its Id.
        /// </summary>
        private void metroCariTuru_Click(object sender, EventArgs e)
        {
            if (this.metroCariTuru.Items.Count == 0)
            {
                List<TBL_CARI_TIPI> ordersQuery = CARILER.GetirCariFiyatTipi();
                var strList = ordersQuery.Select(r => r.Cari_Tipi).ToList();
                cariTurleri = ordersQuery;
                this.metroCariTuru.DataSource = strList;
            }
        }

        /// <summary>
        /// Finds the chosen type by name and sets Type to its Id minus one. An empty search box
        /// becomes "*", so the reload brings all customers of that type.
        /// </summary>
        private void metroCariTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (metroCariTuru.Text.Length > 0)
            {
                var r = cariTurleri.Where(a => a.Cari_Tipi == metroCariTuru.Text).FirstOrDefault();
                if (r == null) return;
                SetTypeValue(r.Id - 1);
                if (this.metroTextBox.Text == "") this.metroTextBox.Text = "*";
                RefreshData();
            }
        }

        /// <summary>
        /// Keeps the customers of one currency chosen from the distinct ParaBirimi values.
        /// </summary>
        private void pARABİRİMİFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.ParaBirimi).Distinct().ToList();

            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.ParaBirimi == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Changes the current customer's currency to one picked by name from all currencies.
        /// </summary>
        private void pARABİRİMİDEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer == null) return;
            var doviz = PARA_BIRIMI.AllRead("");
            string result = AddonService.OptionsView.OpenDynamicOptions(doviz.Select(a => a.Para_Birimi_Ad).ToList());
            if (result == null) return;
            var dovizID = doviz.Where(a => a.Para_Birimi_Ad == result).FirstOrDefault();
            if (dovizID != null)
            {
                Wait.Show();
                var response = CARILER.CariDovizDegistir(SelectedCustomer.Id, dovizID.Id);
                // Success is judged only by ErrorMessage being null. The grid is not reloaded, so
                // the currency column keeps its old value until the next search.
                if (response.ErrorMessage == null)
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                else
                    WelroriaMessage.Show(this, response.ErrorMessage);
                Wait.Close();
            }
            else
                WelroriaMessage.Show(this, Resources.ErrorMessage_ParaBirimiEksik);
        }

        /// <summary>
        /// Keeps the customers of one branch chosen from the distinct Sube values.
        /// </summary>
        private void şUBEFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var strList = customers.Select(x => x.Sube).Distinct().ToList();
            string result = AddonService.OptionsView.OpenDynamicOptions(strList);
            if (result != null)
            {
                customers = customers.Where(x => x.Sube == result).ToList();
                RefreshGrid(customers);
            }
        }

        /// <summary>
        /// Sends email to the grid's rows, using the mail column found by its localized header. In
        /// Ctrl+1 mode it opens the "EMAIL" layout settings instead.
        /// </summary>
        private void toolEmailGonder_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }
            if (AltTusuBasildi)
            {
                List<QTabloAlanlar> list = new List<QTabloAlanlar>();
                foreach (DataGridViewColumn column in metroCustomerList.Columns)
                {
                    list.Add(new QTabloAlanlar()
                    {
                        AlanAdi = column.Name,
                        AlanGorunurAdi = column.HeaderText,
                    });
                }

                AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar()
                {
                    FormAdi = Name + "EMAIL",
                    TabloAdi = metroCustomerList.Name,
                    TabloAlanlar = list
                });
            }
            else
            {
                if (WelroriaMessage.Show(this, metroCustomerList.Rows.Count.ToString() + " cariye email göndermek istiyormusunuz?", "Bilgi") == DialogResult.OK)
                {
                    DataTable data = Converting.LINQToDataTable(GridViewTemplate.ToClass<VIEW_CARI>(metroCustomerList), GridViewTemplate.ViewColumnNames(metroCustomerList));
                    RTabloYazdir Response = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir()
                    {
                        Email = true,
                        EmailKolonAdi = Resources.Ekran_MusteriArama_Sepet_Mail,
                        CokSatirliTablo = data,
                        FormAdi = Name + "EMAIL",
                        TabloAdi = metroCustomerList.Name,
                        TekSatirliTablo = null
                    });
                    if (!Response.Basarili)
                    {
                        WelroriaMessage.Show(this, Response.HataMesaj);
                    }
                    else
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
            }
        }
    }
}
