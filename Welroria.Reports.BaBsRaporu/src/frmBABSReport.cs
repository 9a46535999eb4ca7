/*
 * Builds the BA-BS list on F1. GetReport reads the invoices in the chosen range, splits each
 * customer-month into bought and sold totals without VAT, and keeps the months where either total
 * reaches the limit in the text box. Tiles, F2 (new range, then relist) and F4 (export) all go
 * through Form_KeyDown. StartDate, EndDate and Rows are the shared state: the range defaults to
 * the current month, and Rows holds the last result bound to the grid. Load binds an empty list
 * and then lists at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Reports.BaBsRaporu
{
    /// <summary>
    /// BA-BS report: per customer and month, the invoices bought from it (BA) and sold to it (BS),
    /// VAT excluded, with their document counts, listing the customers whose BA or BS total in a
    /// month reaches the limit. Written for this build: the entry class opened this form, which
    /// was absent.
    /// </summary>
    public class frmBABSReport : MetroForm
    {
        private DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        /// <summary>
        /// The first of next month minus one second, so a 30-day month runs from day 1 00:00:00 to
        /// day 30 23:59:59, and the inclusive filter takes all of the last day.
        /// </summary>
        private DateTime EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddSeconds(-1);
        private List<QBaBs> Rows = new List<QBaBs>();

        private MetroGrid metroGrid;
        private MetroLabel metroLabelDate;
        private MetroLabel metroLabelLimit;
        private MetroTextBox metroTextLimit;
        private FlowLayoutPanel panelTop;
        private FlowLayoutPanel panelButtons;

        public frmBABSReport()
        {
            InitializeComponent();
            this.KeyDown += Form_KeyDown;
            this.Load += (s, e) =>
            {
                DisplayLanguageOptions.Try(this);
                GridViewTemplate.Binding(metroGrid, Rows, this);
                Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            };
        }

        /// <summary>
        /// The grid is added before the two docked panels, so the panels claim their edges and the
        /// grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroGrid = new MetroGrid();
            this.metroLabelDate = new MetroLabel();
            this.metroLabelLimit = new MetroLabel();
            this.metroTextLimit = new MetroTextBox();
            this.panelTop = new FlowLayoutPanel();
            this.panelButtons = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid)).BeginInit();
            this.SuspendLayout();

            this.metroLabelDate.AutoSize = true;
            this.metroLabelDate.Name = "metroLabelDate";
            // The legal threshold of the BA and BS forms, VAT excluded.
            this.metroLabelLimit.AutoSize = true;
            this.metroLabelLimit.Text = "Limit :";
            this.metroLabelLimit.Name = "metroLabelLimit";
            this.metroTextLimit.Text = "5000";
            this.metroTextLimit.Width = 100;
            this.metroTextLimit.Name = "metroTextLimit";
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 32;
            this.panelTop.Controls.Add(this.metroLabelDate);
            this.panelTop.Controls.Add(this.metroLabelLimit);
            this.panelTop.Controls.Add(this.metroTextLimit);

            this.metroGrid.Dock = DockStyle.Fill;
            this.metroGrid.Name = "metroGrid";
            this.metroGrid.AllowUserToAddRows = false;
            this.metroGrid.AllowUserToDeleteRows = false;
            this.metroGrid.ReadOnly = true;
            this.metroGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 90;
            AddButton("F1", "Listele");
            AddButton("F2", "Tarih Seç");
            AddButton("F4", "Aktar");
            AddButton("Escape", "Çıkış");

            this.ClientSize = new Size(1100, 650);
            this.Controls.Add(this.metroGrid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.Name = "frmBABSReport";
            this.Text = "BA-BS RAPORU";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid)).EndInit();
            // The texts are set here, not looked up by name in DisplayLanguageOptions.Try.
            this.AccessibleDescription = "NULL";
            this.metroLabelDate.AccessibleDescription = "NULL";
            this.metroLabelLimit.AccessibleDescription = "NULL";
            this.metroTextLimit.AccessibleDescription = "NULL";
            this.metroGrid.AccessibleDescription = "NULL";
            this.panelTop.AccessibleDescription = "NULL";
            this.panelButtons.AccessibleDescription = "NULL";
            this.ResumeLayout(false);
        }

        private void AddButton(string key, string text)
        {
            var tile = new MetroTile { Text = text, Tag = key, AccessibleDescription = "NULL", Size = new Size(120, 80), Name = "metroTile" + key };
            // KeysConverter turns the tag text into a key, for example "Escape" into Keys.Escape.
            tile.Click += (s, e) => Form_KeyDown(this, new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(key)));
            this.panelButtons.Controls.Add(tile);
        }

        /// <summary>
        /// Sales invoices (and purchase returns) count as BS, purchase invoices (and sales
        /// returns) as BA, each at its total less VAT, grouped by customer and month ("yyyy/MM").
        /// A customer-month is listed when its BA or its BS reaches the limit.
        /// </summary>
        private RBaBsResponse GetReport(QBaBsQuery query)
        {
            var response = new RBaBsResponse { Reports = new List<QBaBs>() };
            try
            {
                int sales = (int)EVRAK_TURLERI.SatışFaturası, purchases = (int)EVRAK_TURLERI.AlışFaturası;
                DateTime start = query.StartDate, end = query.EndDate;
                // Only documents that have a customer, fall inside the inclusive range and are one
                // of the two invoice types are read. Returns are among them and are told apart by
                // Iade.
                var documents = Dao.Query<TBL_EVRAK, QBaBsDocument>(
                    x => x.Cari_Id != null && x.Evrak_Tarih >= start && x.Evrak_Tarih <= end && (x.Evrak_Tipi == sales || x.Evrak_Tipi == purchases),
                    x => new QBaBsDocument { Cari_Id = x.Cari_Id.Value, Evrak_Tipi = x.Evrak_Tipi, Iade = x.Iade, Evrak_Tarih = x.Evrak_Tarih, Toplam_Tutar = x.Toplam_Tutar, Toplam_KDV = x.Toplam_KDV });
                var customerIds = documents.Select(x => x.Cari_Id).Distinct().ToList();
                // Customers are fetched once for all ids instead of once per group.
                var customers = Dao.Query<TBL_CARI>(x => customerIds.Contains(x.Id)).ToDictionary(x => x.Id);
                // The period is the year followed by a two-digit month, so sorting it as text is
                // chronological. The "/" in the format is the current culture's date separator.
                foreach (var group in documents.GroupBy(x => new { x.Cari_Id, Donem = x.Evrak_Tarih.ToString("yyyy/MM") }))
                {
                    // A return reverses the direction: a sales return is bought back, a purchase
                    // return is sold.
                    var ba = group.Where(x => (x.Evrak_Tipi == purchases) != x.Iade).ToList();
                    // A purchase invoice (true != false) and a sales return (false != true) go to
                    // BA; a sale and a purchase return go to BS. Each document lands in exactly
                    // one list.
                    var bs = group.Where(x => (x.Evrak_Tipi == sales) != x.Iade).ToList();
                    var row = new QBaBs
                    {
                        Cari_Id = group.Key.Cari_Id,
                        Donem = group.Key.Donem,
                        BA = Math.Round(ba.Sum(x => x.Toplam_Tutar - x.Toplam_KDV), 2),
                        BAAdet = ba.Count,
                        BS = Math.Round(bs.Sum(x => x.Toplam_Tutar - x.Toplam_KDV), 2),
                        BSAdet = bs.Count
                    };
                    // Totals are rounded before the test, and a row is dropped only when both are
                    // below the limit. With a limit of 5000, BA 4999.99 with BS 5000 is still
                    // listed.
                    if (row.BA < query.TotalLimite && row.BS < query.TotalLimite)
                        continue;
                    TBL_CARI cari;
                    // If the customer is missing from the dictionary, the row stays listed with
                    // empty customer fields.
                    if (customers.TryGetValue(row.Cari_Id, out cari))
                    {
                        row.CariKodu = cari.CariKod;
                        row.Unvan = cari.Unvan;
                        row.VergiDairesi = cari.VergiDairesi;
                        row.VergiNumarasi = cari.VergiNumarasi;
                        row.EMail = cari.Email;
                    }
                    response.Reports.Add(row);
                }
                // Rows are sorted by period and then by title; rows without a title sort first
                // within their period.
                response.Reports = response.Reports.OrderBy(x => x.Donem).ThenBy(x => x.Unvan).ToList();
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "BaBsRaporu");
                response.ErrorMessage = ex.Message;
            }
            return response;
        }

        private class QBaBsDocument
        {
            public int Cari_Id { get; set; }
            public int Evrak_Tipi { get; set; }
            public bool Iade { get; set; }
            public DateTime Evrak_Tarih { get; set; }
            public double Toplam_Tutar { get; set; }
            public double Toplam_KDV { get; set; }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                Wait.Show();
                Enabled = false;
                var response = GetReport(new QBaBsQuery { StartDate = StartDate, EndDate = EndDate, TotalLimite = Translate.ToDouble(metroTextLimit.Text) });
                // A null Reports becomes an empty list, so the grid is always rebound.
                Rows = response.Reports ?? new List<QBaBs>();
                GridViewTemplate.Binding(metroGrid, Rows, this);
                metroLabelDate.Text = string.Format("Tarih : {0}-{1}", StartDate.ToShortDateString(), EndDate.ToShortDateString());
                Enabled = true;
                Wait.Close();
                if (!response.Successful && !string.IsNullOrEmpty(response.ErrorMessage))
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }

            if (e.KeyData == Keys.F2)
            {
                var chooseDate = new ChooseDate();
                // Only an OK result changes the range, and the list is then rebuilt with the new
                // dates.
                if (chooseDate.ShowDialog() == DialogResult.OK)
                {
                    StartDate = chooseDate.StartDate;
                    EndDate = chooseDate.EndDate;
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
            }

            if (e.KeyData == Keys.F4)
            {
                if (AddonService.ExportModule != null)
                {
                    // Passes the rows read back from the grid, its column names, the form title
                    // and the date text, under a name of the form frmBABSReport-QBaBs.
                    var result = AddonService.ExportModule.Export(GridViewTemplate.ToClass<QBaBs>(metroGrid), string.Format("{0}-{1}", this.Name, nameof(QBaBs)), GridViewTemplate.ViewColumnNames(metroGrid), this.Text, metroLabelDate.Text);
                    if (!result.Successful)
                        WelroriaMessage.Show(this, result.ErrorMessage);
                }
                else
                {
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                }
            }

            if (e.KeyData == Keys.Escape)
                this.Close();
        }
    }
}
