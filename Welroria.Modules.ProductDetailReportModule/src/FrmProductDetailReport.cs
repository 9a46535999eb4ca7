/*
 * Runs a product movement report in a grid and lets the user narrow it with filters, all driven by
 * function keys. Tiles and filter-menu items carry a key name in their Tag, ButtonClicked turns it
 * into a key, and ProcessCmdKey forwards real keystrokes, so every action ends in Form_KeyDown.
 * Filter choices are kept in nullable fields and sent with each F1 query; F1 runs the report on a
 * background task and rebinds the grid and totals on the UI thread. Bedem, lot, negative-quantity
 * and discount filters instead cut the already loaded list in place until the next F1. The
 * off-screen LoadControl carries progress text from the report call to the wait indicator, and the
 * header labels rebuild their own text from state whenever their text changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Operation;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;

namespace Welroria.Modules.ProductDetailReportModule
{
    public partial class FrmProductDetailReport : MetroForm
    {
        #region PROPERTY

        /// <summary>
        /// Filter state sent with every F1 query; null means the filter is not applied. A positive
        /// TotalLineLength also makes Load open the form at normal size, centred, and makes the
        /// date label blank.
        /// </summary>
        private int? UserId, DocumentType, ProductId, CustomerId, TotalLineLength, StoreId, CompanyId, SorumlulukMerkeziId;
        /// <summary>
        /// Returns "" when the grid has no current row; otherwise it reads the row's bound item, so
        /// it relies on every row being bound to a QProductDetail.
        /// </summary>
        public string SelectedProductCode
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return (metroProductList.CurrentRow.DataBoundItem as QProductDetail).ProductCode;
            }
        }
        /// <summary>
        /// Gives "" both for no current row and for a null Maliyet_Evrak_Id, so the cell-click
        /// handler needs only the single test against "".
        /// </summary>
        public string SeciliMaliyetEvrakId
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return "";
                }
                return (metroProductList.CurrentRow.DataBoundItem as QProductDetail).Maliyet_Evrak_Id ?? "";
            }
        }
        /// <summary>
        /// Gives 0 when no row is current.
        /// </summary>
        public int SeciliEvrakId
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return 0;
                }
                return (metroProductList.CurrentRow.DataBoundItem as QProductDetail).DocumentId;
            }
        }
        /// <summary>
        /// Gives -1 when no row is current, a value a real price check can tell apart.
        /// </summary>
        public double SelectedProductPrice
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return -1;
                }
                return (metroProductList.CurrentRow.DataBoundItem as QProductDetail).ProductPrice;
            }
        }
        
        /// <summary>
        /// Product code taken from the opening query and passed unchanged to every report call.
        /// </summary>
        string ProductCode;
        /// <summary>
        /// Stays null until the official-documents menu item sets it to true; nothing in this form
        /// sets it back.
        /// </summary>
        bool? ResmiEvrak;
        List<int> ProductsId;
        DateTime? StartDate, EndDate;
        /// <summary>
        /// Never added to the form's controls; only its Text is used, as a progress channel that
        /// the report call writes and LoadControl_TextChanged reads.
        /// </summary>
        Control LoadControl;
        #endregion
        /// <summary>
        /// Replaced as a whole by each F1 run; the in-place filters replace only its ProductDetails
        /// list.
        /// </summary>
        private QProductDetailResponse result = new QProductDetailResponse();
        /// <summary>
        /// Filled by F3 and used by the user label's handler to turn UserId back into a name.
        /// </summary>
        List<QProductDetailUser> Users = new List<QProductDetailUser>();
        /// <summary>
        /// A null Query leaves every filter null, so the first report is unfiltered apart from the
        /// start date.
        /// </summary>
        public FrmProductDetailReport(QProductDetailViewQuery Query)
        {
            InitializeComponent();
            if (Query != null)
            {
                this.ProductId = Query.ProductId;
                this.CustomerId = Query.CustomerId;
                this.TotalLineLength = Query.TotalLineLength;
                this.ProductsId = Query.ProductsId;
                this.DocumentType = Query.DocumentType;
                this.ProductCode = Query.ProductCode;
            }
            this.KeyDown += Form_KeyDown;
            // With EndDate null the date label shows StartDate twice, e.g. "Tarih : d-d" for
            // today.
            this.StartDate = DateTime.Now;
         
            this.EndDate = null;
            // The literal is only a trigger: any change of text raises TextChanged, whose handler
            // overwrites it with text built from the date fields.
            this.metroLabelDate.Text = "refresh";
            // Same trigger for the user label; Users is still empty here, so its handler blanks
            // it.
            this.metroLabelKullanici.Text = "refresh";
            this.metroIslemTuru.Text = "";


            // Gives the first binding and CalculateTotal an empty list rather than null, so all
            // totals start at zero.
            this.result.ProductDetails = new List<QProductDetail>();

            this.LoadControl = new Control();
            // Must be attached before any report runs, since the report call reports progress only
            // through this control's text.
            this.LoadControl.TextChanged += LoadControl_TextChanged;
            // Turning off the cross-thread check lets the report task set LoadControl's text off
            // the UI thread; its continuation rebinds the grid on the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            GridViewTemplate.Binding(metroProductList, this.result.ProductDetails, this);
            CalculateTotal();

            // The first report is started from Load rather than here, once the form has been
            // shown.
            this.Load += FrmProductDetailReport_Load;

        }

        private void FrmProductDetailReport_Load(object sender, EventArgs e)
        {
            // A positive line count shows the form as a centred normal window instead of the
            // designer's maximized state.
            if (TotalLineLength != null && TotalLineLength > 0)
            {
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterScreen; 
            }
          

            // Loads the report as soon as the form opens, as if the user had pressed F1.
            Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            DisplayLanguageOptions.Try(this); 

        }

        /// <summary>
        /// Progress arrives as "Line/Total", e.g. "3/10" sets Wait.Total to 10 and Wait.Line to 3;
        /// any text without '/' is shown as the wait message instead.
        /// </summary>
        private void LoadControl_TextChanged(object sender, EventArgs e)
        {
            if (LoadControl.Text.Contains("/"))
            {
                // The message is cleared once counting starts so the counter is not shown under a
                // stale message.
                if (Wait.Message != "")
                {
                    Wait.Message = "";
                }

                // Both parts must be whole numbers or Convert.ToInt32 throws; with "3/10/x" only 3
                // and 10 are read.
                int Total = Convert.ToInt32(LoadControl.Text.Split('/')[1]);
                int Line = Convert.ToInt32(LoadControl.Text.Split('/')[0]);
                if (Wait.Total != Total)
                {
                    Wait.Total = Total;
                }
                Wait.Line = Line;
            }
            else
            {
                Wait.Message = LoadControl.Text;
            }
        }

        /// <summary>
        /// Every key that reaches the form is routed to Form_KeyDown. Function keys stop here; other
        /// keys such as Enter, arrows or typing go on to the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier bits, so Shift+F1 is not equal to Keys.F1 and matches no
            // branch in Form_KeyDown; it also lies above F24 numerically and is not consumed
            // below.
            Form_KeyDown(this, new KeyEventArgs(keyData));
            if (keyData >= Keys.F1 && keyData <= Keys.F24)
            {
                // Marking function keys as handled stops them also raising KeyDown, which the
                // constructor routes to Form_KeyDown too, so each runs once.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void CalculateTotal()
        {
            // Revenue is the sum of Total over sales rows only.
            metroToplamCiro.Text = result.ProductDetails.Where(a => a.DocumentType != null && a.DocumentType.ToLower().Contains("satış") ).Sum(x => x.Total).ToString("N2");
            // Discount total sums the Discount of sales rows; other rows are left out.
            metroToplamIskonto.Text = result.ProductDetails.Where(a => a.DocumentType != null && a.DocumentType.ToLower().Contains("satış")).Sum(x => x.Discount).ToString("N2");
            // The transaction count is the number of sales rows, not of all rows shown.
            metroToplamIslemSayisi.Text = result.ProductDetails.Where(a => a.DocumentType != null && a.DocumentType.ToLower().Contains("satış")).Count().ToString();
            // The average divides the summed sales prices by the count of sales rows, so other
            // rows do not lower it. Example: two sales at 10 and 20 plus one other row gives
            // 30 / 2 = 15.00, and no sales rows give 0.00. With no rows at all it shows "0.0".
            metroToplamOrtalamaFiyat.Text = result.ProductDetails.Count == 0 ? "0.0" : result.ProductDetails.Where(a => a.DocumentType != null && a.DocumentType.ToLower().Contains("satış")).Select(x => x.ProductPrice).DefaultIfEmpty().Average().ToString("N2");

        }

        /// <summary>
        /// Rebinds the grid to the current list, recomputes totals, then formats visible double
        /// columns as N2; hidden double columns keep their format until a later rebind finds them
        /// visible.
        /// </summary>
        void DataBinding()
        {
            GridViewTemplate.Binding(metroProductList, this.result.ProductDetails, this);
            CalculateTotal();

            for (int i = 0; i < metroProductList.Columns.Count; i++)
            {
                if (metroProductList.Columns[i].Visible && metroProductList.Columns[i].ValueType == typeof(double))
                {
                    metroProductList.Columns[i].DefaultCellStyle.Format = "N2";
                }
            }
        }

        /// <summary>
        /// Central dispatcher: each branch tests the exact KeyData, so one call runs at most one
        /// branch, and keys with modifiers match none. Some branches call it again, e.g. F2 and the
        /// official-documents item end by raising F1.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // Without the report module the form shows a popup and keeps its current rows.
                if (AddonService.ProductDetailReportModule != null)
                {
                    // The form stays disabled with the wait indicator shown until the continuation
                    // re-enables it, which blocks a second F1 while one is running.
                    Wait.Show();
                    Enabled = false;

                    // Read on the UI thread before the task starts, because the task only receives
                    // the list of visible column names.
                    var DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroProductList);
                    Task.Factory.StartNew(() =>
                    {
                        // Runs off the UI thread and overwrites the shared result field; every
                        // filter field is read at this moment, so changes made earlier take effect
                        // only here.
                        this.result = AddonService.ProductDetailReportModule.GetReport(new QProductDetailQuery
                        {
                            ProductCode = ProductCode,
                            CompanyId = CompanyId,
                            ResmiEvrak = ResmiEvrak,
                            ProductsId = ProductsId,
                            SorumlulukMerkeziId = SorumlulukMerkeziId,
                            StoreId = StoreId,
                            TotalLineLength = TotalLineLength,
                            CustomerId = CustomerId,
                            DocumentType = DocumentType,
                            ProductId = ProductId,
                            LoadControl = LoadControl,
                            StartDate = StartDate,
                            UserId = UserId,
                            EndDate = EndDate,
                            DisplayColumnNames = DisplayColumnNames

                        });





                    }).ContinueWith(x =>
                    {
                        // A thrown exception becomes a failed response with an empty list and the
                        // innermost message, so the binding below always has a list.
                        if (x.IsFaulted) result = new QProductDetailResponse { ProductDetails = new List<QProductDetail>(), ErrorMessage = x.Exception.GetBaseException().Message };
                        // Both outcomes rebind, so a failed run clears the grid; only a non-empty
                        // error message is shown to the user.
                        if (result.Successful)
                        {

                            DataBinding();

                        }
                        else
                        {
                            DataBinding();
                            if (result.ErrorMessage != null && result.ErrorMessage != "")
                            {
                                WelroriaMessage.Show(this, result.ErrorMessage);
                            }

                        }
                        Enabled = true;
                        Wait.Close();
                        // Under Mono a form disabled and enabled again takes no keys until a
                        // control of it is focused (at load nothing was focused to give it back).
                        metroProductList.Focus();
                    }, TaskScheduler.FromCurrentSynchronizationContext());




                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }

            }

            // F2 asks for a date range and, on OK, reloads at once.
            if (e.KeyData == Keys.F2)
            {


                var ChooseDate = new ChooseDate();


                if (ChooseDate.ShowDialog() == DialogResult.OK)
                {
                    // Clearing the line count makes the date label show the chosen range and sends
                    // the query with no TotalLineLength.
                    TotalLineLength = null;
                    StartDate = ChooseDate.StartDate;
                    EndDate = ChooseDate.EndDate;
                    this.metroLabelDate.Text = "refresh";
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }

            }

            // F3 lists the users by name; picking one sets UserId, and any other outcome, such as
            // a name with no match, gives 0 from FirstOrDefault and clears it. The filter is used
            // at the next F1; with duplicate names the first match wins.
            if (e.KeyData == Keys.F3)
            {
                if (AddonService.ProductDetailReportModule != null)
                {
                    var response = AddonService.ProductDetailReportModule.GetUsers();
                    if (response.Successful)
                    {
                        Users = response.Users;
                        var Options = response.Users.Select(x => x.UserName).ToList();
                        var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(Options);
                        var res = response.Users.Where(x => x.UserName == SelectedOption).Select(x => x.UserId).FirstOrDefault();
                        if (res > 0)
                        {
                            UserId = res;
                        }
                        else
                        {
                            UserId = null;
                        }

                        // Triggers the label handler, which looks UserId up in the Users list just
                        // stored.
                        this.metroLabelKullanici.Text = "refresh";

                    }
                    else
                    {
                        if (response.ErrorMessage != null && response.ErrorMessage != "")
                        {
                            WelroriaMessage.Show(this, response.ErrorMessage);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }

            // F4 exports the grid rows synchronously on the UI thread, with the visible column
            // names and two header lines: the form title and the date label. Without the export
            // module nothing happens.
            if (e.KeyData == Keys.F4)
            {
                if (AddonService.ExportModule != null)
                {
                    Enabled = false;
                    Wait.Show();
                    var ListExport = GridViewTemplate.ToClass<QProductDetail>(metroProductList);
                    // This local result hides the report field for the rest of the branch.
                    var result = AddonService.ExportModule.Export(ListExport, string.Format("{0}-{1}", this.Name, nameof(QProductDetail)), GridViewTemplate.ViewColumnNames(metroProductList), new string[] { this.Text, metroLabelDate.Text });
                    if (!result.Successful)
                    {
                        WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                    Wait.Close();
                    Enabled = true;
                    metroProductList.Focus();
                }
            
            
            
            
            }

            // F5 opens the filter menu on the filter tile. The point is taken relative to the tile
            // itself, so the menu opens offset from the tile's corner by the tile's own position
            // in its panel, e.g. (3, 403).
            if (e.KeyData == Keys.F5)
            {
                var Control = metroTile3;
                Point p =
                    new Point(Control.Location.X, Control.Location.Y);

                this.FiltreMenu.Show(Control, p);
            }

            // F6 toggles the document-type filter: when one is set it offers to clear it,
            // otherwise it offers every document name except the two receipt types.
            if (e.KeyData == Keys.F6)
            {
                if (DocumentType != null)
                {
                    if (WelroriaMessage.Show(this, Resources.ErrorMessage_SelectedDocumentTypeCanceled, Resources.PopupBilgi) == DialogResult.OK)
                    {
                        DocumentType = null;
                        this.metroIslemTuru.Text = "";

                    }
                }
                else
                {
                    if (AddonService.OptionsView != null)
                    {
                        var AllDocumentTitle = new List<string>();
                        foreach (var item in Document.AllDocumentName)
                        {
                            AllDocumentTitle.Add(item);
                        }

                        AllDocumentTitle.Remove(Resources.EvrakTurleri_TahsilatMakbuzu);
                        AllDocumentTitle.Remove(Resources.EvrakTurleri_OdemeMakbuzu);
                        var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(AllDocumentTitle);

                        // A choice not in the list, such as a cancelled dialog, leaves the label
                        // empty and the filter null; the new type is used at the next F1.
                        this.metroIslemTuru.Text = AllDocumentTitle.Contains(SelectedOption) ? SelectedOption : "";
                        this.DocumentType = this.metroIslemTuru.Text != "" ? (int)Document.GetDocument(this.metroIslemTuru.Text) : (int?)null;

                    }

                }

            }

            // F7 sets the customer filter from the search dialog; closing it without a choice
            // clears the filter.
            if (e.KeyData == Keys.F7)
            {
                if (AddonService.CustomerModule != null)
                {
                    VIEW_CARI Cari = AddonService.CustomerModule.ShowSearch();
                    if (Cari != null)
                    {
                        CustomerId = Cari.Id;
                    }
                    else
                    {
                        CustomerId = null;
                    }
                }
            }

            // F8 sets the store filter. Cancelling leaves the current store unchanged, a name with
            // no positive Id clears it, and a failed store lookup is not reported.
            if (e.KeyData == Keys.F8)
            {
                if (AddonService.ProductDetailReportModule != null)
                {
                    var response = AddonService.ProductDetailReportModule.GetStores();
                    if (response.Successful)
                    {
                        var stores = response.Stores;
                        var TextStore = stores.Select(x => x.Name).ToList();
                        var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(TextStore);
                        if (SelectedOption != null)
                        {
                            int ChooseId = stores.Where(x => x.Name == SelectedOption).Select(x => x.Id).FirstOrDefault();
                            if (ChooseId > 0)
                            {
                                StoreId = ChooseId;
                            }
                            else
                            {
                                StoreId = null;
                            }
                        }
                    }
                }
            }

            // F9 works like F8 for the responsibility centre, except that cancelling clears the
            // filter and a failed lookup shows its error.
            if (e.KeyData == Keys.F9)
            {
                if (AddonService.ProductDetailReportModule != null)
                {
                    var response = AddonService.ProductDetailReportModule.GetSorumlulukMerkezi();
                    if (response.Successful)
                    {
                        var stores = response.SorumlulukMerkezleri;
                        var TextStore = stores.Select(x => x.Name).ToList();
                        var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(TextStore);
                        if (SelectedOption != null)
                        {
                            int ChooseId = stores.Where(x => x.Name == SelectedOption).Select(x => x.Id).FirstOrDefault();
                            if (ChooseId > 0)
                            {
                                SorumlulukMerkeziId = ChooseId;
                            }
                            else
                            {
                                SorumlulukMerkeziId = null;
                            }
                        }
                        else
                        {
                            SorumlulukMerkeziId = null;
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, response.ErrorMessage);
                    }
                }
            }

            // F10 narrows the loaded rows to one size chosen from the sizes present; it does not
            // query again, so repeated filters narrow further and only F1 restores the full list.
            if (e.KeyData == Keys.F10)
            {

                var options = result.ProductDetails.Select(x => x.Beden).Distinct().ToList();
                if (AddonService.OptionsView != null)
                {
                    var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(options);
                    if (SelectedOption != null)
                    {
                        result.ProductDetails = result.ProductDetails.Where(x => x.Beden == SelectedOption).ToList();
                        DataBinding();
                    }

                }
            }

            // F11 asks for confirmation, then sends one production line per selected grid row in a
            // single call. The grid is not reloaded, and with no rows selected an empty list is
            // sent.
            if (e.KeyData == Keys.F11)
            {

                if (AddonService.ProductDetailReportModule != null)
                {

                    if (WelroriaMessage.Show(this, "Seçilen işlemlere üretim yapılacak. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                    {
                        List<QProductDetailUretim> selecteds = new List<QProductDetailUretim>();
                        foreach (DataGridViewRow row in metroProductList.SelectedRows)
                        {
                            var itemRow = row.DataBoundItem as QProductDetail;

                            selecteds.Add(new QProductDetailUretim
                            {
                                Beden = itemRow.Beden,
                                Beden_Id = itemRow.Beden_Id,
                                Evrak_Id = itemRow.DocumentId,
                                Lot_Id = itemRow.Lot_Id,
                                Miktar = itemRow.ProductQuantity,
                                Urun_Hareket_Id = itemRow.Id,
                                Urun_Kodu = itemRow.ProductCode

                            });
                        }

                        // This local result hides the report field inside the branch.
                        var result = AddonService.ProductDetailReportModule.CreateUretim(new QProductDetailUretimQuery
                        {
                            ProductsMovement = selecteds
                        });

                        if (result.Successful)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, result.ErrorMessage);
                        }
                    }
                }
            }

            // F12 keeps only rows with negative quantity, filtering the loaded list in place.
            if (e.KeyData == Keys.F12)
            {

                this.result.ProductDetails = this.result.ProductDetails.Where(x => x.ProductQuantity < 0).ToList();
                DataBinding();
            }

            // F13 keeps rows with any discount; the discounted-transactions menu item raises it.
            if (e.KeyData == Keys.F13)
            {

                this.result.ProductDetails = this.result.ProductDetails.Where(x => x.Discount > 0).ToList();
                DataBinding();
            }

            // F14 keeps rows whose discount is exactly zero; raised by the
            // undiscounted-transactions menu item.
            if (e.KeyData == Keys.F14)
            {

                this.result.ProductDetails = this.result.ProductDetails.Where(x => x.Discount == 0).ToList();
                DataBinding();
            }


            // F15 sets the company filter from the companies list, read from the response's Stores
            // property; cancelling leaves it unchanged.
            if (e.KeyData == Keys.F15)
            {
                if (AddonService.ProductDetailReportModule != null)
                {
                    var response = AddonService.ProductDetailReportModule.GetCompanys();
                    if (response.Successful)
                    {
                        var stores = response.Stores;
                        var TextStore = stores.Select(x => x.Name).ToList();
                        var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(TextStore);
                        if (SelectedOption != null)
                        {
                            int ChooseId = stores.Where(x => x.Name == SelectedOption).Select(x => x.Id).FirstOrDefault();
                            if (ChooseId > 0)
                            {
                                CompanyId = ChooseId;
                            }
                            else
                            {
                                CompanyId = null;
                            }
                        }
                    }
                }
            }


            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// A Tag such as "F6" is turned by KeysConverter into Keys.F6, so clicking a tile or menu
        /// item behaves exactly like pressing that key.
        /// </summary>
        private void ButtonClicked(object sender, EventArgs e)
        {
            KeysConverter Converter = new KeysConverter();
            KeyEventArgs AddOn = null;
            if (sender is Button)
            {
                AddOn = new KeyEventArgs((Keys)Converter.ConvertFromString((sender as Button).Tag.ToString()));
            }


            if (sender is ToolStripMenuItem)
            {
                AddOn = new KeyEventArgs((Keys)Converter.ConvertFromString((sender as ToolStripMenuItem).Tag.ToString()));
            }

            Form_KeyDown(this, AddOn);
        }

        /// <summary>
        /// Rebuilds the label from the date fields. Setting Text here raises this handler again
        /// once, and the equality checks stop further rounds. Only short dates are shown, so the
        /// times of day are dropped.
        /// </summary>
        private void metroLabelDate_TextChanged(object sender, EventArgs e)
        {

            if (StartDate != null || EndDate != null)
            {
                // True whenever TotalLineLength is not positive, null included; a positive count
                // blanks the label instead.
                if (TotalLineLength != null && TotalLineLength <= 0 || TotalLineLength == null)
                {
                    var text = string.Format("Tarih : {0}-{1}", StartDate.Value.ToShortDateString(), EndDate != null ? EndDate.Value.ToShortDateString() : StartDate.Value.ToShortDateString());
                    if (this.metroLabelDate.Text != text)
                    {
                        this.metroLabelDate.Text = text;
                    }
                }
                else if (this.metroLabelDate.Text != "")
                {
                    this.metroLabelDate.Text = "";
                }
            }
            else
            {
                if (this.metroLabelDate.Text != "")
                {
                    this.metroLabelDate.Text = "";
                }
            }

            
        }

        /// <summary>
        /// Rebuilds the column menu on every opening so it always matches the grid: one item per
        /// column, checked when visible, with the column index in its Tag.
        /// </summary>
        private void ContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.GridVisibleColumns.Items.Clear();
            foreach (DataGridViewColumn x in metroProductList.Columns)
            {
                var Item = new ToolStripMenuItem();
                Item.Checked = x.Visible;
                Item.Text = x.HeaderText;
                Item.Click += ContextMenuClick;
                Item.Tag = x.Index;


                this.GridVisibleColumns.Items.Add(Item);
            }

        }
        private void ContextMenuClick(object sender, EventArgs e)
        {
            var GridColumn = (ToolStripMenuItem)sender;
            // Checked still holds the state from when the menu opened, so negating it flips that
            // column's visibility.
            metroProductList.Columns[(Int32)GridColumn.Tag].Visible = !GridColumn.Checked;
        }

        /// <summary>
        /// Resolves UserId through the loaded Users; a null UserId or an empty list blanks the
        /// label. The equality check ends the re-entry caused by setting Text here.
        /// </summary>
        private void metroLabelKullanici_TextChanged(object sender, EventArgs e)
        {

            var ChooseUser = Users.Where(x => x.UserId == UserId).FirstOrDefault();

            if (ChooseUser != null)
            {
                var text = string.Format("Kullanıcı Adı : {0}", ChooseUser.UserName);
                if (this.metroLabelKullanici.Text != text)
                {
                    this.metroLabelKullanici.Text = text;
                }
            }
            else
            {
                if (this.metroLabelKullanici.Text != "")
                {
                    this.metroLabelKullanici.Text = "";
                }
            }

        }

        private void metroIslemTuru_TextChanged(object sender, EventArgs e)
        {

        }

        private void metroIslemTuru_Click(object sender, EventArgs e)
        {


        }

        private void cARİSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like F10, but narrows the loaded rows to one lot chosen from the lots present.
        /// </summary>
        private void lOTSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var options = result.ProductDetails.Select(x => x.Lot).Distinct().ToList();
            if (AddonService.OptionsView != null)
            {
                var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(options);
                if (SelectedOption != null)
                {
                    result.ProductDetails = result.ProductDetails.Where(x => x.Lot == SelectedOption).ToList();
                    DataBinding();
                }

            }
        }

        /// <summary>
        /// A double click in column 1 opens the row's document; a double click in any other column
        /// closes the form with DialogResult OK, while the public selected-row properties read the
        /// grid's current row.
        /// </summary>
        private void metroProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (AddonService.DocumentDetailModule != null)
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { DocumentId = this.SeciliEvrakId });
                }
            }
            else
            {
                if (this.SelectedProductCode == null) return;



                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void iSKONTOLUİŞLEMLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_KeyDown(this, new KeyEventArgs(Keys.F13));
        }

        private void iSKONTOSUZİŞLEMLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_KeyDown(this, new KeyEventArgs(Keys.F14));
        }

        private void rESMİEVRAKLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stays true for the rest of the form's life, so every later F1 also requests official
            // documents only.
            this.ResmiEvrak = true;
            // Removing any existing prefix before adding it keeps exactly one: "Ürün Analiz
            // Raporu" becomes "Resmi Ürün Analiz Raporu", and a second click leaves that
            // unchanged.
            this.Text = "Resmi " + this.Text.Replace("Resmi ", "");

            // Repaints the new title before the report reload disables the form.
            this.Refresh();
            Form_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        private void metroProductList_KeyUp(object sender, KeyEventArgs e)
        {
            // Alt+E on the grid passes the selected product code to the product module; with no
            // current row the code is "".
            if (e.Alt && e.KeyCode == Keys.E )
            {
                if (this.SelectedProductCode == null) return;
                if (AddonService.ProductModule != null)
                {
                    AddonService.ProductModule.NewProduct(this.SelectedProductCode);
                }
            }
        }

        /// <summary>
        /// Highlights the rows whose DocumentId appears in the clicked row's cost-document list. A
        /// row with no such list returns early and leaves earlier highlights in place.
        /// </summary>
        private void metroProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SeciliMaliyetEvrakId == "")
            {
                return;
            }

            // The list is dash-separated and empty pieces are dropped, e.g. "12-15-" gives "12"
            // and "15".
            var evraklar = SeciliMaliyetEvrakId.Split('-').Where(a => a.Length > 0).ToList();

            var row_index_counter = 0;
            // Pairs the nth list item with the nth grid row, so it relies on the grid showing the
            // list in its own order.
            foreach (var documentList in result.ProductDetails) 
            {
                if (evraklar.Contains(documentList.DocumentId.ToString()))
                {

                    metroProductList.Rows[row_index_counter].DefaultCellStyle.BackColor = Color.Black;
                    metroProductList.Rows[row_index_counter].DefaultCellStyle.ForeColor = Color.White;
                }else if (metroProductList.Rows[row_index_counter].DefaultCellStyle.BackColor == Color.Black)
                {
                    metroProductList.Rows[row_index_counter].DefaultCellStyle.BackColor = Color.White;
                    metroProductList.Rows[row_index_counter].DefaultCellStyle.ForeColor = Color.Black;
                }

                row_index_counter++;
            }

        }
    }
}
