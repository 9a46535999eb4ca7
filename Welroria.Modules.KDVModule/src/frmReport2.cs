/*
 * Builds a per-rate VAT summary from sales and purchase documents in a date range and shows it in
 * a read-only grid. Keys and tiles go through one handler: F1 reloads through GetReport, F2 picks
 * a new range and then reloads, F4 passes the current Rows to the export addon, and Escape closes
 * the form. The first load happens on Load by simulating F1. StartDate, EndDate and Rows are the
 * shared state, and export sends whatever the last load left, which is an empty list after a
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Controls.DateControl;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Modules.KDVModule
{
    /// <summary>
    /// VAT report: per VAT rate, the taxable base and the VAT of the sales (VAT charged) and of
    /// the purchases (VAT deductible) in a date range, returns taken off their side, and what
    /// remains to pay. Written for this build: the entry class opened this form, which was
    /// absent.
    /// </summary>
    public class frmReport2 : MetroForm
    {
        /// <summary>One line of the VAT report.</summary>
        public class QKDVRapor
        {
            [DisplayName("KDV Oranı")]
            public int KdvOran { get; set; }
            [DisplayName("Satış Matrahı")]
            public double SatisMatrah { get; set; }
            [DisplayName("Hesaplanan KDV")]
            public double HesaplananKdv { get; set; }
            [DisplayName("Alış Matrahı")]
            public double AlisMatrah { get; set; }
            [DisplayName("İndirilecek KDV")]
            public double IndirilecekKdv { get; set; }
            [DisplayName("Ödenecek KDV")]
            public double OdenecekKdv { get; set; }
        }

        private class Line
        {
            public int Evrak_Tipi { get; set; }
            public bool Iade { get; set; }
            public int Kdv_Oran { get; set; }
            public double Orj_Fiyat_VergiDahil { get; set; }
            public double Kur { get; set; }
            public double Evrak_Miktar { get; set; }
            public double Iskonto_Tutar { get; set; }
        }

        /// <summary>
        /// The default range is the current calendar month, from the first day at midnight to the
        /// last second of its last day, e.g. 1 March 00:00:00 to 31 March 23:59:59.
        /// </summary>
        private DateTime StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        private DateTime EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddSeconds(-1);
        private List<QKDVRapor> Rows = new List<QKDVRapor>();
        private MetroGrid metroGrid;
        private MetroLabel metroLabelDate;
        private FlowLayoutPanel panelButtons;

        public frmReport2()
        {
            InitializeComponent();
            this.KeyDown += Form_KeyDown;
            this.Load += (s, e) =>
            {
                DisplayLanguageOptions.Try(this);
                // Reports the default month as soon as the form opens, after the language options
                // are applied.
                Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            };
        }

        private void InitializeComponent()
        {
            this.metroGrid = new MetroGrid();
            this.metroLabelDate = new MetroLabel();
            this.panelButtons = new FlowLayoutPanel();
            ((ISupportInitialize)(this.metroGrid)).BeginInit();
            this.SuspendLayout();
            this.metroLabelDate.Dock = DockStyle.Top;
            this.metroLabelDate.Height = 24;
            this.metroLabelDate.Name = "metroLabelDate";
            this.metroGrid.Dock = DockStyle.Fill;
            this.metroGrid.Name = "metroGrid";
            this.metroGrid.AllowUserToAddRows = false;
            this.metroGrid.AllowUserToDeleteRows = false;
            this.metroGrid.ReadOnly = true;
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 90;
            AddButton("F1", "Listele");
            AddButton("F2", "Tarih Seç");
            AddButton("F4", "Aktar");
            AddButton("Escape", "Çıkış");
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.metroGrid);
            this.Controls.Add(this.metroLabelDate);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.Name = "frmReport2";
            this.Text = Welroria.Localization.Properties.Resources.Module_KDVRaporu;
            ((ISupportInitialize)(this.metroGrid)).EndInit();
            // The texts are set here, not looked up by name in DisplayLanguageOptions.Try.
            this.AccessibleDescription = "NULL";
            this.metroLabelDate.AccessibleDescription = "NULL";
            this.metroGrid.AccessibleDescription = "NULL";
            this.panelButtons.AccessibleDescription = "NULL";
            this.ResumeLayout(false);
        }

        private void AddButton(string key, string text)
        {
            var tile = new MetroTile { Text = text, Tag = key, AccessibleDescription = "NULL", Size = new Size(120, 80), Name = "metroTile" + key };
            // The tile's key string is parsed back into Keys, so a click takes exactly the same
            // path as the key press. For example, "Escape" becomes Keys.Escape and closes the
            // form. Every key passed to AddButton must therefore parse as a Keys name.
            tile.Click += (s, e) => Form_KeyDown(this, new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(key)));
            this.panelButtons.Controls.Add(tile);
        }

        /// <summary>
        /// Sales are sales invoices and receipts, purchases are purchase invoices. A line's amount
        /// with VAT is its price with VAT times its quantity less its discount, as the product
        /// detail report totals it, at the line's rate of exchange; base and VAT are split from it
        /// by the rate.
        /// </summary>
        private List<QKDVRapor> GetReport()
        {
            int satisFaturasi = (int)EVRAK_TURLERI.SatışFaturası, satisFisi = (int)EVRAK_TURLERI.SatışFişi, alisFaturasi = (int)EVRAK_TURLERI.AlışFaturası;
            DateTime start = StartDate, end = EndDate;
            // Only the ids of matching documents come back. The end date is inclusive, so with the
            // default end of 23:59:59 the whole last day counts.
            var documents = Dao.Query<TBL_EVRAK, int>(x => x.Evrak_Tarih >= start && x.Evrak_Tarih <= end
                && (x.Evrak_Tipi == satisFaturasi || x.Evrak_Tipi == satisFisi || x.Evrak_Tipi == alisFaturasi), x => x.Id);
            // These documents are keyed by id so each line can look up its document type and
            // return flag. Lines are filtered by the same id list, so every lookup finds its
            // document. With no documents, the report is simply empty.
            var types = Dao.Query<TBL_EVRAK>(x => documents.Contains(x.Id)).ToDictionary(x => x.Id);
            var lines = Dao.Query<TBL_URUN_HAREKET>(x => documents.Contains(x.Evrak_Id))
                .Select(x => new Line { Evrak_Tipi = types[x.Evrak_Id].Evrak_Tipi, Iade = types[x.Evrak_Id].Iade, Kdv_Oran = x.Kdv_Oran, Orj_Fiyat_VergiDahil = x.Orj_Fiyat_VergiDahil, Kur = x.Kur, Evrak_Miktar = x.Evrak_Miktar, Iskonto_Tutar = x.Iskonto_Tutar })
                .ToList();
            var result = new List<QKDVRapor>();
            // Gives one row per rate that occurs, in ascending order of rate.
            foreach (var rate in lines.GroupBy(x => x.Kdv_Oran).OrderBy(x => x.Key))
            {
                var row = new QKDVRapor { KdvOran = rate.Key };
                foreach (var line in rate)
                {
                    // Worked example: price with VAT 118, quantity 2, discount 36, rate of
                    // exchange 1, rate 18. Gross is (236 - 36) * 1 = 200, net is 200 / 1.18 =
                    // 169.49 and VAT is 30.51. Dividing by 100.0 keeps the division from being
                    // integer; 18 / 100 would give 0, and net would equal gross.
                    double gross = (line.Orj_Fiyat_VergiDahil * line.Evrak_Miktar - line.Iskonto_Tutar) * line.Kur;
                    double net = gross / (1 + line.Kdv_Oran / 100.0);
                    // Returns use the same formula with a negative sign, so they reduce their own
                    // side.
                    double sign = line.Iade ? -1 : 1;
                    // Anything that is not a purchase invoice, meaning sales invoices and
                    // receipts, is counted as a sale.
                    if (line.Evrak_Tipi == alisFaturasi)
                    {
                        row.AlisMatrah += sign * net;
                        row.IndirilecekKdv += sign * (gross - net);
                    }
                    else
                    {
                        row.SatisMatrah += sign * net;
                        row.HesaplananKdv += sign * (gross - net);
                    }
                }
                // Rounding is applied once to the summed totals, not to each line.
                row.SatisMatrah = Math.Round(row.SatisMatrah, 2);
                row.HesaplananKdv = Math.Round(row.HesaplananKdv, 2);
                row.AlisMatrah = Math.Round(row.AlisMatrah, 2);
                row.IndirilecekKdv = Math.Round(row.IndirilecekKdv, 2);
                // The payable amount comes from the already rounded figures, so the columns add up
                // exactly. It is negative when deductible VAT exceeds charged VAT.
                row.OdenecekKdv = Math.Round(row.HesaplananKdv - row.IndirilecekKdv, 2);
                result.Add(row);
            }
            return result;
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                Wait.Show();
                Enabled = false;
                string error = null;
                try
                {
                    Rows = GetReport();
                }
                catch (Exception ex)
                {
                    Welroria.Services.LoggingService.Logger.WriteLog(ex, "KDVModule");
                    Rows = new List<QKDVRapor>();
                    error = ex.Message;
                }
                GridViewTemplate.Binding(metroGrid, Rows, this);
                metroLabelDate.Text = string.Format("Tarih : {0}-{1}", StartDate.ToShortDateString(), EndDate.ToShortDateString());
                Enabled = true;
                Wait.Close();
                if (error != null)
                    WelroriaMessage.Show(this, error);
            }

            if (e.KeyData == Keys.F2)
            {
                var chooseDate = new ChooseDate();
                // Reloads only on OK. Cancelling keeps the old range and the old rows.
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
                    // Exports Rows, not the grid cells, under a name built from the form name and
                    // the row type. The grid supplies the column names.
                    var result = AddonService.ExportModule.Export(Rows, string.Format("{0}-{1}", this.Name, nameof(QKDVRapor)), GridViewTemplate.ViewColumnNames(metroGrid), this.Text, metroLabelDate.Text);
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
