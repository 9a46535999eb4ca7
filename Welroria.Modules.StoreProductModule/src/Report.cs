/*
 * Shows a warehouse stock report from the store-product add-on in a read-only grid, filtered by
 * the warehouse indexes of the saved grid layout. The constructor builds the query, fetches the
 * report, keeps it in Table and formats the quantity columns. Both bottom tiles turn their Tag
 * into a key and go through the same key handler as the form and the grid, where F5 exports the
 * visible columns and Escape closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Welroria.Services;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Services.Message;
using Welroria.Services.AddonService;

namespace Welroria.Modules.StoreProductModule
{
    public class Report : MetroForm
    {
        /// <summary>
        /// Set only when the report call succeeds; the F5 export checks it to know a report was
        /// loaded.
        /// </summary>
        private DataTable Table;
        private IContainer components;
        private MetroGrid metroProductList;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroTile metroSelect;
        private MetroTile metroTile1;

        public Report(QStoreProductQuery productQuery = null)
        {
            // Must run first, because the layout lookup below reads the Name values set there.
            InitializeComponent();
            // Without the stock module add-on the form stays empty and no data is requested.
            if (AddonService.StoreProductModule == null)
                return;
            // Each outcome branch closes this wait indicator, after binding on success and before
            // the message on failure.
            Wait.Show();
            var tableName = TableDesignService.ToEnglish(metroProductList.Name);
            var pageName = TableDesignService.ToEnglish(Name);
            // The layout is looked up under the grid and form names passed through ToEnglish, with
            // any "Copy-" prefix dropped from the grid name.
            var tableDesign = TableDesignService
                .GetTableDesign(tableName.Replace("Copy-",""), pageName)
                .FirstOrDefault();
            // Column indexes the saved layout shows become the warehouse filter; with no layout,
            // or nothing visible, the filter is left as it came in.
            var selectedIds = tableDesign?.Kolonlar.Where(a => a.Visible).Select(a => a.Index).ToList() ?? new List<int>();
            if ((selectedIds.Count > 0))
            {
                if (productQuery == null)
                    productQuery = new QStoreProductQuery();
                // Replaces any warehouse list the caller set, so the saved layout wins over the
                // incoming query.
                productQuery.AktifDepoIndex=new List<int>();
                productQuery.AktifDepoIndex.AddRange(selectedIds);
            }
            // productQuery can still be null here when no saved layout column is visible.
            var response = AddonService.StoreProductModule.GetReport(productQuery);
            if (response.Successful)
            {
                Table = response.Report;
                try
                {
                    GridViewTemplate.Binding(metroProductList, response.Report, this);
                    // Quantity formatting starts at column 8, so the first eight bound columns
                    // keep their own format.
                    for (int t = 8; t < metroProductList.Columns.Count; t++)
                    {
                        // A negative digit count leaves the default format; 2 gives "N2", showing
                        // 1234.5 as 1,234.50 under the current culture.
                        if (AppServices.ParametreService.CurrentQuantityDigits > -1)
                        {
                            metroProductList.Columns[t].DefaultCellStyle.Tag ="N"+ AppServices.ParametreService.CurrentQuantityDigits;
                            metroProductList.Columns[t].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits;
                        }
                    }
                }
                catch
                {
                }
                // Reached whether binding succeeded or threw, since the catch above returns
                // control here.
                Wait.Close();
            }
            else
            {
                Wait.Close();
                WelroriaMessage.Show(this, response.ErrorMessage);
            }
        }

        /// <summary>
        /// Handles both tiles: "Aktar" has Tag "F5" and "Çıkış" has Tag "Escape".
        /// </summary>
        private void metroSelect_Click(object sender, EventArgs e)
        {
            dynamic dinamikSender = sender;
            if (!(sender is Button))
            {
                var tag = ((ToolStripMenuItem)sender).Tag;
            }
            else
            {
                var tag = ((Button)sender).Tag;
            }
            // KeysConverter parses the Tag text, so "F5" becomes Keys.F5.
            KeysConverter kc = new KeysConverter();
            KeyEventArgs uyariEvent = null;
            if (dinamikSender is Button)
            {
                // The tile's Tag holds a key name such as "F5" or "Escape", so a click runs the
                // same path as the key press.
                uyariEvent = new KeyEventArgs((Keys)kc.ConvertFromString(((Button)sender).Tag.ToString()));
            }
            if (dinamikSender is ToolStripMenuItem)
            {

                uyariEvent = new KeyEventArgs((Keys)kc.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
            }

            // Sending the click through the key handler keeps the F5 and Escape logic in one
            // place.
            Report_KeyDown(this, uyariEvent);
        }

        /// <summary>
        /// Wired to both the form and the grid KeyDown events. KeyData includes modifiers, so
        /// Shift+F5 matches neither branch.
        /// </summary>
        private void Report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                // F5 does nothing unless the export add-on is present and a report has loaded.
                if (AddonService.ExportModule != null)
                {
                    if (Table != null)
                    {
                        // Hidden columns are removed from the table bound to the grid, so the
                        // export holds only visible columns.
                        var dataTable = (DataTable)((BindingSource)metroProductList.DataSource).DataSource;
                        // Names are collected first, so the loop over the grid columns finishes
                        // before any table column is removed.
                        var hideColumns = new List<string>();
                        for (int i = 0; i < metroProductList.Columns.Count; i++)
                        {
                            if (!metroProductList.Columns[i].Visible)
                                hideColumns.Add(metroProductList.Columns[i].HeaderText);
                        }
                        for (int i = 0; i < hideColumns.Count; i++)
                        {
                            // Removal is by header text, so it only works while headers equal the
                            // table's column names.
                            dataTable.Columns.Remove(hideColumns[i]);
                        }
                        // The form caption, "Depo stok raporu", is passed as the export title.
                        AddonService.ExportModule.Export(dataTable, this.Text);
                    }
                }

            }
            if (e.KeyData == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose releases
            // the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the bottom tile bar and wires their events. Both tiles use
        /// metroSelect_Click, and the grid and the form both send KeyDown to Report_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report));
            this.metroProductList = new MetroGrid();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.metroSelect = new MetroTile();
            this.metroTile1 = new MetroTile();
            ((ISupportInitialize)(this.metroProductList)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.metroProductList.BorderStyle = BorderStyle.None;
            this.metroProductList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.FromArgb(0, 174, 219);
            columnHeaderStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            columnHeaderStyle.ForeColor = Color.FromArgb(255, 255, 255);
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            columnHeaderStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.metroProductList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 255, 255);
            cellStyle.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = cellStyle;
            this.metroProductList.Dock = DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.metroProductList.GridColor = Color.FromArgb(255, 255, 255);
            this.metroProductList.Location = new Point(20, 60);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.metroProductList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new Size(984, 588);
            this.metroProductList.TabIndex = 0;
            this.metroProductList.KeyDown += new KeyEventHandler(this.Report_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 10101010;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new Size(138, 94);
            this.metroSelect.TabIndex = 1111;
            this.metroSelect.Tag = "F5";
            this.metroSelect.Text = "Aktar";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new Point(147, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new Size(138, 94);
            this.metroTile1.TabIndex = 11111;
            this.metroTile1.Tag = "Escape";
            this.metroTile1.Text = "Çıkış";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new EventHandler(this.metroSelect_Click);
            // 
            // Report
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Report";
            this.Text = "Depo stok raporu";
            this.KeyDown += new KeyEventHandler(this.Report_KeyDown);
            ((ISupportInitialize)(this.metroProductList)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
