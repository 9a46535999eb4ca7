namespace Welroria.Modules.MinimumStockReportModule
{
    partial class AMinimumStockReportView : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMinimumStockReportView));
            this.GridVisibleColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroListele = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroSiparisOlustur = new MetroFramework.Controls.MetroTile();
            this.metroTileMenu = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroSatirSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroTedarikciSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.FiltreMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.f5GRUPSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f6MARKASEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11DEPOSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f12ÜRETİCİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.FiltreMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridVisibleColumns
            // 
            this.GridVisibleColumns.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.GridVisibleColumns.Name = "datagridColum";
            this.GridVisibleColumns.ShowCheckMargin = true;
            this.GridVisibleColumns.Size = new System.Drawing.Size(83, 4);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroListele);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroSiparisOlustur);
            this.flowLayoutPanel1.Controls.Add(this.metroTileMenu);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(859, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 688);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // metroListele
            // 
            this.metroListele.AccessibleDescription = "NULL";
            this.metroListele.AccessibleName = "";
            this.metroListele.ActiveControl = null;
            this.metroListele.Location = new System.Drawing.Point(3, 3);
            this.metroListele.Name = "metroListele";
            this.metroListele.Size = new System.Drawing.Size(138, 94);
            this.metroListele.TabIndex = 7;
            this.metroListele.Tag = "F1";
            this.metroListele.Text = "F1 : Listele";
            this.metroListele.UseSelectable = true;
            this.metroListele.Click += new System.EventHandler(this.ClickedButton);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(3, 103);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(138, 94);
            this.metroExcel.TabIndex = 8;
            this.metroExcel.Tag = "F2";
            this.metroExcel.Text = "F2 : Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.ClickedButton);
            // 
            // metroSiparisOlustur
            // 
            this.metroSiparisOlustur.AccessibleDescription = "NULL";
            this.metroSiparisOlustur.AccessibleName = "";
            this.metroSiparisOlustur.ActiveControl = null;
            this.metroSiparisOlustur.Location = new System.Drawing.Point(3, 203);
            this.metroSiparisOlustur.Name = "metroSiparisOlustur";
            this.metroSiparisOlustur.Size = new System.Drawing.Size(138, 94);
            this.metroSiparisOlustur.TabIndex = 9;
            this.metroSiparisOlustur.Tag = "F3";
            this.metroSiparisOlustur.Text = "F3 : Sipariş oluştur";
            this.metroSiparisOlustur.UseSelectable = true;
            this.metroSiparisOlustur.Click += new System.EventHandler(this.ClickedButton);
            // 
            // metroTileMenu
            // 
            this.metroTileMenu.AccessibleDescription = "NULL";
            this.metroTileMenu.AccessibleName = "NULL";
            this.metroTileMenu.ActiveControl = null;
            this.metroTileMenu.Location = new System.Drawing.Point(3, 303);
            this.metroTileMenu.Name = "metroTileMenu";
            this.metroTileMenu.Size = new System.Drawing.Size(138, 94);
            this.metroTileMenu.TabIndex = 10;
            this.metroTileMenu.Tag = "F4";
            this.metroTileMenu.Text = "F4 : Filtrele";
            this.metroTileMenu.UseSelectable = true;
            this.metroTileMenu.Click += new System.EventHandler(this.ClickedButton);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.metroLabel3);
            this.panel1.Controls.Add(this.metroSatirSayisi);
            this.panel1.Controls.Add(this.metroTedarikciSayisi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(20, 648);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 100);
            this.panel1.TabIndex = 23;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(4, 14);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(201, 32);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.Text = "Satır Sayısı";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(211, 14);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(213, 32);
            this.metroLabel3.TabIndex = 13;
            this.metroLabel3.Text = "Tedarikçi Sayısı";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatirSayisi
            // 
            this.metroSatirSayisi.AccessibleDescription = "NULL";
            this.metroSatirSayisi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSatirSayisi.FontSizeW = 30F;
            this.metroSatirSayisi.Location = new System.Drawing.Point(4, 46);
            this.metroSatirSayisi.Name = "metroSatirSayisi";
            this.metroSatirSayisi.Size = new System.Drawing.Size(201, 40);
            this.metroSatirSayisi.TabIndex = 16;
            this.metroSatirSayisi.Text = "10";
            this.metroSatirSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTedarikciSayisi
            // 
            this.metroTedarikciSayisi.AccessibleDescription = "NULL";
            this.metroTedarikciSayisi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroTedarikciSayisi.FontSizeW = 30F;
            this.metroTedarikciSayisi.Location = new System.Drawing.Point(211, 46);
            this.metroTedarikciSayisi.Name = "metroTedarikciSayisi";
            this.metroTedarikciSayisi.Size = new System.Drawing.Size(213, 40);
            this.metroTedarikciSayisi.TabIndex = 17;
            this.metroTedarikciSayisi.Text = "50,00";
            this.metroTedarikciSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroProductList
            // 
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
            this.metroProductList.ContextMenuStrip = this.GridVisibleColumns;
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
            this.metroProductList.Location = new System.Drawing.Point(20, 60);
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
            this.metroProductList.Size = new System.Drawing.Size(839, 588);
            this.metroProductList.TabIndex = 24;
            // 
            // FiltreMenu
            // 
            this.FiltreMenu.AccessibleDescription = "\"";
            this.FiltreMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.FiltreMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.FiltreMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f5GRUPSEÇToolStripMenuItem,
            this.f6MARKASEÇToolStripMenuItem,
            this.cARİSEÇToolStripMenuItem,
            this.f11DEPOSEÇToolStripMenuItem,
            this.f12ÜRETİCİSEÇToolStripMenuItem});
            this.FiltreMenu.Name = "datagridColum";
            this.FiltreMenu.ShowCheckMargin = true;
            this.FiltreMenu.Size = new System.Drawing.Size(440, 316);
            // 
            // f5GRUPSEÇToolStripMenuItem
            // 
            this.f5GRUPSEÇToolStripMenuItem.Name = "f5GRUPSEÇToolStripMenuItem";
            this.f5GRUPSEÇToolStripMenuItem.Size = new System.Drawing.Size(439, 58);
            this.f5GRUPSEÇToolStripMenuItem.Tag = "F10";
            this.f5GRUPSEÇToolStripMenuItem.Text = "F10 : GRUP SEÇ";
            this.f5GRUPSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f6MARKASEÇToolStripMenuItem
            // 
            this.f6MARKASEÇToolStripMenuItem.Name = "f6MARKASEÇToolStripMenuItem";
            this.f6MARKASEÇToolStripMenuItem.Size = new System.Drawing.Size(439, 58);
            this.f6MARKASEÇToolStripMenuItem.Tag = "F11";
            this.f6MARKASEÇToolStripMenuItem.Text = "F11 : MARKA SEÇ";
            this.f6MARKASEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // cARİSEÇToolStripMenuItem
            // 
            this.cARİSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.cARİSEÇToolStripMenuItem.Name = "cARİSEÇToolStripMenuItem";
            this.cARİSEÇToolStripMenuItem.Size = new System.Drawing.Size(439, 58);
            this.cARİSEÇToolStripMenuItem.Tag = "F12";
            this.cARİSEÇToolStripMenuItem.Text = "F12 : CARİ SEÇ";
            this.cARİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f11DEPOSEÇToolStripMenuItem
            // 
            this.f11DEPOSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.f11DEPOSEÇToolStripMenuItem.Name = "f11DEPOSEÇToolStripMenuItem";
            this.f11DEPOSEÇToolStripMenuItem.Size = new System.Drawing.Size(439, 58);
            this.f11DEPOSEÇToolStripMenuItem.Tag = "F13";
            this.f11DEPOSEÇToolStripMenuItem.Text = "F13 : DEPO SEÇ";
            this.f11DEPOSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f12ÜRETİCİSEÇToolStripMenuItem
            // 
            this.f12ÜRETİCİSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Name = "f12ÜRETİCİSEÇToolStripMenuItem";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Size = new System.Drawing.Size(439, 58);
            this.f12ÜRETİCİSEÇToolStripMenuItem.Tag = "F14";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Text = "F14 : ÜRETİCİ SEÇ";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // AMinimumStockReportView
            // 
            this.AccessibleDescription = "NULL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AMinimumStockReportView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Minimum Stok Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.FiltreMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip GridVisibleColumns;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroListele;
        private MetroFramework.Controls.MetroTile metroExcel;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroSatirSayisi;
        private MetroFramework.Controls.MetroLabel metroTedarikciSayisi;
        private MetroFramework.Controls.MetroTile metroSiparisOlustur;
        private MetroFramework.Controls.MetroGrid metroProductList;
        private System.Windows.Forms.ContextMenuStrip FiltreMenu;
        private System.Windows.Forms.ToolStripMenuItem f5GRUPSEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f6MARKASEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİSEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f11DEPOSEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f12ÜRETİCİSEÇToolStripMenuItem;
        private MetroFramework.Controls.MetroTile metroTileMenu;
    }
}
