/*
 * Shows a product price list in a read-only grid on a modal form, from which the user can export
 * it or close it. The constructor fetches the report from an add-on service, binds it to the grid
 * and formats the numeric columns; when that service is absent, the form only builds its controls.
 * Key presses on the grid or form and clicks on both bottom tiles all end in Report_KeyDown, where
 * F5 exports the visible columns and Escape closes the form.
 */
using MetroFramework.Controls;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Welroria.Infrastructure.GridColumnSetting;

namespace Welroria.Modules.StoreProductModule
{
    public class UrunFiyatListesiReport : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set only when the report call succeeds; F5 export does nothing while it is null.
        /// </summary>
        DataTable Table;
        private System.ComponentModel.IContainer components = null;
        private MetroGrid metroProductList;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroTile metroSelect;
        private MetroTile metroTile1;

        public UrunFiyatListesiReport(QUrunFiyatListesiQuery urunFiyatListesiQuery=null)
        {
            InitializeComponent();
            if (AddonService.UrunFiyatListesiReport != null)
            {
                Wait.Show();

                var currentForm = TableDesignService.ToEnglish(metroProductList.Name);
                var name = TableDesignService.ToEnglish(this.Name);
                var kolons = TableDesignService.GetTableDesign(currentForm.Replace("Copy-", ""), name).FirstOrDefault();
                // When no query is passed but a saved table design has at least one visible
                // column, a default query is created; otherwise the possibly null query goes to
                // GetReport as it is.
                if (kolons != null && kolons.Kolonlar.Where(a => a.Visible).Select(a => a.Index).ToList().Count > 0 && urunFiyatListesiQuery == null) 
                {
                    urunFiyatListesiQuery = new QUrunFiyatListesiQuery();
                }

                var report = AddonService.UrunFiyatListesiReport.GetReport(urunFiyatListesiQuery);
                if (report.Successful)
                {
                    Table = report.Report;

                    // Any error while binding or formatting is swallowed, so the wait dialog is
                    // still closed and the form still opens.
                    try
                    {
                        GridViewTemplate.Binding(metroProductList, report.Report, this);

                        // Columns from index 8 onward get number formatting: with
                        // CurrentQuantityDigits of 2 the format is "N2", so 1234.5 shows as
                        // 1,234.50 with culture-dependent separators, while -1 or lower leaves the
                        // columns unformatted.
                        for (int i = 8; i < metroProductList.Columns.Count; i++)
                        {
                            if (Welroria.Services.AppServices.ParametreService.CurrentQuantityDigits>-1)
                            {
                                metroProductList.Columns[i].DefaultCellStyle.Tag = "N" + Welroria.Services.AppServices.ParametreService.CurrentQuantityDigits.ToString();
                                metroProductList.Columns[i].DefaultCellStyle.Format = "N" + Welroria.Services.AppServices.ParametreService.CurrentQuantityDigits.ToString();
                            }
                            
                        }
                    }
                    catch
                    {
                    }

                    Wait.Close();
                }
                else
                {
                    Wait.Close();
                    WelroriaMessage.Show(this, report.ErrorMessage);
                }
            }
        }
        /// <summary>
        /// Shared by both tiles: the Tag string becomes a key, so "F5" gives Keys.F5 and "Escape"
        /// gives Keys.Escape, and that key goes to Report_KeyDown as if it were typed.
        /// </summary>
        private void metroSelect_Click(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();
            KeyEventArgs args = null;
            if (sender is Button)
            {
                args = new KeyEventArgs((Keys)converter.ConvertFromString((sender as Button).Tag.ToString()));
            }

            if (sender is ToolStripMenuItem)
            {
                args = new KeyEventArgs((Keys)converter.ConvertFromString((sender as ToolStripMenuItem).Tag.ToString()));
            }
            Report_KeyDown(this, args);
        }

        private void Report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                if (AddonService.ExportModule != null && Table != null)
                {
                    // Reads the DataTable behind the grid's BindingSource, so the grid must have
                    // been bound through one.
                    var dv = (DataTable)((BindingSource)metroProductList.DataSource).DataSource;
                    List<String> Gizlenecek = new List<String>();

                    // Hidden columns are collected first and removed afterwards, and removal goes
                    // by header text, so each header must equal its DataTable column name.
                    for (int i = 0; i < metroProductList.Columns.Count; i++)
                    {
                        if (!metroProductList.Columns[i].Visible)
                        {
                            Gizlenecek.Add(metroProductList.Columns[i].HeaderText);
                        }
                    }
                    foreach (string str in Gizlenecek)
                    {

                        dv.Columns.Remove(str);
                    }

                    AddonService.ExportModule.Export(dv, this.Text);
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunFiyatListesiReport));
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            columnHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            columnHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            columnHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            columnHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = cellStyle;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.Location = new System.Drawing.Point(20, 60);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(984, 588);
            this.metroProductList.TabIndex = 0;
            this.metroProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Report_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 10101010;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 1111;
            this.metroSelect.Tag = "F5";
            this.metroSelect.Text = "Aktar";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(147, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 11111;
            this.metroTile1.Tag = "Escape";
            this.metroTile1.Text = "Çıkış";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // UrunFiyatListesiReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UrunFiyatListesiReport";
            this.Text = "Ürün Fiyat Listeleri";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Report_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
