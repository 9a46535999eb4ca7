using MetroFramework.Controls;
using System.Windows.Forms;

namespace Welroria.Modules.ProductDetailReportModule
{
    public partial class FrmProductDetailReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductDetailReport));
            this.GridVisibleColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListele = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.metroTile4 = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabelDate = new MetroFramework.Controls.MetroLabel();
            this.metroLabelKullanici = new MetroFramework.Controls.MetroLabel();
            this.metroIslemTuru = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamIslemSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroToplamCiro = new MetroFramework.Controls.MetroLabel();
            this.metroToplamOrtalamaFiyat = new MetroFramework.Controls.MetroLabel();
            this.metroToplamIskonto = new MetroFramework.Controls.MetroLabel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.iŞLEMTÜRÜToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11DEPOSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroSorumlulukMerkezi = new System.Windows.Forms.ToolStripMenuItem();
            this.f10BEDENSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11SADECEEKSİLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOTSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FiltreMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iSKONTOSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iSKONTOLUİŞLEMLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rESMİEVRAKLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subeSecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.FiltreMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridVisibleColumns
            // 
            this.GridVisibleColumns.AccessibleDescription = "NULL";
            this.GridVisibleColumns.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.GridVisibleColumns.Name = "datagridColum";
            this.GridVisibleColumns.ShowCheckMargin = true;
            this.GridVisibleColumns.Size = new System.Drawing.Size(83, 4);
            this.GridVisibleColumns.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuOpening);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.Controls.Add(this.btnListele);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroTile3);
            this.flowLayoutPanel1.Controls.Add(this.metroTile4);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(859, 135);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 613);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // btnListele
            // 
            this.btnListele.AccessibleDescription = "NULL";
            this.btnListele.AccessibleName = "";
            this.btnListele.ActiveControl = null;
            this.btnListele.Location = new System.Drawing.Point(3, 3);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(138, 94);
            this.btnListele.TabIndex = 4;
            this.btnListele.Tag = "F1";
            this.btnListele.Text = "F1 : Listele";
            this.btnListele.UseSelectable = true;
            this.btnListele.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(3, 103);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F2";
            this.metroTile1.Text = "F2 : Tarih Seç";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "NULL";
            this.metroTile2.AccessibleName = "";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(3, 203);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(138, 94);
            this.metroTile2.TabIndex = 6;
            this.metroTile2.Tag = "F3";
            this.metroTile2.Text = "F3 : Kullanıcı Seç";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(3, 303);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(138, 94);
            this.metroExcel.TabIndex = 7;
            this.metroExcel.Tag = "F4";
            this.metroExcel.Text = "F4 : Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroTile3
            // 
            this.metroTile3.AccessibleDescription = "NULL";
            this.metroTile3.AccessibleName = "";
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Location = new System.Drawing.Point(3, 403);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new System.Drawing.Size(138, 94);
            this.metroTile3.TabIndex = 8;
            this.metroTile3.Tag = "F5";
            this.metroTile3.Text = "F5 : Filtrele";
            this.metroTile3.UseSelectable = true;
            this.metroTile3.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroTile4
            // 
            this.metroTile4.AccessibleDescription = "NULL";
            this.metroTile4.AccessibleName = "";
            this.metroTile4.ActiveControl = null;
            this.metroTile4.Location = new System.Drawing.Point(3, 503);
            this.metroTile4.Name = "metroTile4";
            this.metroTile4.Size = new System.Drawing.Size(138, 94);
            this.metroTile4.TabIndex = 9;
            this.metroTile4.Tag = "F11";
            this.metroTile4.Text = "F11 :  Üretim yap";
            this.metroTile4.UseSelectable = true;
            this.metroTile4.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AccessibleDescription = "NULL";
            this.flowLayoutPanel2.Controls.Add(this.metroLabelDate);
            this.flowLayoutPanel2.Controls.Add(this.metroLabelKullanici);
            this.flowLayoutPanel2.Controls.Add(this.metroIslemTuru);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(984, 75);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // metroLabelDate
            // 
            this.metroLabelDate.AccessibleDescription = "NULL";
            this.metroLabelDate.FontSize = MetroFramework.MetroLabelSize.Tall;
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
            this.metroLabelKullanici.AccessibleDescription = "NULL";
            this.metroLabelKullanici.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelKullanici.FontSizeW = 18F;
            this.metroLabelKullanici.Location = new System.Drawing.Point(372, 0);
            this.metroLabelKullanici.Name = "metroLabelKullanici";
            this.metroLabelKullanici.Size = new System.Drawing.Size(599, 32);
            this.metroLabelKullanici.TabIndex = 4;
            this.metroLabelKullanici.Text = "Kullanıcı Adı : SEÇİM YAPILMADI.";
            this.metroLabelKullanici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabelKullanici.TextChanged += new System.EventHandler(this.metroLabelKullanici_TextChanged);
            // 
            // metroIslemTuru
            // 
            this.metroIslemTuru.AccessibleDescription = "NULL";
            this.metroIslemTuru.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroIslemTuru.FontSizeW = 18F;
            this.metroIslemTuru.Location = new System.Drawing.Point(3, 32);
            this.metroIslemTuru.Name = "metroIslemTuru";
            this.metroIslemTuru.Size = new System.Drawing.Size(599, 32);
            this.metroIslemTuru.TabIndex = 5;
            this.metroIslemTuru.Text = "İŞLEM TÜRÜ : SEÇİM YAPILMADI";
            this.metroIslemTuru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroIslemTuru.TextChanged += new System.EventHandler(this.metroIslemTuru_TextChanged);
            this.metroIslemTuru.Click += new System.EventHandler(this.metroIslemTuru_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = "NULL";
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.metroLabel3);
            this.panel1.Controls.Add(this.metroLabel2);
            this.panel1.Controls.Add(this.metroLabel4);
            this.panel1.Controls.Add(this.metroToplamIslemSayisi);
            this.panel1.Controls.Add(this.metroToplamCiro);
            this.panel1.Controls.Add(this.metroToplamOrtalamaFiyat);
            this.panel1.Controls.Add(this.metroToplamIskonto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(20, 648);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 100);
            this.panel1.TabIndex = 15;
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
            this.metroLabel1.Text = "İşlem Sayısı";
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
            this.metroLabel3.Text = "Toplam Ciro";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(430, 14);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(198, 32);
            this.metroLabel2.TabIndex = 14;
            this.metroLabel2.Text = "Ortalama Fiyat";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(623, 14);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(212, 32);
            this.metroLabel4.TabIndex = 15;
            this.metroLabel4.Text = "Toplam Iskonto";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamIslemSayisi
            // 
            this.metroToplamIslemSayisi.AccessibleDescription = "NULL";
            this.metroToplamIslemSayisi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamIslemSayisi.FontSizeW = 30F;
            this.metroToplamIslemSayisi.Location = new System.Drawing.Point(4, 46);
            this.metroToplamIslemSayisi.Name = "metroToplamIslemSayisi";
            this.metroToplamIslemSayisi.Size = new System.Drawing.Size(201, 40);
            this.metroToplamIslemSayisi.TabIndex = 16;
            this.metroToplamIslemSayisi.Text = "10";
            this.metroToplamIslemSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroToplamCiro
            // 
            this.metroToplamCiro.AccessibleDescription = "NULL";
            this.metroToplamCiro.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamCiro.FontSizeW = 30F;
            this.metroToplamCiro.Location = new System.Drawing.Point(211, 46);
            this.metroToplamCiro.Name = "metroToplamCiro";
            this.metroToplamCiro.Size = new System.Drawing.Size(213, 40);
            this.metroToplamCiro.TabIndex = 17;
            this.metroToplamCiro.Text = "50,00";
            this.metroToplamCiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroToplamOrtalamaFiyat
            // 
            this.metroToplamOrtalamaFiyat.AccessibleDescription = "NULL";
            this.metroToplamOrtalamaFiyat.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamOrtalamaFiyat.FontSizeW = 30F;
            this.metroToplamOrtalamaFiyat.Location = new System.Drawing.Point(430, 46);
            this.metroToplamOrtalamaFiyat.Name = "metroToplamOrtalamaFiyat";
            this.metroToplamOrtalamaFiyat.Size = new System.Drawing.Size(198, 40);
            this.metroToplamOrtalamaFiyat.TabIndex = 18;
            this.metroToplamOrtalamaFiyat.Text = "250.000,00";
            this.metroToplamOrtalamaFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroToplamIskonto
            // 
            this.metroToplamIskonto.AccessibleDescription = "NULL";
            this.metroToplamIskonto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamIskonto.FontSizeW = 30F;
            this.metroToplamIskonto.Location = new System.Drawing.Point(634, 46);
            this.metroToplamIskonto.Name = "metroToplamIskonto";
            this.metroToplamIskonto.Size = new System.Drawing.Size(198, 40);
            this.metroToplamIskonto.TabIndex = 19;
            this.metroToplamIskonto.Text = "%50";
            this.metroToplamIskonto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroProductList
            // 
            this.metroProductList.AccessibleDescription = "NULL";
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
            this.metroProductList.Location = new System.Drawing.Point(20, 135);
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
            this.metroProductList.Size = new System.Drawing.Size(839, 513);
            this.metroProductList.TabIndex = 16;
            this.metroProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductList_CellClick);
            this.metroProductList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductList_CellDoubleClick);
            this.metroProductList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroProductList_KeyUp);
            // 
            // iŞLEMTÜRÜToolStripMenuItem
            // 
            this.iŞLEMTÜRÜToolStripMenuItem.Name = "iŞLEMTÜRÜToolStripMenuItem";
            this.iŞLEMTÜRÜToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.iŞLEMTÜRÜToolStripMenuItem.Tag = "F6";
            this.iŞLEMTÜRÜToolStripMenuItem.Text = "F6 : İŞLEM TÜRÜ";
            this.iŞLEMTÜRÜToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // cARİSEÇToolStripMenuItem
            // 
            this.cARİSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.cARİSEÇToolStripMenuItem.Name = "cARİSEÇToolStripMenuItem";
            this.cARİSEÇToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.cARİSEÇToolStripMenuItem.Tag = "F7";
            this.cARİSEÇToolStripMenuItem.Text = "F7 : CARİ SEÇ";
            this.cARİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // f11DEPOSEÇToolStripMenuItem
            // 
            this.f11DEPOSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.f11DEPOSEÇToolStripMenuItem.Name = "f11DEPOSEÇToolStripMenuItem";
            this.f11DEPOSEÇToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.f11DEPOSEÇToolStripMenuItem.Tag = "F8";
            this.f11DEPOSEÇToolStripMenuItem.Text = "F8 : DEPO SEÇ";
            this.f11DEPOSEÇToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // metroSorumlulukMerkezi
            // 
            this.metroSorumlulukMerkezi.AccessibleDescription = "\"";
            this.metroSorumlulukMerkezi.Name = "metroSorumlulukMerkezi";
            this.metroSorumlulukMerkezi.Size = new System.Drawing.Size(512, 58);
            this.metroSorumlulukMerkezi.Tag = "F9";
            this.metroSorumlulukMerkezi.Text = "F9 : S. MERKEZİ SEÇ";
            this.metroSorumlulukMerkezi.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // f10BEDENSEÇToolStripMenuItem
            // 
            this.f10BEDENSEÇToolStripMenuItem.Name = "f10BEDENSEÇToolStripMenuItem";
            this.f10BEDENSEÇToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.f10BEDENSEÇToolStripMenuItem.Tag = "F10";
            this.f10BEDENSEÇToolStripMenuItem.Text = "F10 : BEDEN SEÇ";
            this.f10BEDENSEÇToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // f11SADECEEKSİLERToolStripMenuItem
            // 
            this.f11SADECEEKSİLERToolStripMenuItem.Name = "f11SADECEEKSİLERToolStripMenuItem";
            this.f11SADECEEKSİLERToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.f11SADECEEKSİLERToolStripMenuItem.Tag = "F12";
            this.f11SADECEEKSİLERToolStripMenuItem.Text = "F12 : SADECE EKSİLER";
            this.f11SADECEEKSİLERToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // lOTSEÇToolStripMenuItem
            // 
            this.lOTSEÇToolStripMenuItem.Name = "lOTSEÇToolStripMenuItem";
            this.lOTSEÇToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.lOTSEÇToolStripMenuItem.Text = "LOT SEÇ";
            this.lOTSEÇToolStripMenuItem.Click += new System.EventHandler(this.lOTSEÇToolStripMenuItem_Click);
            // 
            // FiltreMenu
            // 
            this.FiltreMenu.AccessibleDescription = "\"";
            this.FiltreMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.FiltreMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.FiltreMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iŞLEMTÜRÜToolStripMenuItem,
            this.cARİSEÇToolStripMenuItem,
            this.f11DEPOSEÇToolStripMenuItem,
            this.metroSorumlulukMerkezi,
            this.f10BEDENSEÇToolStripMenuItem,
            this.f11SADECEEKSİLERToolStripMenuItem,
            this.lOTSEÇToolStripMenuItem,
            this.iSKONTOSEÇToolStripMenuItem,
            this.rESMİEVRAKLARToolStripMenuItem,
            this.subeSecToolStripMenuItem});
            this.FiltreMenu.Name = "datagridColum";
            this.FiltreMenu.ShowCheckMargin = true;
            this.FiltreMenu.Size = new System.Drawing.Size(513, 584);
            // 
            // iSKONTOSEÇToolStripMenuItem
            // 
            this.iSKONTOSEÇToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iSKONTOLUİŞLEMLERToolStripMenuItem,
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem});
            this.iSKONTOSEÇToolStripMenuItem.Name = "iSKONTOSEÇToolStripMenuItem";
            this.iSKONTOSEÇToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.iSKONTOSEÇToolStripMenuItem.Text = "İSKONTO SEÇ";
            // 
            // iSKONTOLUİŞLEMLERToolStripMenuItem
            // 
            this.iSKONTOLUİŞLEMLERToolStripMenuItem.Name = "iSKONTOLUİŞLEMLERToolStripMenuItem";
            this.iSKONTOLUİŞLEMLERToolStripMenuItem.Size = new System.Drawing.Size(520, 58);
            this.iSKONTOLUİŞLEMLERToolStripMenuItem.Text = "İSKONTOLU İŞLEMLER";
            this.iSKONTOLUİŞLEMLERToolStripMenuItem.Click += new System.EventHandler(this.iSKONTOLUİŞLEMLERToolStripMenuItem_Click);
            // 
            // iSKONTOSUZİŞLEMLERToolStripMenuItem
            // 
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem.Name = "iSKONTOSUZİŞLEMLERToolStripMenuItem";
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem.Size = new System.Drawing.Size(520, 58);
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem.Text = "İSKONTOSUZ İŞLEMLER";
            this.iSKONTOSUZİŞLEMLERToolStripMenuItem.Click += new System.EventHandler(this.iSKONTOSUZİŞLEMLERToolStripMenuItem_Click);
            // 
            // rESMİEVRAKLARToolStripMenuItem
            // 
            this.rESMİEVRAKLARToolStripMenuItem.Name = "rESMİEVRAKLARToolStripMenuItem";
            this.rESMİEVRAKLARToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.rESMİEVRAKLARToolStripMenuItem.Text = "RESMİ EVRAKLAR";
            this.rESMİEVRAKLARToolStripMenuItem.Click += new System.EventHandler(this.rESMİEVRAKLARToolStripMenuItem_Click);
            // 
            // subeSecToolStripMenuItem
            // 
            this.subeSecToolStripMenuItem.AccessibleDescription = "\"";
            this.subeSecToolStripMenuItem.Name = "subeSecToolStripMenuItem";
            this.subeSecToolStripMenuItem.Size = new System.Drawing.Size(512, 58);
            this.subeSecToolStripMenuItem.Tag = "F15";
            this.subeSecToolStripMenuItem.Text = "ŞUBE SEÇ";
            this.subeSecToolStripMenuItem.Click += new System.EventHandler(this.ButtonClicked);
            // 
            // FrmProductDetailReport
            // 
            this.AccessibleDescription = "NULL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProductDetailReport";
            this.Text = "Ürün Analiz Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.FiltreMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroTile btnListele;
        private MetroTile metroTile1;
        private MetroTile metroTile2;
        private MetroTile metroExcel;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroLabel metroLabelDate;
        private MetroLabel metroLabelKullanici;
        private MetroLabel metroIslemTuru;
        private ContextMenuStrip GridVisibleColumns;
        private Panel panel1;
        private MetroLabel metroLabel1;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel2;
        private MetroLabel metroLabel4;
        private MetroLabel metroToplamIslemSayisi;
        private MetroLabel metroToplamCiro;
        private MetroLabel metroToplamOrtalamaFiyat;
        private MetroLabel metroToplamIskonto;
        private MetroGrid metroProductList;
        private MetroTile metroTile3;
        private MetroTile metroTile4;
        private ToolStripMenuItem iŞLEMTÜRÜToolStripMenuItem;
        private ToolStripMenuItem cARİSEÇToolStripMenuItem;
        private ToolStripMenuItem f11DEPOSEÇToolStripMenuItem;
        private ToolStripMenuItem metroSorumlulukMerkezi;
        private ToolStripMenuItem f10BEDENSEÇToolStripMenuItem;
        private ToolStripMenuItem f11SADECEEKSİLERToolStripMenuItem;
        private ToolStripMenuItem lOTSEÇToolStripMenuItem;
        private ContextMenuStrip FiltreMenu;
        private ToolStripMenuItem iSKONTOSEÇToolStripMenuItem;
        private ToolStripMenuItem iSKONTOLUİŞLEMLERToolStripMenuItem;
        private ToolStripMenuItem iSKONTOSUZİŞLEMLERToolStripMenuItem;
        private ToolStripMenuItem rESMİEVRAKLARToolStripMenuItem;
        private ToolStripMenuItem subeSecToolStripMenuItem;
    }
}
