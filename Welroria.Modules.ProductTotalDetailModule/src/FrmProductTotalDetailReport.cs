/*
 * Shows a cumulative sales report of quantity and amount per product or product group, broken down
 * by day, by month or by year, and lets the user refine it with function keys or the matching
 * tiles. Every tile click, and the form's Load, is routed into Form_KeyDown, so one handler owns
 * all actions. The filter fields, date type, card type and StartDate persist between keys and are
 * all packed into one QProductTotalDetailQuery on each F1. F2 through F9 change one piece of that
 * state and then re-run F1, so the grid always matches the current filters. The last loaded Table
 * is also what F4 exports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Templates;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Modules.ProductTotalDetailModule
{
    /// <summary>
    /// Cumulative product analysis: sold quantity and amount per product (or product group) per
    /// day of a month, per month of a year, or as year totals, from
    /// IProductTotalDetailReportModule.GetReport. Written for this build: the module's entry class
    /// opened this form, which was absent.
    /// </summary>
    public partial class FrmProductTotalDetailReport : MetroForm
    {
        /// <summary>
        /// Null means no filter for that dimension; F3, F5, F6 and F7 set these from a picked name,
        /// or reset them to null when nothing matches.
        /// </summary>
        private int? UserId, StoreId, CustomerId, SorumlulukMerkeziId;
        /// <summary>
        /// Defaults to the current moment, so the first listing covers the current month.
        /// </summary>
        private DateTime StartDate = DateTime.Now;
        private EProductDetailDateType ReportDateType = EProductDetailDateType.Daily;
        private EProductDetailCardType ReportCardType = EProductDetailCardType.StockCart;
        /// <summary>
        /// Holds the last result, so F4 exports what the grid shows without querying again.
        /// </summary>
        private DataTable Table = new DataTable();

        private MetroGrid metroProductList;
        private MetroLabel metroLabelDate;
        private MetroLabel metroLabelFilter;
        private FlowLayoutPanel panelButtons;

        public FrmProductTotalDetailReport()
        {
            InitializeComponent();
            this.KeyDown += Form_KeyDown;
            this.Load += FrmProductTotalDetailReport_Load;
        }

        private void InitializeComponent()
        {
            this.metroProductList = new MetroGrid();
            this.metroLabelDate = new MetroLabel();
            this.metroLabelFilter = new MetroLabel();
            this.panelButtons = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.SuspendLayout();

            this.metroLabelDate.Dock = DockStyle.Top;
            this.metroLabelDate.Height = 24;
            this.metroLabelDate.Name = "metroLabelDate";

            this.metroLabelFilter.Dock = DockStyle.Top;
            this.metroLabelFilter.Height = 24;
            this.metroLabelFilter.Name = "metroLabelFilter";

            this.metroProductList.Dock = DockStyle.Fill;
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.ReadOnly = true;
            this.metroProductList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 90;
            this.panelButtons.Name = "panelButtons";
            AddButton("F1", "Listele");
            AddButton("F2", "Tarih Seç");
            AddButton("F3", "Kullanıcı Seç");
            AddButton("F4", "Aktar");
            AddButton("F5", "Depo Seç");
            AddButton("F6", "Sorumluluk Merkezi");
            AddButton("F7", "Cari Seç");
            AddButton("F8", "Günlük / Aylık / Yıllık");
            AddButton("F9", "Ürün / Grup");
            AddButton("Escape", "Çıkış");

            this.ClientSize = new Size(1100, 650);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.metroLabelFilter);
            this.Controls.Add(this.metroLabelDate);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.Name = "FrmProductTotalDetailReport";
            this.Text = Resources.Module_KumulatifUrunAnaliz;
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            // The texts are set here, not looked up by name in DisplayLanguageOptions.Try.
            this.AccessibleDescription = "NULL";
            this.metroLabelDate.AccessibleDescription = "NULL";
            this.metroLabelFilter.AccessibleDescription = "NULL";
            this.metroProductList.AccessibleDescription = "NULL";
            this.panelButtons.AccessibleDescription = "NULL";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The key name goes into Tag as a string, and ButtonClicked turns it back into a Keys
        /// value, so each key string has to be a name KeysConverter can parse.
        /// </summary>
        private void AddButton(string key, string text)
        {
            var tile = new MetroTile { Text = text, Tag = key, AccessibleDescription = "NULL", Size = new Size(100, 80), Name = "metroTile" + key };
            tile.Click += ButtonClicked;
            this.panelButtons.Controls.Add(tile);
        }

        /// <summary>
        /// Language options are applied first, then a simulated F1 loads the grid on first display.
        /// </summary>
        private void FrmProductTotalDetailReport_Load(object sender, EventArgs e)
        {
            DisplayLanguageOptions.Try(this);
            Form_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        /// <summary>
        /// A tile carries its function key in Tag and acts like that key.
        /// </summary>
        private void ButtonClicked(object sender, EventArgs e)
        {
            // KeysConverter parses names such as "F8" or "Escape" into Keys values, so a tile goes
            // through exactly the same branch as the physical key.
            KeysConverter Converter = new KeysConverter();
            Form_KeyDown(this, new KeyEventArgs((Keys)Converter.ConvertFromString((sender as Control).Tag.ToString())));
        }

        private void RefreshLabels()
        {
            // Daily covers the month of the start date, monthly its year, yearly the year totals.
            string period = ReportDateType == EProductDetailDateType.Daily ? StartDate.ToString("MMMM yyyy")
                : StartDate.Year.ToString();
            // For example, monthly products give "Tarih : <year> (Aylık, Ürün)", and the year
            // comes from StartDate.
            this.metroLabelDate.Text = string.Format("Tarih : {0} ({1}, {2})", period,
                ReportDateType == EProductDetailDateType.Daily ? "Günlük" : ReportDateType == EProductDetailDateType.Monthly ? "Aylık" : "Yıllık",
                ReportCardType == EProductDetailCardType.Group ? "Grup" : "Ürün");
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                if (AddonService.ProductTotalDetailModule != null)
                {
                    // The form stays disabled until the query returns, which blocks repeated keys
                    // during a long load.
                    Wait.Show();
                    Enabled = false;
                    // For yearly reports, a StartDate anywhere in year Y is sent as 1 January of
                    // Y, with an EndDate of 1 January of Y+1; other types send only StartDate with
                    // a null EndDate.
                    var result = AddonService.ProductTotalDetailModule.GetReport(new QProductTotalDetailQuery
                    {
                        // Daily and monthly take the month or year of StartDate; yearly gives
                        // the year of StartDate itself.
                        StartDate = ReportDateType == EProductDetailDateType.Yearly ? new DateTime(StartDate.Year, 1, 1) : StartDate,
                        EndDate = ReportDateType == EProductDetailDateType.Yearly ? new DateTime(StartDate.Year + 1, 1, 1) : (DateTime?)null,
                        UserId = UserId,
                        StoreId = StoreId,
                        CustomerId = CustomerId,
                        SorumlulukMerkeziId = SorumlulukMerkeziId,
                        ReportDateType = ReportDateType,
                        ReportCardType = ReportCardType
                    });
                    // A null table becomes an empty one, so both the grid binding and a later F4
                    // export always get a table.
                    Table = result.Table ?? new DataTable();
                    GridViewTemplate.Binding(metroProductList, Table, this);
                    // The label is refreshed only after a load, so it always describes the data on
                    // screen rather than a pending selection.
                    RefreshLabels();
                    Enabled = true;
                    Wait.Close();
                    // Errors are shown only after the wait window closes; a failed result with no
                    // message loads an empty grid and stays silent.
                    if (!result.Successful && !string.IsNullOrEmpty(result.ErrorMessage))
                        WelroriaMessage.Show(this, result.ErrorMessage);
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }

            if (e.KeyData == Keys.F2)
            {
                // Only the start date is asked for; the range itself comes from ReportDateType
                // when F1 builds the query.
                var chooseDate = new ChooseDate();
                chooseDate.EndDateVisible = false;
                if (chooseDate.ShowDialog() == DialogResult.OK)
                {
                    StartDate = chooseDate.StartDate;
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
            }

            if (e.KeyData == Keys.F3 && AddonService.ProductTotalDetailModule != null && AddonService.OptionsView != null)
            {
                var response = AddonService.ProductTotalDetailModule.GetUsers();
                if (response.Successful && response.Users != null)
                {
                    // The user picks by name, and the name is matched back to a user, so with
                    // duplicate names the first match wins.
                    var selected = AddonService.OptionsView.OpenDynamicOptions(response.Users.Select(x => x.UserName).ToList());
                    // A choice that matches no user clears the filter.
                    var user = response.Users.FirstOrDefault(x => x.UserName == selected);
                    UserId = user == null ? (int?)null : user.UserId;
                    SetFilterText("Kullanıcı", user == null ? null : user.UserName);
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
                else if (!string.IsNullOrEmpty(response.ErrorMessage))
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }

            // Exports the cached Table, and its file name is built from this form's Name and the
            // query type name.
            if (e.KeyData == Keys.F4)
            {
                if (AddonService.ExportModule != null)
                {
                    Enabled = false;
                    Wait.Show();
                    var result = AddonService.ExportModule.Export(Table, string.Format("{0}-{1}", this.Name, nameof(QProductTotalDetailQuery)), this.Text, metroLabelDate.Text);
                    Wait.Close();
                    Enabled = true;
                    if (!result.Successful)
                        WelroriaMessage.Show(this, result.ErrorMessage);
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }

            if (e.KeyData == Keys.F5 && AddonService.ProductTotalDetailModule != null && AddonService.OptionsView != null)
            {
                var response = AddonService.ProductTotalDetailModule.GetStores();
                if (response.Successful && response.Stores != null)
                {
                    // Stores follow the same pattern as users: pick by name, resolve to an Id,
                    // update the filter label, reload.
                    var selected = AddonService.OptionsView.OpenDynamicOptions(response.Stores.Select(x => x.Name).ToList());
                    var store = response.Stores.FirstOrDefault(x => x.Name == selected);
                    StoreId = store == null ? (int?)null : store.Id;
                    SetFilterText("Depo", store == null ? null : store.Name);
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
                else if (!string.IsNullOrEmpty(response.ErrorMessage))
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }

            if (e.KeyData == Keys.F6 && AddonService.ProductTotalDetailModule != null && AddonService.OptionsView != null)
            {
                var response = AddonService.ProductTotalDetailModule.GetSorumlulukMerkezi();
                if (response.Successful && response.SorumlulukMerkezleri != null)
                {
                    var selected = AddonService.OptionsView.OpenDynamicOptions(response.SorumlulukMerkezleri.Select(x => x.Name).ToList());
                    var merkez = response.SorumlulukMerkezleri.FirstOrDefault(x => x.Name == selected);
                    SorumlulukMerkeziId = merkez == null ? (int?)null : merkez.Id;
                    SetFilterText("Sorumluluk Merkezi", merkez == null ? null : merkez.Name);
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
                else if (!string.IsNullOrEmpty(response.ErrorMessage))
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }

            // The report reloads even when the search returns nothing, because the cleared
            // customer filter changes the query.
            if (e.KeyData == Keys.F7 && AddonService.CustomerModule != null)
            {
                // A cancelled search clears the customer filter.
                VIEW_CARI cari = AddonService.CustomerModule.ShowSearch();
                CustomerId = cari == null ? (int?)null : cari.Id;
                SetFilterText("Cari", cari == null ? null : cari.Unvan);
                Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            }

            if (e.KeyData == Keys.F8 && AddonService.OptionsView != null)
            {
                var options = new List<string> { "Günlük", "Aylık", "Yıllık" };
                // The position in the list is cast straight to EProductDetailDateType, so this
                // list's order has to match the enum's numeric values; a result not in the list
                // gives -1 and leaves the type unchanged.
                var selected = options.IndexOf(AddonService.OptionsView.OpenDynamicOptions(options));
                if (selected >= 0)
                {
                    ReportDateType = (EProductDetailDateType)selected;
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
            }

            if (e.KeyData == Keys.F9)
            {
                // F9 flips between the two card types, so pressing it twice returns to the
                // starting grouping.
                ReportCardType = ReportCardType == EProductDetailCardType.Group ? EProductDetailCardType.StockCart : EProductDetailCardType.Group;
                Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            }

            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Keyed by the filter's display label, so each dimension shows at most one value.
        /// </summary>
        private readonly Dictionary<string, string> Filters = new Dictionary<string, string>();

        private void SetFilterText(string name, string value)
        {
            if (value == null)
                Filters.Remove(name);
            else
                Filters[name] = value;
            // Two active filters render as, for example, "Depo : A   Cari : B", with entries
            // separated by three spaces.
            this.metroLabelFilter.Text = string.Join("   ", Filters.Select(x => x.Key + " : " + x.Value));
        }
    }
}
