/*
 * Shows a per-customer Z report in a grid with a totals panel, and loads it on F1 in a background
 * task from filters the user sets through function keys, menus and lookup dialogs supplied by
 * addon modules. Filter choices live in nullable fields, and several are echoed in header labels
 * whose TextChanged handlers rebuild their own captions. Every input path ends in Form_KeyDown:
 * ProcessCmdKey forwards raw keys, and ClickedButton turns a control's Tag into a key. The loaded
 * response is kept in one field that search, totals and the customer list action all read, so they
 * reflect the last F1 load. Export and print instead take the rows and columns the grid currently
 * shows.
 */
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Customer;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.CustomerZReportModule
{
    /// <summary>
    /// All filter state is held in instance fields, so each open window of this form filters and
    /// loads independently of any other.
    /// </summary>
    public class ACustomerReportZView : MetroForm
    {
        #region Global Variable

        /// <summary>
        /// Starts false, so YAZDIR prints until print-layout edit mode is switched on from the
        /// search box or the grid.
        /// </summary>
        private bool AltTusuBasildi = false;
        /// <summary>
        /// StartDate and EndDate are set together, by the constructor and by F2, and the date label
        /// reads both of them.
        /// </summary>
        private DateTime? StartDate;
        private DateTime? EndDate;
        /// <summary>
        /// Set by F7 and null when no user is chosen. The user label resolves this id against the
        /// Users list.
        /// </summary>
        private int? UserId;
        /// <summary>
        /// Set or cleared only by the CARİ SORUMLU SEÇ menu item. It goes into the F1 query and is
        /// also passed to the customer movements module on F14.
        /// </summary>
        private int? CariSorumluId;
        /// <summary>
        /// Toggled by the CARİ TÜRÜNE GÖRE menu item, whose chosen name is shown in
        /// metroLabelCariTuru.
        /// </summary>
        private int? CariTuruId;
        /// <summary>
        /// F8 toggles this: it is set from the chooser when empty and cleared without a dialog when
        /// set.
        /// </summary>
        private int? SalesRepresentativeId;
        /// <summary>
        /// F9 toggles this the same way as F8, using the responsibility centre picker.
        /// </summary>
        private int? SorumlulukMerkezi_Id;
        private string TempSalesRepresentativeButtonText = "";
        /// <summary>
        /// Captured right after InitializeComponent so F9 can put back the designer caption when it
        /// clears the filter.
        /// </summary>
        private string SorumlulukMerkeziButtonText = "";
        /// <summary>
        /// Assigned inside the F1 task with the same column list that goes into the query.
        /// </summary>
        private List<string> DisplayColumnsName = new List<string>();
        /// <summary>
        /// Flipped by the stock-filter menu handler, which reports the new state in a message.
        /// </summary>
        private bool StoktaOlanUrunler = false;
        private int? CustomerId;
        /// <summary>
        /// Set by F11 together with the store label, and null when no store is chosen.
        /// </summary>
        private int? StoreId;
        /// <summary>
        /// Set by F5. A 0 from an unmatched group name is turned into null.
        /// </summary>
        private int? GroupId;
        /// <summary>
        /// Set by F6 only to a name that is in the fetched brand list, and null otherwise.
        /// </summary>
        private string Marka;
        /// <summary>
        /// The grouped-report flag has no backing field. The red banner text is its only state, so
        /// the getter and setter must use the same literal. The grid's Name also gains or loses a
        /// "UrunGruplu" suffix. That Name goes to printing as TabloAdi, so the grouped and plain
        /// reports use different table names. The suffix is stripped before it is re-added, so
        /// repeated toggles never stack it.
        /// </summary>
        private bool UrunGruplu
        {
            get
            {
                return metroLabel1.Text == "ÜRÜN GRUPLANDIRILACAK";
            }
            set
            {
                metroLabel1.Text = value ? "ÜRÜN GRUPLANDIRILACAK" : "";
                string trim = metroProductList.Name.Replace("UrunGruplu", "");
                metroProductList.Name = trim + (value ? "UrunGruplu" : "");
            }
        }
        /// <summary>
        /// Holds a product code string, not a numeric id. F10 sets it and F1 sends it as
        /// ProductCode.
        /// </summary>
        private string ProductId;
        /// <summary>
        /// Replaced as a whole on each successful user fetch, so the user label lookup always uses
        /// the most recently fetched list.
        /// </summary>
        private List<QZUser> Users = new List<QZUser>();
        /// <summary>
        /// Starts as an unsuccessful, empty result so totals and search can run before the first F1
        /// load. The constructor fills CustomerZ with an empty list for that purpose.
        /// </summary>
        private RCustomerZReport result = new RCustomerZReport() { Successful = false };
        /// <summary>
        /// Never shown. Its Text carries load progress from the report module back to this form and
        /// drives the wait dialog.
        /// </summary>
        private Control LoadControl = new Control();
        /// <summary>
        /// Chosen by F12. The manufacturer label mirrors it and shows an empty text when it is
        /// null.
        /// </summary>
        private string ManufacturerName;
        #endregion
        #region Constructor

        /// <summary>
        /// Order matters here: controls first, then the default date range, then the label
        /// refreshes that read those dates, then grid binding and totals on an empty result.
        /// </summary>
        public ACustomerReportZView(QCustomerZReportQuery zReportQuery)
        {
            // Must run first, because every later line uses controls that the designer creates.
            InitializeComponent();
            SorumlulukMerkeziButtonText = metroSorumlulukMerkezi.Text;
            // Both ends default to now, so the date label shows today's date twice until F2 picks
            // a range.
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
            // Any text different from the final caption works here. The change raises TextChanged,
            // and the handler rewrites the label from StartDate and EndDate.
            metroLabelDate.Text = "refresh";
            // Users is still empty at this point, so the user label handler clears this label.
            metroLabelKullanici.Text = "refresh";
            // Clears designer sample text. The product label is written again only after a load
            // that returns a product name.
            metroUrunAdi.Text = "";
            // These two labels are cleared before their hide handlers are attached, so these
            // assignments do not hide them. They stay visible and empty until their next text
            // change.
            metroDepoFiltre.Text = "";
            metroUretici.Text = "";
            // The store and manufacturer labels hide themselves whenever their text is empty, so
            // unset filters take no space.
            metroDepoFiltre.TextChanged += metroDepoFiltre_TextChanged;
            // Gives binding and RefreshTotal a real empty list. The Sum calls in RefreshTotal
            // would throw on a null list.
            result.CustomerZ = new List<QCustomerZ>();
            // Subscribed before any load, so progress text that the report module writes during F1
            // reaches the wait dialog.
            LoadControl.TextChanged += LoadControl_TextChanged;
            #region Grid Binding & Set Total
            // Binding comes first because the quantity columns exist only after the grid is bound.
            GridViewTemplate.Binding(metroProductList, result.CustomerZ, this);
            // -1 keeps the designer formats. Otherwise quantity columns get "N" plus the digit
            // count. For example, 3 gives "N3", which shows 1234.5 as 1,234.500. Tag holds the
            // same format string as the style.
            if (Services.AppServices.ParametreService.CurrentQuantityDigits != -1)
            {
                // Siparis
                metroProductList.Columns["Siparis"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["Siparis"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                // Satis
                metroProductList.Columns["Satis"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["Satis"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                // SatisIade
                metroProductList.Columns["SatisIade"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["SatisIade"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                // Alim
                metroProductList.Columns["Alim"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["Alim"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                // AlimIade
                metroProductList.Columns["AlimIade"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["AlimIade"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                // IptalIslem
                metroProductList.Columns["IptalIslem"].DefaultCellStyle.Tag = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
                metroProductList.Columns["IptalIslem"].DefaultCellStyle.Format = "N" + Services.AppServices.ParametreService.CurrentQuantityDigits;
            }
            // Keeps the original F8 caption so clearing the sales rep filter can restore it.
            TempSalesRepresentativeButtonText = metroPlasiyerSec.Text;
            // Fills the totals panel from the empty initial list, so it shows zeros instead of
            // designer values.
            RefreshTotal();

            #endregion

            DisplayLanguageOptions.Try(this);
            metroUretici.TextChanged += metroUretici_TextChanged;
        }
        #endregion
        #region EventHadles

        /// <summary>
        /// A hidden label takes no slot in the flow panel, so an unset manufacturer filter leaves
        /// no gap.
        /// </summary>
        private void metroUretici_TextChanged(object sender, EventArgs e)
        {
            metroUretici.Visible = metroUretici.Text.Length > 0;
        }
        private void metroDepoFiltre_TextChanged(object sender, EventArgs e)
        {
            metroDepoFiltre.Visible = metroDepoFiltre.Text.Length > 0;
        }

        /// <summary>
        /// Text holding "/" is progress as "current/total". For example, "12/40" sets Total to 40
        /// and Line to 12, and clears any status message first. Any other text becomes the wait
        /// message. Non-numeric parts make Convert.ToInt32 throw.
        /// </summary>
        private void LoadControl_TextChanged(object sender, EventArgs e)
        {
            if (LoadControl.Text.Contains("/"))
            {
                // Clears any earlier stage message so only the progress count is shown.
                if (Wait.Message != "")
                {
                    Wait.Message = "";
                }

                int TotalCount = Convert.ToInt32(LoadControl.Text.Split('/')[1]);
                int currentLine = Convert.ToInt32(LoadControl.Text.Split('/')[0]);

                if (Wait.Total != TotalCount)
                {
                    Wait.Total = TotalCount;
                }
                // Line is written on every progress update, but Total only when the count changes.
                Wait.Line = currentLine;
            }
            else
            {
                Wait.Message = LoadControl.Text;
            }
        }
        /// <summary>
        /// All shortcuts arrive here: real keys through ProcessCmdKey and control KeyDown events,
        /// and buttons and menu items through ClickedButton. Each key is tested independently, so
        /// one call can match more than one branch.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 builds the query and calls the report module on a worker thread, then applies the
            // outcome on the UI thread.
            if (e.KeyData == Keys.F1)
            {
                if (AddonService.ProductReportZModule != null)
                {
                    Wait.Show();
                    // The form stays disabled while the background query reads the filter fields,
                    // so they cannot change mid-load.
                    this.Enabled = false;
                    // Column names are read on the UI thread before the task starts, and the task
                    // only uses the captured list.
                    List<string> DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroProductList);
                    Task.Factory.StartNew(() =>
                    {

                        DisplayColumnsName = DisplayColumnNames;
                        // The result field is replaced by this response before the continuation
                        // reads it. If GetReport throws, result keeps its previous value, and the
                        // continuation still runs and re-enables the form.
                        this.result = AddonService.CustomerReportZModule.GetReport(new QCustomerZQuery()
                        {
                            ProductGroup = UrunGruplu,
                            CariTuru_Id = CariTuruId,
                            ProductCode = ProductId,
                            CariSorumluId = CariSorumluId,
                            StoreId = StoreId,
                            CustomerId = CustomerId,
                            SorumlulukMerkezi_Id = SorumlulukMerkezi_Id,
                            SalesRepresentativeId = SalesRepresentativeId,
                            LoadControl = LoadControl,
                            StartDate = StartDate,
                            UserId = UserId,
                            EndDate = EndDate,
                            DisplayColumnNames = DisplayColumnNames
                        });

                    }).ContinueWith(x =>
                    {
                        // The continuation is scheduled on the UI context captured at F1 time, so
                        // the grid and label writes below run on the UI thread.
                        if (this.result.Successful)
                        {
                            GridViewTemplate.Binding(metroProductList, result.CustomerZ, this);
                            // The product label changes only when the response names a product.
                            // Otherwise it keeps its prior text.
                            if (this.result.FilterProductName != null)
                            {
                                metroUrunAdi.Text = "Ürün : " + this.result.FilterProductName;
                            }
                            // Totals are recomputed from the new full list.
                            RefreshTotal();
                        }
                        else if (this.result.ErrorMessage != null && this.result.ErrorMessage != "")
                        {

                            WelroriaMessage.Show(this, result.ErrorMessage);
                        }
                        // The form is re-enabled after every outcome, success or not, and only
                        // then is the wait dialog closed.
                        this.Enabled = true;
                        Wait.Close();
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }
            if (e.KeyData == Keys.F2)
            {
                // The dialog's dates are taken only on OK. Cancel leaves the current range and
                // label unchanged.
                ChooseDate dateWindow = new ChooseDate();
                if (dateWindow.ShowDialog() == DialogResult.OK)
                {
                    StartDate = dateWindow.StartDate;
                    EndDate = dateWindow.EndDate;
                    // Re-triggers the date label rewrite with the new range.
                    metroLabelDate.Text = "refresh";
                }
            }
            if (e.KeyData == Keys.F7)
            {
                if (AddonService.ProductReportZModule != null)
                {
                    // The user list is fetched again on every F7, not cached between presses.
                    QZUserResponse users = AddonService.ProductReportZModule.GetUsers();
                    if (users.Successful)
                    {
                        Users = users.Users;
                        var lists = users.Users.Select(x => x.UserName).ToList();

                        string SelectedOption = AddonService.OptionsView.OpenDynamicOptions(lists);

                        // FirstOrDefault gives 0 when the dialog is cancelled or the name matches
                        // no one, so anything not above 0 clears the user filter. Names are
                        // matched by text, so duplicate user names resolve to the first one.
                        int findUserId = users.Users.Where(x => x.UserName == SelectedOption).Select(x => x.UserId).FirstOrDefault();
                        if (findUserId > 0)
                        {
                            UserId = findUserId;
                        }
                        else
                        {
                            UserId = null;
                        }

                        // Re-triggers the user label. Its handler looks the id up in Users, which
                        // is filled just above.
                        metroLabelKullanici.Text = "refresh";
                    }
                    else if (users.ErrorMessage != null && users.ErrorMessage != "")
                    {

                        WelroriaMessage.Show(this, users.ErrorMessage);
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }
            if (e.KeyData == Keys.F4)
            {
                // There is no else branch, so without an export module F4 does nothing and shows
                // no message.
                if (Services.AddonService.AddonService.ExportModule != null)
                {
                    this.Enabled = false;
                    Wait.Show();
                    // Exports the rows and columns currently shown, so an active search narrows
                    // the export. The title and date caption are passed as header lines.
                    List<QCustomerZ> rStoreTotal = GridViewTemplate.ToClass<QCustomerZ>(metroProductList);
                    // The file name joins the form name and the row type. With the designer Name
                    // this gives "ACustomerReportZView-QCustomerZ".
                    QExportResult zResult = Services.AddonService.AddonService.ExportModule.Export(
                        rStoreTotal,
                        string.Format("{0}-{1}", this.Name, "QCustomerZ"),
                        GridViewTemplate.ViewColumnNames(metroProductList),
                        new string[] { this.Text, metroLabelDate.Text }
                        );
                    if (zResult.Successful)
                    {
                    }
                    else
                    {

                        WelroriaMessage.Show(this, zResult.ErrorMessage);
                    }
                    Wait.Close();
                    this.Enabled = true;
                }

            }
            if (e.KeyData == Keys.F5)
            {
                //  Grup
                if (AddonService.ProductReportZModule != null)
                {
                    QZGroupResponse groups = AddonService.ProductReportZModule.GetGroups();
                    if (groups.Successful)
                    {
                        List<QZGroup> Groups = groups.Groups;
                        List<string> GroupsDetail = Groups.Select(x => x.GroupName).ToList();
                        // This local named result hides the report field of the same name within
                        // this block, and it holds the chosen group name.
                        string result = AddonService.OptionsView.OpenDynamicOptions(GroupsDetail);
                        // A null choice is treated as cancel and clears the group, in the same way
                        // as an unmatched name.
                        if (result != null)
                        {
                            // An unmatched name yields 0, which is treated as no group.
                            GroupId = Groups.Where(x => x.GroupName == result).Select(x => x.Id).FirstOrDefault();
                            if (GroupId == 0)
                            {
                                GroupId = null;
                            }
                        }
                        else
                        {
                            GroupId = null;
                        }
                    }

                    else
                    {

                        WelroriaMessage.Show(this, groups.ErrorMessage);
                    }
                }
            }
            // The module check is part of the key test, so without a report module F6 does
            // nothing.
            if (e.KeyData == Keys.F6 && AddonService.ProductReportZModule != null)
            {
                // Marka
                QZMarkaResponse markalar = AddonService.ProductReportZModule.GetMarka();
                if (markalar.Successful)
                {
                    // Duplicate brand names are collapsed. Only a choice that is actually in the
                    // list is kept, and anything else clears the brand.
                    var markaDetail = markalar.Markalar.Select(x => x).Distinct().ToList();
                    // As in F5, this local result hides the report field.
                    string result = AddonService.OptionsView.OpenDynamicOptions(markaDetail);
                    if (result != null && markaDetail.Contains(result))
                    {
                        Marka = result;
                    }
                    else
                    {
                        Marka = null;
                    }
                }
                else
                {

                    WelroriaMessage.Show(this, markalar.ErrorMessage);
                }
            }
            if (e.KeyData == Keys.F8)
            {
                //Plasiyer
                if (SalesRepresentativeId != null)
                {
                    SalesRepresentativeId = null;
                    metroPlasiyerSec.Text = TempSalesRepresentativeButtonText;
                    return;
                }
                if (AddonService.ProductReportZModule != null)
                {
                    QZSalesRepresentativeResponse represnetative = AddonService.ProductReportZModule.GetSalesRepresentative();
                    if (represnetative.Successful)
                    {
                        List<QZSalesRepresentative> salesRepresentatives = represnetative.SalesRepresentatives;
                        if (AddonService.OptionsView != null)
                        {
                            string Selected = AddonService.OptionsView.OpenDynamicOptions(salesRepresentatives.Select(x => x.AdSoyad).ToList());
                            // Cancel leaves both the id and the caption as they were.
                            if (Selected == null)
                            {
                                return;
                            }
                            SalesRepresentativeId = salesRepresentatives.Where(x => x.AdSoyad == Selected).Select(x => x.Id).FirstOrDefault();
                            // The menu item's caption doubles as the filter display and shows the
                            // chosen name until F8 clears it.
                            metroPlasiyerSec.Text = Selected;
                        }
                    }
                }
            }
            if (e.KeyData == Keys.F9)
            {
                //Edit Sorumluluk Merkezi
                if (SorumlulukMerkezi_Id == null)
                {
                    if (Services.AddonService.AddonService.SorumlulukMerkeziView != null)
                    {
                        RSorumlulukMerkezi resu = Services.AddonService.AddonService.SorumlulukMerkeziView.Show();
                        // A null result from the picker leaves the filter unset and the caption
                        // unchanged.
                        if (resu != null)
                        {
                            SorumlulukMerkezi_Id = resu.Id;
                            metroSorumlulukMerkezi.Text = resu.SorumlulukMerkeziAd;
                        }
                    }
                }
                else
                {
                    metroSorumlulukMerkezi.Text = SorumlulukMerkeziButtonText;
                    SorumlulukMerkezi_Id = null;
                }
            }
            if (e.KeyData == Keys.F10 && Welroria.Services.AddonService.AddonService.ProductModule != null)
            {
                // Opens the product list with an empty search text, so the user starts from the
                // unfiltered list.
                RProductSearch zFind = Welroria.Services.AddonService.AddonService.ProductModule.ProductList(
                    search:""
                    );
                // A cancelled search keeps the previous product code.
                if (zFind != null)
                {
                    ProductId = zFind.ProductCode;
                }
            }
            if (e.KeyData == Keys.F11 && AddonService.StoreModule != null)
            {
                var zStore = AddonService.StoreModule.OpenModule();
                if (zStore != null)
                {
                    // An id above 0 sets the store filter. Any other id clears it, and a null
                    // result leaves it unchanged.
                    if (zStore.SelectStoreId > 0)
                    {
                        metroDepoFiltre.Text = zStore.SelectStore;
                        StoreId = zStore.SelectStoreId;
                    }
                    else
                    {
                        metroDepoFiltre.Text = "";
                        StoreId = null;
                    }
                }
            }
            if (e.KeyData == Keys.F12)
            {
                if (AddonService.ProductReportZModule != null)
                {
                    QManufacturerResponse response = AddonService.ProductReportZModule.GetManufacturer();
                    if (response.Successful)
                    {
                        if (AddonService.OptionsView != null)
                        {
                            // This local result also hides the report field and holds the chosen
                            // manufacturer name.
                            string result = AddonService.OptionsView.OpenDynamicOptions(response.Manufacturers.Select(x => x.ManufacturerName).ToList());
                            // A cancelled or empty choice returns before the label is touched.
                            // Error paths still fall through and rewrite the label from the
                            // current value.
                            if (result == null || result == "")
                            {
                                return;
                            }
                            ManufacturerName = result;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                        }
                    }
                    else
                    {

                        WelroriaMessage.Show(this, response.ErrorMessage);
                    }

                }
                else
                {

                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
                // An empty string rather than null keeps the label text defined, so its hide
                // handler sees length 0 and hides the label.
                metroUretici.Text = ManufacturerName == null ? "" : ManufacturerName;
            }
            if (e.KeyData == Keys.F14)
            {
                // Needs a selected row. With no current row the customer movements module is not
                // opened.
                if (SeciliCariKodu == null || SeciliCariKodu == "")
                {
                    return;
                }
                // The responsible-user filter goes along with the selected customer code, so the
                // movements module can apply the same filter.
                if (Services.AddonService.AddonService.DocumentDetailModule != null)
                {
                    Services.AddonService.AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        CariSorumlu_Id = CariSorumluId,
                        CustomerCode = SeciliCariKodu
                    });
                }
            }
            if (e.KeyData == Keys.F3)
            {
                MetroTile btn = metroTileMenu;
                // ContextMenuStrip.Show takes a point in the tile's own coordinates. Passing the
                // tile's Location, (3, 203) in the designer, opens the menu that far right of and
                // below the tile's top-left corner.
                Point myLoc = new Point(btn.Location.X, btn.Location.Y);

                FiltreMenu.Show(metroTileMenu, myLoc);
            }
            // Both blocks test the same Alt+A condition. The first re-dispatches the call as F13,
            // and the second opens the customer editor for the selected row.
            if (e.KeyCode == Keys.A && e.Alt)
            {
                Form_KeyDown(this, new KeyEventArgs(Keys.F13));
            }
            if (e.KeyCode == Keys.A && e.Alt)
            {
                if (AddonService.CustomerModule != null)
                {
                    // SeciliCariKodu is null when no row is current, and it is passed on
                    // unchanged.
                    AddonService.CustomerModule.EditCustomer(new QEditCustomer { CariKodu = SeciliCariKodu });
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                // Closing goes through the normal form close, so Dispose runs afterward.
                this.Close();
            }
        }
        /// <summary>
        /// Null when the grid has no current row.
        /// </summary>
        public string SeciliCariKodu
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return null;
                }
                // Every Binding call in this form binds a list of QCustomerZ, so the bound item is
                // cast to that type.
                var data = metroProductList.CurrentRow.DataBoundItem as QCustomerZ;
                return data.CariKodu;
            }
        }
        /// <summary>
        /// Routes every command key to the dispatcher so the shortcuts work whatever child control
        /// has focus. Function keys stop here; for other keys the base handler still runs afterward.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Form_KeyDown(this, new KeyEventArgs(keyData));
            // Modifier bits sit above the function-key range, so Shift+F1 is not consumed here. It
            // matches no branch above and goes to the base handler.
            if (keyData >= Keys.F1 && keyData <= Keys.F24)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The sender's Tag must hold a key name that KeysConverter can parse, such as "F7". That
        /// key is then dispatched as if it had been pressed.
        /// </summary>
        private void ClickedButton(object sender, EventArgs e)
        {
            // KeysConverter parses the Tag text as a key name. "F14" becomes Keys.F14, which is
            // how the CARİ HAREKET RAPORU item reaches the F14 branch.
            KeysConverter converter = new KeysConverter();
            KeyEventArgs ev = null;
            if (sender is Button)
            {
                ev = new KeyEventArgs((Keys)converter.ConvertFromString(((Button)sender).Tag.ToString()));
            }
            if (sender is ToolStripMenuItem)
            {
                ev = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
            }

            Form_KeyDown(this, ev);
        }
        /// <summary>
        /// Totals for the given rows, or for the whole loaded result when none are given. Net
        /// turnover is gross minus tax. Net profit is the sum of NetKar minus the sum of
        /// GiderDeger. The profit percentage divides net profit by cost when KarHesaplamaTuru is
        /// Maliyetli, and by net turnover otherwise. For example, Ciro 1180, tax 180, NetKar 250,
        /// expense 50 and cost 800 give net 1000 and profit 200. That shows "%20.00" on the net
        /// turnover basis and "%25.00" on the cost basis.
        /// </summary>
        private void RefreshTotal(List<QCustomerZ> Report = null)
        {
            // The profit basis is read from parameters on every call, so a change to it applies at
            // the next refresh.
            EKarHesaplamaTuru karHesaplamaTuru = (EKarHesaplamaTuru)Services.AppServices.ParametreService.KarHesaplamaTuru;
            if (Report == null)
            {
                Report = result.CustomerZ;
            }
            // Each total is a plain Sum over the given rows. An empty list gives 0 for every one.
            double ciroVergi = Report.Sum(x => x.CiroVergisi);
            double ciroBrut = Report.Sum(y => y.Ciro);
            double ciroNet = ciroBrut - ciroVergi;
            double kar = Report.Sum(x => x.NetKar);
            double gRakam = Report.Sum(x => x.GiderDeger);
            double cMaliyet = Report.Sum(x => x.CiroMaliyet);
            double tahSat = Report.Sum(x => x.TahsilatToplam);
            double nakTah = Report.Sum(x => x.NakitTahsilat);
            double krTah = Report.Sum(x => x.KrediKartiTahsilat);
            double cArTah = Report.Sum(x => x.CekSenetTahsilat);
            // Expenses are subtracted here once, and the panel's NetKar and the percentage both
            // use this adjusted value.
            kar -= gRakam;
            total1.BrutCiro = ciroBrut;
            // Gross profit is the raw Kar sum and is not reduced by expenses.
            total1.BrutKar = Report.Sum(y => y.Kar);
            // The count comes from the list passed in, so during a search it is the filtered row
            // count.
            total1.UrunSayisi = Report.Count;
            total1.NetKar = kar;
            total1.Vergi = ciroVergi;
            total1.GiderDegeri = Report.Sum(x => x.GiderDeger);
            total1.NetCiro = ciroNet;
            total1.SatisMaliyet = cMaliyet;
            // This is double division, so a zero base does not throw. An empty report gives 0/0
            // and shows the NaN symbol after "%".
            total1.KarYuzde = string.Format("%{0}", (Convert.ToDouble(kar) / Convert.ToDouble((karHesaplamaTuru == EKarHesaplamaTuru.Maliyetli ? cMaliyet : ciroNet)) * 100d).ToString("N2"));




            // The four collection totals go straight into the panel's text boxes, each with two
            // decimals.
            total1.metroTahsilatToplam.Text = tahSat.ToString("N2");
            total1.metroNakitTahsilat.Text = nakTah.ToString("N2");
            total1.metroKrediTahsilat.Text = krTah.ToString("N2");
            total1.metroCekSenetTahsilat.Text = cArTah.ToString("N2");

        }
        /// <summary>
        /// Setting Text again raises this same event. The inequality check stops the recursion
        /// after one rewrite.
        /// </summary>
        private void metroLabelDate_TextChanged(object sender, EventArgs e)
        {
            if (StartDate.HasValue || EndDate.HasValue)
            {
                // ToShortDateString uses the current culture's short date pattern.
                string yeni = string.Format("Tarih : {0}-{1}", StartDate.Value.ToShortDateString(), EndDate.Value.ToShortDateString());
                if (metroLabelDate.Text != yeni)
                {
                    metroLabelDate.Text = yeni;
                }
            }
        }
        /// <summary>
        /// Users is filled only by the F7 and cari sorumlu lookups. Until then no match is found
        /// and the label is cleared.
        /// </summary>
        private void metroLabelKullanici_TextChanged(object sender, EventArgs e)
        {
            // UserId is nullable, so the comparison uses lifted equality, and a null UserId
            // matches no user and clears the label.
            var zBeklenenUser = Users.Where(x => x.UserId == UserId).FirstOrDefault();
            if (zBeklenenUser != null)
            {
                string yeni = string.Format("Kullanıcı Adı : {0}", zBeklenenUser.UserName);
                if (metroLabelKullanici.Text != yeni)
                {
                    metroLabelKullanici.Text = yeni;
                }
            }
            else
            {
                if (metroLabelKullanici.Text != "")
                {
                    metroLabelKullanici.Text = "";
                }
            }
        }
        /// <summary>
        /// The search filters the last loaded result in memory and does not query again. It matches
        /// the title or code case-insensitively, using the same culture for both sides. Totals
        /// follow the filtered rows, and empty text restores the full list.
        /// </summary>
        private void metroSearch_TextChanged(object sender, EventArgs e)
        {
            if (metroSearch.Text.Length > 0)
            {
                // Both fields and the search text are upper-cased before Contains. For example,
                // "abc" matches a customer code "XABC1".
                List<QCustomerZ> zBeklenen = result.CustomerZ.Where(x => x.CariUnvan.ToUpper().Contains(metroSearch.Text.ToUpper()) || x.CariKodu.ToUpper().Contains(metroSearch.Text.ToUpper())).ToList();
                RefreshTotal(zBeklenen);
                // ToList made a separate list, so the loaded result stays whole for the next
                // search or for clearing the text.
                GridViewTemplate.Binding(metroProductList, zBeklenen, this);
            }
            else
            {
                RefreshTotal(this.result.CustomerZ);

                GridViewTemplate.Binding(metroProductList, result.CustomerZ, this);
            }
        }
        private void metroCari_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Also wired to the grid's KeyUp, so these shortcuts work while the grid has focus.
        /// </summary>
        private void metroSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Alt combinations are forwarded to the dispatcher again when the key is released.
            if (e.Alt && e.KeyCode == Keys.A)
            {
                Form_KeyDown(sender, e);
            }
            if (e.Alt)
            {
                if (e.KeyCode == Keys.C)
                {
                    Form_KeyDown(sender, e);
                }
            }
            // Ctrl+1 toggles print-layout edit mode, which changes what YAZDIR does.
            if (e.Control && e.KeyCode == Keys.D1)
            {
                AltTusuBasildi = !AltTusuBasildi;
                WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }
        }
        private void metroTile2_Click(object sender, EventArgs e)
        {
            MetroTile btn = metroTile2;
            Point myLoc = new Point(btn.Location.X, btn.Location.Y);
            // Shown against metroTileMenu, offset by this tile's own Location, which is (3, 403)
            // in the designer.
            contextMenu.Show(metroTileMenu, myLoc);
        }
        private void cARİSORUMLUSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This toggles: a click while a responsible user is set clears that filter.
            if (CariSorumluId != null)
            {
                CariSorumluId = null;
                metroLabelSorumlu.Text = "";
                return;
            }

            // With no report module, the click does nothing.
            if (AddonService.ProductReportZModule == null) return;
            QZUserResponse response = AddonService.ProductReportZModule.GetUsers();
            if (response.Successful)
            {
                Users = response.Users;
                var lists = response.Users.Select(x => x.UserName).ToList();

                // The same name-to-id rules as F7 apply. A cancel or an unknown name gives 0 and
                // clears the filter.
                string SelectedOption = AddonService.OptionsView.OpenDynamicOptions(lists);

                int findUserId = response.Users.Where(x => x.UserName == SelectedOption).Select(x => x.UserId).FirstOrDefault();
                if (findUserId > 0)
                {
                    CariSorumluId = findUserId;
                    // The label shows the bare user name, with no prefix.
                    metroLabelSorumlu.Text = SelectedOption;
                }
                else
                {
                    CariSorumluId = null;
                }

                if (CariSorumluId == null)
                {
                    metroLabelSorumlu.Text = "";
                }
            }
            else if (response.ErrorMessage != null && response.ErrorMessage != "")
            {

                WelroriaMessage.Show(this, response.ErrorMessage);
            }


        }
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService != null)
            {
                MetroGrid zg = this.metroProductList;
                // In edit mode, every grid column, including hidden ones, is sent to the printer
                // settings under this form and table name. Nothing is printed.
                if (AltTusuBasildi)
                {
                    List<QTabloAlanlar> alanlar = new List<QTabloAlanlar>();
                    string FormName = this.Name;
                    foreach (DataGridViewColumn item in zg.Columns)
                    {
                        alanlar.Add(new QTabloAlanlar
                        {
                            AlanAdi = item.Name,
                            AlanGorunurAdi = item.HeaderText
                        });
                    }
                    // FormAdi and TabloAdi here must match what the print branch sends, so the
                    // stored layout is found again at print time.
                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar
                    {
                        FormAdi = FormName,
                        TabloAdi = zg.Name,
                        TabloAlanlar = alanlar
                    });
                }
                else
                {
                    // Printing uses the visible rows and columns. The single-row table carries the
                    // current filter label texts as one header row.
                    DataTable tablo = new DataTable();
                    tablo = Converting.LINQToDataTable<QCustomerZ>(GridViewTemplate.ToClass<QCustomerZ>(zg), GridViewTemplate.ViewColumnNames(zg));

                    // These column names are the fields that a print layout can use. The values
                    // below are the header label texts, in the same order.
                    DataTable tek = new DataTable();
                    tek.Columns.Add("Tarih");
                    tek.Columns.Add("UrunAdi");
                    tek.Columns.Add("Kullanici");
                    tek.Columns.Add("Depo");
                    tek.Columns.Add("Uretici");
                    tek.Columns.Add("CariSorumlu");
                    tek.Columns.Add("CariTuru");
                    tek.Rows.Add(this.metroLabelDate.Text, this.metroUrunAdi.Text, this.metroLabelKullanici.Text, metroDepoFiltre.Text,
                        metroUretici.Text, metroLabelSorumlu.Text, metroLabelCariTuru.Text);
                    // The grid name includes the UrunGruplu suffix while grouping is on, so a
                    // grouped print uses a different layout from a plain one.
                    RTabloYazdir sonuc = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir
                    {
                        CokSatirliTablo = tablo,
                        FormAdi = this.Name,
                        TabloAdi = zg.Name,
                        TekSatirliTablo = tek
                    });
                    if (!sonuc.Basarili)
                    {

                        WelroriaMessage.Show(this, sonuc.HataMesaj);
                    }
                }
            }
            else
            {

                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }
        private void sTOKTAOLANÜRÜNLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the flag and a confirmation message change here.
            StoktaOlanUrunler = !StoktaOlanUrunler;
            WelroriaMessage.Show(this, "Stokta olan ürünler filtresi " + (StoktaOlanUrunler ? "aktif" : "pasif") + "!");
        }

        private void sONSATIŞTARİHToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cARİTÜRÜNEGÖREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This toggles: a click while a customer type is set clears it. An unmatched choice
            // yields 0, which is treated as no type.
            if (CariTuruId != null)
            {
                CariTuruId = null;
                return;
            }

            // This list comes from the customer report module, unlike the user lookups, which use
            // the product report module.
            RCariZRaporuCariTurleriGetir response = AddonService.CustomerReportZModule.GetCariTurleri();
            if (response.Successful)
            {
                var lists = response.CariTurleri.Select(x => x.CariTuru).ToList();

                string SelectedOption = AddonService.OptionsView.OpenDynamicOptions(lists);

                // An unmatched or cancelled choice gives 0 and clears the type, as with the user
                // lookups.
                int findUserId = response.CariTurleri.Where(x => x.CariTuru == SelectedOption).Select(x => x.Id).FirstOrDefault();
                if (findUserId > 0)
                {
                    CariTuruId = findUserId;
                    metroLabelCariTuru.Text = SelectedOption;
                }
                else
                {
                    CariTuruId = null;
                }

                if (CariTuruId == null)
                {
                    metroLabelCariTuru.Text = "";
                }
            }
            else if (response.ErrorMessage != null && response.ErrorMessage != "")
            {

                WelroriaMessage.Show(this, response.ErrorMessage);
            }
        }

        /// <summary>
        /// Sends every loaded customer code, ignoring the current search filter.
        /// </summary>
        private void cARİLİSTEYEGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                // The codes come from the loaded list in load order, and duplicate codes are kept.
                AddonService.CustomerModule.ShowSearch(new QInterfaceShowSearch
                {
                    CariKodu = result.CustomerZ.Select(a => a.CariKodu).ToList()
                });
            }
        }
        private void üRÜNGRUPLURAPORToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the flag. The grouping applies on the next F1 load.
            UrunGruplu = !UrunGruplu;
        }
        #endregion
        #region Designer

        /// <summary>
        /// components holds the two context menus, so it is disposed before the base form disposes
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top flow panel with the filter labels and the search box, a right
        /// column of key tiles, a bottom totals panel and the grid filling the rest. The grid is
        /// added to the form first, so its Fill docking takes the space left by the docked panels.
        /// The F1 to F4 tiles and the F7 to F11 and F14 menu items carry their key name in Tag for
        /// ClickedButton, and the other items have their own handlers.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACustomerReportZView));
        	this.components = new System.ComponentModel.Container();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        	this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
        	this.metroLabelDate = new MetroFramework.Controls.MetroLabel();
        	this.metroLabelKullanici = new MetroFramework.Controls.MetroLabel();
        	this.metroUrunAdi = new MetroFramework.Controls.MetroLabel();
        	this.metroDepoFiltre = new MetroFramework.Controls.MetroLabel();
        	this.metroUretici = new MetroFramework.Controls.MetroLabel();
        	this.metroLabelSorumlu = new MetroFramework.Controls.MetroLabel();
        	this.metroLabelCariTuru = new MetroFramework.Controls.MetroLabel();
        	this.metroSearch = new MetroFramework.Controls.MetroTextBox();
        	this.FiltreMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.kULLANICISEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.metroPlasiyerSec = new System.Windows.Forms.ToolStripMenuItem();
        	this.metroSorumlulukMerkezi = new System.Windows.Forms.ToolStripMenuItem();
        	this.cARİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.f11DEPOSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.cARİSORUMLUSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.sONSATIŞTARİHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.cARİTÜRÜNEGÖREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.üRÜNGRUPLURAPORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.metroExcel = new MetroFramework.Controls.MetroTile();
        	this.metroTileMenu = new MetroFramework.Controls.MetroTile();
        	this.metroTile1 = new MetroFramework.Controls.MetroTile();
        	this.btnListele = new MetroFramework.Controls.MetroTile();
        	this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        	this.metroTile2 = new MetroFramework.Controls.MetroTile();
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
        	this.total1 = new Welroria.Modules.CustomerZReportModule.TotalCustomerZ();
        	this.metroProductList = new MetroFramework.Controls.MetroGrid();
        	this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        	this.cARİLİSTEYEGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.yAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
        	this.flowLayoutPanel2.SuspendLayout();
        	this.FiltreMenu.SuspendLayout();
        	this.flowLayoutPanel1.SuspendLayout();
        	this.panel1.SuspendLayout();
        	this.flowLayoutPanel3.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
        	this.contextMenu.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// flowLayoutPanel2
        	// 
        	this.flowLayoutPanel2.AccessibleDescription = "\"";
        	this.flowLayoutPanel2.Controls.Add(this.metroLabelDate);
        	this.flowLayoutPanel2.Controls.Add(this.metroLabelKullanici);
        	this.flowLayoutPanel2.Controls.Add(this.metroUrunAdi);
        	this.flowLayoutPanel2.Controls.Add(this.metroDepoFiltre);
        	this.flowLayoutPanel2.Controls.Add(this.metroUretici);
        	this.flowLayoutPanel2.Controls.Add(this.metroLabelSorumlu);
        	this.flowLayoutPanel2.Controls.Add(this.metroLabelCariTuru);
        	this.flowLayoutPanel2.Controls.Add(this.metroSearch);
        	this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        	this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 60);
        	this.flowLayoutPanel2.Name = "flowLayoutPanel2";
        	this.flowLayoutPanel2.Size = new System.Drawing.Size(984, 102);
        	this.flowLayoutPanel2.TabIndex = 7;
        	// 
        	// metroLabelDate
        	// 
        	this.metroLabelDate.AccessibleDescription = "\"";
        	this.metroLabelDate.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroLabelDate.FontSizeW = 18F;
        	this.metroLabelDate.Location = new System.Drawing.Point(3, 0);
        	this.metroLabelDate.Name = "metroLabelDate";
        	this.metroLabelDate.Size = new System.Drawing.Size(363, 32);
        	this.metroLabelDate.TabIndex = 3;
        	this.metroLabelDate.Text = "Tarih : 24:06:2016 15:29 - 25.06.2016 15:29";
        	this.metroLabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.metroLabelDate.TextChanged += new System.EventHandler(this.metroLabelDate_TextChanged);
        	// 
        	// metroLabelKullanici
        	// 
        	this.metroLabelKullanici.AccessibleDescription = "\"";
        	this.metroLabelKullanici.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroLabelKullanici.FontSizeW = 18F;
        	this.metroLabelKullanici.Location = new System.Drawing.Point(372, 0);
        	this.metroLabelKullanici.Name = "metroLabelKullanici";
        	this.metroLabelKullanici.Size = new System.Drawing.Size(263, 32);
        	this.metroLabelKullanici.TabIndex = 4;
        	this.metroLabelKullanici.Text = "Kullanıcı Adı : ÖRNEK KULLANICI";
        	this.metroLabelKullanici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.metroLabelKullanici.TextChanged += new System.EventHandler(this.metroLabelKullanici_TextChanged);
        	// 
        	// metroUrunAdi
        	// 
        	this.metroUrunAdi.AccessibleDescription = "\"";
        	this.metroUrunAdi.AutoSize = true;
        	this.metroUrunAdi.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroUrunAdi.FontSizeW = 18F;
        	this.metroUrunAdi.Location = new System.Drawing.Point(641, 0);
        	this.metroUrunAdi.Name = "metroUrunAdi";
        	this.metroUrunAdi.Size = new System.Drawing.Size(174, 25);
        	this.metroUrunAdi.TabIndex = 8;
        	this.metroUrunAdi.Text = "Cari : ÖRNEK KULLANICI";
        	this.metroUrunAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.metroUrunAdi.TextChanged += new System.EventHandler(this.metroCari_TextChanged);
        	// 
        	// metroDepoFiltre
        	// 
        	this.metroDepoFiltre.AccessibleDescription = "\"";
        	this.metroDepoFiltre.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroDepoFiltre.FontSizeW = 18F;
        	this.metroDepoFiltre.Location = new System.Drawing.Point(3, 32);
        	this.metroDepoFiltre.Name = "metroDepoFiltre";
        	this.metroDepoFiltre.Size = new System.Drawing.Size(263, 32);
        	this.metroDepoFiltre.TabIndex = 9;
        	this.metroDepoFiltre.Text = "Depo : MERKEZ";
        	this.metroDepoFiltre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// metroUretici
        	// 
        	this.metroUretici.AccessibleDescription = "\"";
        	this.metroUretici.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroUretici.FontSizeW = 18F;
        	this.metroUretici.Location = new System.Drawing.Point(272, 32);
        	this.metroUretici.Name = "metroUretici";
        	this.metroUretici.Size = new System.Drawing.Size(263, 32);
        	this.metroUretici.TabIndex = 10;
        	this.metroUretici.Text = "Üretici : ";
        	this.metroUretici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// metroLabelSorumlu
        	// 
        	this.metroLabelSorumlu.AccessibleDescription = "\"";
        	this.metroLabelSorumlu.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroLabelSorumlu.FontSizeW = 18F;
        	this.metroLabelSorumlu.Location = new System.Drawing.Point(541, 32);
        	this.metroLabelSorumlu.Name = "metroLabelSorumlu";
        	this.metroLabelSorumlu.Size = new System.Drawing.Size(230, 32);
        	this.metroLabelSorumlu.TabIndex = 11;
        	this.metroLabelSorumlu.Text = "Cari sorumlu : ";
        	this.metroLabelSorumlu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// metroLabelCariTuru
        	// 
        	this.metroLabelCariTuru.AccessibleDescription = "\"";
        	this.metroLabelCariTuru.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroLabelCariTuru.FontSizeW = 18F;
        	this.metroLabelCariTuru.Location = new System.Drawing.Point(777, 32);
        	this.metroLabelCariTuru.Name = "metroLabelCariTuru";
        	this.metroLabelCariTuru.Size = new System.Drawing.Size(157, 32);
        	this.metroLabelCariTuru.TabIndex = 12;
        	this.metroLabelCariTuru.Text = "Cari Turu";
        	this.metroLabelCariTuru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// metroSearch
        	// 
        	this.metroSearch.AccessibleDescription = "\"";
        	this.metroSearch.CustomButton.Image = null;
        	this.metroSearch.CustomButton.Location = new System.Drawing.Point(940, 2);
        	this.metroSearch.CustomButton.Name = "";
        	this.metroSearch.CustomButton.Size = new System.Drawing.Size(25, 25);
        	this.metroSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
        	this.metroSearch.CustomButton.TabIndex = 1;
        	this.metroSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
        	this.metroSearch.CustomButton.UseSelectable = true;
        	this.metroSearch.CustomButton.Visible = false;
        	this.metroSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
        	this.metroSearch.FontSize = MetroFramework.MetroTextBoxSize.Medium;
        	this.metroSearch.Lines = new string[0];
        	this.metroSearch.Location = new System.Drawing.Point(3, 67);
        	this.metroSearch.MaxLength = 32767;
        	this.metroSearch.Name = "metroSearch";
        	this.metroSearch.PasswordChar = '\0';
        	this.metroSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
        	this.metroSearch.SelectedText = "";
        	this.metroSearch.SelectionLength = 0;
        	this.metroSearch.SelectionStart = 0;
        	this.metroSearch.ShortcutsEnabled = true;
        	this.metroSearch.Size = new System.Drawing.Size(968, 30);
        	this.metroSearch.TabIndex = 7;
        	this.metroSearch.Tag = "";
        	this.metroSearch.UseSelectable = true;
        	this.metroSearch.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
        	this.metroSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
        	this.metroSearch.TextChanged += new System.EventHandler(this.metroSearch_TextChanged);
        	this.metroSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        	this.metroSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSearch_KeyUp);
        	// 
        	// FiltreMenu
        	// 
        	this.FiltreMenu.AccessibleDescription = "\"";
        	this.FiltreMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
        	this.FiltreMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
        	this.FiltreMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kULLANICISEÇToolStripMenuItem,
            this.metroPlasiyerSec,
            this.metroSorumlulukMerkezi,
            this.cARİSEÇToolStripMenuItem,
            this.f11DEPOSEÇToolStripMenuItem,
            this.cARİSORUMLUSEÇToolStripMenuItem,
            this.sONSATIŞTARİHToolStripMenuItem,
            this.cARİTÜRÜNEGÖREToolStripMenuItem,
            this.üRÜNGRUPLURAPORToolStripMenuItem});
        	this.FiltreMenu.Name = "datagridColum";
        	this.FiltreMenu.ShowCheckMargin = true;
        	this.FiltreMenu.Size = new System.Drawing.Size(649, 526);
        	// 
        	// kULLANICISEÇToolStripMenuItem
        	// 
        	this.kULLANICISEÇToolStripMenuItem.AccessibleDescription = "\"";
        	this.kULLANICISEÇToolStripMenuItem.Name = "kULLANICISEÇToolStripMenuItem";
        	this.kULLANICISEÇToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.kULLANICISEÇToolStripMenuItem.Tag = "F7";
        	this.kULLANICISEÇToolStripMenuItem.Text = "F7 : KULLANICI SEÇ";
        	this.kULLANICISEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// metroPlasiyerSec
        	// 
        	this.metroPlasiyerSec.AccessibleDescription = "\"";
        	this.metroPlasiyerSec.Name = "metroPlasiyerSec";
        	this.metroPlasiyerSec.Size = new System.Drawing.Size(648, 58);
        	this.metroPlasiyerSec.Tag = "F8";
        	this.metroPlasiyerSec.Text = "F8 : PLASİYER SEÇ";
        	this.metroPlasiyerSec.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// metroSorumlulukMerkezi
        	// 
        	this.metroSorumlulukMerkezi.AccessibleDescription = "\"";
        	this.metroSorumlulukMerkezi.Name = "metroSorumlulukMerkezi";
        	this.metroSorumlulukMerkezi.Size = new System.Drawing.Size(648, 58);
        	this.metroSorumlulukMerkezi.Tag = "F9";
        	this.metroSorumlulukMerkezi.Text = "F9 : S. MERKEZİ SEÇ";
        	this.metroSorumlulukMerkezi.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// cARİSEÇToolStripMenuItem
        	// 
        	this.cARİSEÇToolStripMenuItem.AccessibleDescription = "\"";
        	this.cARİSEÇToolStripMenuItem.Name = "cARİSEÇToolStripMenuItem";
        	this.cARİSEÇToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.cARİSEÇToolStripMenuItem.Tag = "F10";
        	this.cARİSEÇToolStripMenuItem.Text = "F10 : STOK SEÇ";
        	this.cARİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// f11DEPOSEÇToolStripMenuItem
        	// 
        	this.f11DEPOSEÇToolStripMenuItem.AccessibleDescription = "\"";
        	this.f11DEPOSEÇToolStripMenuItem.Name = "f11DEPOSEÇToolStripMenuItem";
        	this.f11DEPOSEÇToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.f11DEPOSEÇToolStripMenuItem.Tag = "F11";
        	this.f11DEPOSEÇToolStripMenuItem.Text = "F11 : DEPO SEÇ";
        	this.f11DEPOSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// cARİSORUMLUSEÇToolStripMenuItem
        	// 
        	this.cARİSORUMLUSEÇToolStripMenuItem.Name = "cARİSORUMLUSEÇToolStripMenuItem";
        	this.cARİSORUMLUSEÇToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.cARİSORUMLUSEÇToolStripMenuItem.Text = "CARİ SORUMLU SEÇ";
        	this.cARİSORUMLUSEÇToolStripMenuItem.Click += new System.EventHandler(this.cARİSORUMLUSEÇToolStripMenuItem_Click);
        	// 
        	// sONSATIŞTARİHToolStripMenuItem
        	// 
        	this.sONSATIŞTARİHToolStripMenuItem.Name = "sONSATIŞTARİHToolStripMenuItem";
        	this.sONSATIŞTARİHToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.sONSATIŞTARİHToolStripMenuItem.Text = "SON SATIŞ TARİH";
        	this.sONSATIŞTARİHToolStripMenuItem.Click += new System.EventHandler(this.sONSATIŞTARİHToolStripMenuItem_Click);
        	// 
        	// cARİTÜRÜNEGÖREToolStripMenuItem
        	// 
        	this.cARİTÜRÜNEGÖREToolStripMenuItem.Name = "cARİTÜRÜNEGÖREToolStripMenuItem";
        	this.cARİTÜRÜNEGÖREToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.cARİTÜRÜNEGÖREToolStripMenuItem.Text = "CARİ TÜRÜNE GÖRE ";
        	this.cARİTÜRÜNEGÖREToolStripMenuItem.Click += new System.EventHandler(this.cARİTÜRÜNEGÖREToolStripMenuItem_Click);
        	// 
        	// üRÜNGRUPLURAPORToolStripMenuItem
        	// 
        	this.üRÜNGRUPLURAPORToolStripMenuItem.Name = "üRÜNGRUPLURAPORToolStripMenuItem";
        	this.üRÜNGRUPLURAPORToolStripMenuItem.Size = new System.Drawing.Size(648, 58);
        	this.üRÜNGRUPLURAPORToolStripMenuItem.Text = "ÜRÜN KÜMÜLATİF RAPOR AL";
        	this.üRÜNGRUPLURAPORToolStripMenuItem.Click += new System.EventHandler(this.üRÜNGRUPLURAPORToolStripMenuItem_Click);
        	// 
        	// metroExcel
        	// 
        	this.metroExcel.AccessibleDescription = "NULL";
        	this.metroExcel.AccessibleName = "NULL";
        	this.metroExcel.ActiveControl = null;
        	this.metroExcel.Location = new System.Drawing.Point(3, 303);
        	this.metroExcel.Name = "metroExcel";
        	this.metroExcel.Size = new System.Drawing.Size(138, 94);
        	this.metroExcel.TabIndex = 7;
        	this.metroExcel.Tag = "F4";
        	this.metroExcel.Text = "F4 : Aktar";
        	this.metroExcel.UseSelectable = true;
        	this.metroExcel.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// metroTileMenu
        	// 
        	this.metroTileMenu.AccessibleDescription = "NULL";
        	this.metroTileMenu.AccessibleName = "NULL";
        	this.metroTileMenu.ActiveControl = null;
        	this.metroTileMenu.Location = new System.Drawing.Point(3, 203);
        	this.metroTileMenu.Name = "metroTileMenu";
        	this.metroTileMenu.Size = new System.Drawing.Size(138, 94);
        	this.metroTileMenu.TabIndex = 6;
        	this.metroTileMenu.Tag = "F3";
        	this.metroTileMenu.Text = "F3 : Filtrele";
        	this.metroTileMenu.UseSelectable = true;
        	this.metroTileMenu.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// metroTile1
        	// 
        	this.metroTile1.AccessibleDescription = "NULL";
        	this.metroTile1.AccessibleName = "NULL";
        	this.metroTile1.ActiveControl = null;
        	this.metroTile1.Location = new System.Drawing.Point(3, 103);
        	this.metroTile1.Name = "metroTile1";
        	this.metroTile1.Size = new System.Drawing.Size(138, 94);
        	this.metroTile1.TabIndex = 3;
        	this.metroTile1.Tag = "F2";
        	this.metroTile1.Text = "F2 : Tarih Seç";
        	this.metroTile1.UseSelectable = true;
        	this.metroTile1.Click += new System.EventHandler(this.ClickedButton);
        	this.metroTile1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        	// 
        	// btnListele
        	// 
        	this.btnListele.AccessibleDescription = "NULL";
        	this.btnListele.AccessibleName = "NULL";
        	this.btnListele.ActiveControl = null;
        	this.btnListele.Location = new System.Drawing.Point(3, 3);
        	this.btnListele.Name = "btnListele";
        	this.btnListele.Size = new System.Drawing.Size(138, 94);
        	this.btnListele.TabIndex = 4;
        	this.btnListele.Tag = "F1";
        	this.btnListele.Text = "F1 : Listele";
        	this.btnListele.UseSelectable = true;
        	this.btnListele.Click += new System.EventHandler(this.ClickedButton);
        	this.btnListele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        	// 
        	// flowLayoutPanel1
        	// 
        	this.flowLayoutPanel1.AccessibleDescription = "\"";
        	this.flowLayoutPanel1.Controls.Add(this.btnListele);
        	this.flowLayoutPanel1.Controls.Add(this.metroTile1);
        	this.flowLayoutPanel1.Controls.Add(this.metroTileMenu);
        	this.flowLayoutPanel1.Controls.Add(this.metroExcel);
        	this.flowLayoutPanel1.Controls.Add(this.metroTile2);
        	this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
        	this.flowLayoutPanel1.Location = new System.Drawing.Point(859, 162);
        	this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        	this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 586);
        	this.flowLayoutPanel1.TabIndex = 8;
        	// 
        	// metroTile2
        	// 
        	this.metroTile2.AccessibleDescription = "NULL";
        	this.metroTile2.AccessibleName = "NULL";
        	this.metroTile2.ActiveControl = null;
        	this.metroTile2.Location = new System.Drawing.Point(3, 403);
        	this.metroTile2.Name = "metroTile2";
        	this.metroTile2.Size = new System.Drawing.Size(138, 94);
        	this.metroTile2.TabIndex = 8;
        	this.metroTile2.Tag = "";
        	this.metroTile2.Text = "Menü";
        	this.metroTile2.UseSelectable = true;
        	this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
        	// 
        	// panel1
        	// 
        	this.panel1.AccessibleDescription = "\"";
        	this.panel1.Controls.Add(this.flowLayoutPanel3);
        	this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        	this.panel1.Location = new System.Drawing.Point(20, 648);
        	this.panel1.Name = "panel1";
        	this.panel1.Size = new System.Drawing.Size(839, 100);
        	this.panel1.TabIndex = 14;
        	// 
        	// flowLayoutPanel3
        	// 
        	this.flowLayoutPanel3.AutoScroll = true;
        	this.flowLayoutPanel3.Controls.Add(this.total1);
        	this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        	this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
        	this.flowLayoutPanel3.Name = "flowLayoutPanel3";
        	this.flowLayoutPanel3.Size = new System.Drawing.Size(839, 100);
        	this.flowLayoutPanel3.TabIndex = 0;
        	// 
        	// total1
        	// 
        	this.total1.AutoSize = true;
        	this.total1.BackColor = System.Drawing.Color.White;
        	this.total1.Location = new System.Drawing.Point(3, 3);
        	this.total1.Name = "total1";
        	this.total1.Size = new System.Drawing.Size(2377, 76);
        	this.total1.TabIndex = 0;
        	// 
        	// metroProductList
        	// 
        	this.metroProductList.AccessibleDescription = "\"";
        	this.metroProductList.AllowUserToAddRows = false;
        	this.metroProductList.AllowUserToDeleteRows = false;
        	this.metroProductList.AllowUserToOrderColumns = true;
        	this.metroProductList.AllowUserToResizeRows = false;
        	this.metroProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        	this.metroProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        	this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        	this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        	dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
        	dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        	dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
        	dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
        	dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        	this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        	this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	this.metroProductList.ContextMenuStrip = this.FiltreMenu;
        	dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        	dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
        	dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
        	dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
        	dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        	this.metroProductList.DefaultCellStyle = dataGridViewCellStyle2;
        	this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.metroProductList.EnableHeadersVisualStyles = false;
        	this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        	this.metroProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	this.metroProductList.Location = new System.Drawing.Point(20, 162);
        	this.metroProductList.Name = "metroProductList";
        	this.metroProductList.ReadOnly = true;
        	this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        	dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
        	dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        	dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	dataGridViewCellStyle3.Format = "N2";
        	dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
        	dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
        	dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        	this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        	this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        	this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        	this.metroProductList.Size = new System.Drawing.Size(839, 486);
        	this.metroProductList.TabIndex = 15;
        	this.metroProductList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSearch_KeyUp);
        	// 
        	// contextMenu
        	// 
        	this.contextMenu.AccessibleDescription = "\"";
        	this.contextMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
        	this.contextMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
        	this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.cARİLİSTEYEGÖNDERToolStripMenuItem,
            this.yAZDIRToolStripMenuItem});
        	this.contextMenu.Name = "datagridColum";
        	this.contextMenu.ShowCheckMargin = true;
        	this.contextMenu.Size = new System.Drawing.Size(552, 178);
        	// 
        	// toolStripMenuItem2
        	// 
        	this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        	this.toolStripMenuItem2.Size = new System.Drawing.Size(551, 58);
        	this.toolStripMenuItem2.Tag = "F14";
        	this.toolStripMenuItem2.Text = "CARİ HAREKET RAPORU";
        	this.toolStripMenuItem2.Click += new System.EventHandler(this.ClickedButton);
        	// 
        	// cARİLİSTEYEGÖNDERToolStripMenuItem
        	// 
        	this.cARİLİSTEYEGÖNDERToolStripMenuItem.Name = "cARİLİSTEYEGÖNDERToolStripMenuItem";
        	this.cARİLİSTEYEGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(551, 58);
        	this.cARİLİSTEYEGÖNDERToolStripMenuItem.Text = "CARİ LİSTEYE GÖNDER";
        	this.cARİLİSTEYEGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.cARİLİSTEYEGÖNDERToolStripMenuItem_Click);
        	// 
        	// yAZDIRToolStripMenuItem
        	// 
        	this.yAZDIRToolStripMenuItem.Name = "yAZDIRToolStripMenuItem";
        	this.yAZDIRToolStripMenuItem.Size = new System.Drawing.Size(551, 58);
        	this.yAZDIRToolStripMenuItem.Text = "YAZDIR";
        	this.yAZDIRToolStripMenuItem.Click += new System.EventHandler(this.yAZDIRToolStripMenuItem_Click);
        	// 
        	// metroLabel1
        	// 
        	this.metroLabel1.AccessibleDescription = "\"";
        	this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
        	this.metroLabel1.FontSizeW = 18F;
        	this.metroLabel1.ForeColor = System.Drawing.Color.Red;
        	this.metroLabel1.Location = new System.Drawing.Point(641, 15);
        	this.metroLabel1.Name = "metroLabel1";
        	this.metroLabel1.Size = new System.Drawing.Size(363, 32);
        	this.metroLabel1.TabIndex = 13;
        	this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.metroLabel1.UseCustomForeColor = true;
        	// 
        	// ACustomerReportZView
        	// 
        	this.AccessibleDescription = "NULL";
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(1024, 768);
        	this.Controls.Add(this.metroProductList);
        	this.Controls.Add(this.panel1);
        	this.Controls.Add(this.flowLayoutPanel1);
        	this.Controls.Add(this.flowLayoutPanel2);
        	this.Controls.Add(this.metroLabel1);
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.Name = "ACustomerReportZView";
        	this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        	this.Text = "Cari Z Raporu";
        	this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        	this.flowLayoutPanel2.ResumeLayout(false);
        	this.flowLayoutPanel2.PerformLayout();
        	this.FiltreMenu.ResumeLayout(false);
        	this.flowLayoutPanel1.ResumeLayout(false);
        	this.panel1.ResumeLayout(false);
        	this.flowLayoutPanel3.ResumeLayout(false);
        	this.flowLayoutPanel3.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
        	this.contextMenu.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        /// <summary>
        /// Container passed to both context menus, and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabelDate;
        /// <summary>
        /// Opened by F3 and also set as the grid's right-click menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip FiltreMenu;
        private MetroFramework.Controls.MetroLabel metroLabelKullanici;
        private MetroFramework.Controls.MetroTextBox metroSearch;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroTile metroTileMenu;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile btnListele;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its Name changes at run time with grouping, so it should be read as the print table name
        /// only after grouping is set.
        /// </summary>
        private MetroFramework.Controls.MetroGrid metroProductList;
        private System.Windows.Forms.ToolStripMenuItem kULLANICISEÇToolStripMenuItem;
        /// <summary>
        /// This item's Text doubles as the display of the chosen sales rep.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem metroPlasiyerSec;
        /// <summary>
        /// This item's Text doubles as the display of the chosen responsibility centre.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem metroSorumlulukMerkezi;
        private System.Windows.Forms.ToolStripMenuItem cARİSEÇToolStripMenuItem;
        private MetroLabel metroUrunAdi;
        private System.Windows.Forms.ToolStripMenuItem f11DEPOSEÇToolStripMenuItem;
        private MetroLabel metroDepoFiltre;
        private MetroLabel metroUretici;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private MetroTile metroTile2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cARİSORUMLUSEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yAZDIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sONSATIŞTARİHToolStripMenuItem;
        /// <summary>
        /// Totals panel that only RefreshTotal writes to.
        /// </summary>
        private TotalCustomerZ total1;
        private System.Windows.Forms.ToolStripMenuItem cARİTÜRÜNEGÖREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİLİSTEYEGÖNDERToolStripMenuItem;
        private MetroLabel metroLabelSorumlu;
        private MetroLabel metroLabelCariTuru;
        private System.Windows.Forms.ToolStripMenuItem üRÜNGRUPLURAPORToolStripMenuItem;
        /// <summary>
        /// Writing this label's Text anywhere else would also change the UrunGruplu flag.
        /// </summary>
        private MetroLabel metroLabel1;
        #endregion
    }
}
