using System.Windows.Forms;
using MetroFramework.Controls;

namespace Welroria.Modules.ProductReportZModule
{
    partial class AProductReportZView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welroria.Modules.ProductReportZModule.AProductReportZView));
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabelDate = new MetroFramework.Controls.MetroLabel();
            this.metroLabelKullanici = new MetroFramework.Controls.MetroLabel();
            this.metroCari = new MetroFramework.Controls.MetroLabel();
            this.metroDepoFiltre = new MetroFramework.Controls.MetroLabel();
            this.metroUretici = new MetroFramework.Controls.MetroLabel();
            this.metroReportType = new MetroFramework.Controls.MetroLabel();
            this.metroSearch = new MetroFramework.Controls.MetroTextBox();
            this.FiltreMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.f5GRUPSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f6MARKASEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kULLANICISEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroPlasiyerSec = new System.Windows.Forms.ToolStripMenuItem();
            this.metroSorumlulukMerkezi = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11DEPOSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f12ÜRETİCİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sONSATIŞTARİHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİFİLTREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİSORUMLUSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroTileMenu = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.btnListele = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kALANÜRETİMİYAPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEPOSTOKRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRotaRaporu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSubeler = new System.Windows.Forms.ToolStripMenuItem();
            this.total1 = new Welroria.Modules.ProductReportZModule.Total();
            this.metroSube = new MetroFramework.Controls.MetroLabel();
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
            this.flowLayoutPanel2.Controls.Add(this.metroCari);
            this.flowLayoutPanel2.Controls.Add(this.metroDepoFiltre);
            this.flowLayoutPanel2.Controls.Add(this.metroUretici);
            this.flowLayoutPanel2.Controls.Add(this.metroReportType);
            this.flowLayoutPanel2.Controls.Add(this.metroSube);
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
            // metroCari
            // 
            this.metroCari.AccessibleDescription = "\"";
            this.metroCari.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroCari.FontSizeW = 18F;
            this.metroCari.Location = new System.Drawing.Point(641, 0);
            this.metroCari.Name = "metroCari";
            this.metroCari.Size = new System.Drawing.Size(263, 32);
            this.metroCari.TabIndex = 8;
            this.metroCari.Text = "Cari : ÖRNEK KULLANICI";
            this.metroCari.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroCari.TextChanged += new System.EventHandler(this.metroCari_TextChanged);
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
            // metroReportType
            // 
            this.metroReportType.AccessibleDescription = "NULL";
            this.metroReportType.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroReportType.FontSizeW = 18F;
            this.metroReportType.Location = new System.Drawing.Point(541, 32);
            this.metroReportType.Name = "metroReportType";
            this.metroReportType.Size = new System.Drawing.Size(263, 32);
            this.metroReportType.TabIndex = 11;
            this.metroReportType.Text = "Ürün bazlı";
            this.metroReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroReportType.Click += new System.EventHandler(this.metroReportType_Click);
            // 
            // metroSearch
            // 
            this.metroSearch.AccessibleDescription = "\"";
            // 
            // 
            // 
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
            this.metroSearch.FontSize = MetroFramework.MetroTextBoxSize.Tall;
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
            this.f5GRUPSEÇToolStripMenuItem,
            this.f6MARKASEÇToolStripMenuItem,
            this.kULLANICISEÇToolStripMenuItem,
            this.metroPlasiyerSec,
            this.metroSorumlulukMerkezi,
            this.cARİSEÇToolStripMenuItem,
            this.f11DEPOSEÇToolStripMenuItem,
            this.f12ÜRETİCİSEÇToolStripMenuItem,
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem,
            this.sONSATIŞTARİHToolStripMenuItem,
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem,
            this.toolSubeler,
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem,
            this.cARİFİLTREToolStripMenuItem});
            this.FiltreMenu.Name = "datagridColum";
            this.FiltreMenu.ShowCheckMargin = true;
            this.FiltreMenu.Size = new System.Drawing.Size(668, 816);
            // 
            // f5GRUPSEÇToolStripMenuItem
            // 
            this.f5GRUPSEÇToolStripMenuItem.Name = "f5GRUPSEÇToolStripMenuItem";
            this.f5GRUPSEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.f5GRUPSEÇToolStripMenuItem.Tag = "F5";
            this.f5GRUPSEÇToolStripMenuItem.Text = "F5 : GRUP SEÇ";
            this.f5GRUPSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f6MARKASEÇToolStripMenuItem
            // 
            this.f6MARKASEÇToolStripMenuItem.Name = "f6MARKASEÇToolStripMenuItem";
            this.f6MARKASEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.f6MARKASEÇToolStripMenuItem.Tag = "F6";
            this.f6MARKASEÇToolStripMenuItem.Text = "F6 : MARKA SEÇ";
            this.f6MARKASEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // kULLANICISEÇToolStripMenuItem
            // 
            this.kULLANICISEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.kULLANICISEÇToolStripMenuItem.Name = "kULLANICISEÇToolStripMenuItem";
            this.kULLANICISEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.kULLANICISEÇToolStripMenuItem.Tag = "F7";
            this.kULLANICISEÇToolStripMenuItem.Text = "F7 : KULLANICI SEÇ";
            this.kULLANICISEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // metroPlasiyerSec
            // 
            this.metroPlasiyerSec.AccessibleDescription = "\"";
            this.metroPlasiyerSec.Name = "metroPlasiyerSec";
            this.metroPlasiyerSec.Size = new System.Drawing.Size(667, 58);
            this.metroPlasiyerSec.Tag = "F8";
            this.metroPlasiyerSec.Text = "F8 : PLASİYER SEÇ";
            this.metroPlasiyerSec.Click += new System.EventHandler(this.ClickedButton);
            // 
            // metroSorumlulukMerkezi
            // 
            this.metroSorumlulukMerkezi.AccessibleDescription = "\"";
            this.metroSorumlulukMerkezi.Name = "metroSorumlulukMerkezi";
            this.metroSorumlulukMerkezi.Size = new System.Drawing.Size(667, 58);
            this.metroSorumlulukMerkezi.Tag = "F9";
            this.metroSorumlulukMerkezi.Text = "F9 : S. MERKEZİ SEÇ";
            this.metroSorumlulukMerkezi.Click += new System.EventHandler(this.ClickedButton);
            // 
            // cARİSEÇToolStripMenuItem
            // 
            this.cARİSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.cARİSEÇToolStripMenuItem.Name = "cARİSEÇToolStripMenuItem";
            this.cARİSEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.cARİSEÇToolStripMenuItem.Tag = "F10";
            this.cARİSEÇToolStripMenuItem.Text = "F10 : CARİ SEÇ";
            this.cARİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f11DEPOSEÇToolStripMenuItem
            // 
            this.f11DEPOSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.f11DEPOSEÇToolStripMenuItem.Name = "f11DEPOSEÇToolStripMenuItem";
            this.f11DEPOSEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.f11DEPOSEÇToolStripMenuItem.Tag = "F11";
            this.f11DEPOSEÇToolStripMenuItem.Text = "F11 : DEPO SEÇ";
            this.f11DEPOSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // f12ÜRETİCİSEÇToolStripMenuItem
            // 
            this.f12ÜRETİCİSEÇToolStripMenuItem.AccessibleDescription = "\"";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Name = "f12ÜRETİCİSEÇToolStripMenuItem";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.f12ÜRETİCİSEÇToolStripMenuItem.Tag = "F12";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Text = "F12 : ÜRETİCİ SEÇ";
            this.f12ÜRETİCİSEÇToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // sTOKTAOLANÜRÜNLERToolStripMenuItem
            // 
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem.Name = "sTOKTAOLANÜRÜNLERToolStripMenuItem";
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem.Text = "STOKTA OLAN ÜRÜNLER";
            this.sTOKTAOLANÜRÜNLERToolStripMenuItem.Click += new System.EventHandler(this.sTOKTAOLANÜRÜNLERToolStripMenuItem_Click);
            // 
            // sONSATIŞTARİHToolStripMenuItem
            // 
            this.sONSATIŞTARİHToolStripMenuItem.Name = "sONSATIŞTARİHToolStripMenuItem";
            this.sONSATIŞTARİHToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.sONSATIŞTARİHToolStripMenuItem.Text = "SON SATIŞ TARİH";
            this.sONSATIŞTARİHToolStripMenuItem.Click += new System.EventHandler(this.sONSATIŞTARİHToolStripMenuItem_Click);
            // 
            // gÜNCELLEYENKULLANICISEÇToolStripMenuItem
            // 
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem.Name = "gÜNCELLEYENKULLANICISEÇToolStripMenuItem";
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem.Text = "GÜNCELLEYEN KULLANICI SEÇ";
            this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem.Click += new System.EventHandler(this.gÜNCELLEYENKULLANICISEÇToolStripMenuItem_Click);
            // 
            // dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem
            // 
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem.Name = "dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem";
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem.Text = "DETAYLI ÜRÜN FİLTRELE";
            this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem_Click);
            // 
            // cARİFİLTREToolStripMenuItem
            // 
            this.cARİFİLTREToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.cARİSORUMLUSEÇToolStripMenuItem});
            this.cARİFİLTREToolStripMenuItem.Name = "cARİFİLTREToolStripMenuItem";
            this.cARİFİLTREToolStripMenuItem.Size = new System.Drawing.Size(667, 58);
            this.cARİFİLTREToolStripMenuItem.Text = "CARİ FİLTRE";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(509, 58);
            this.toolStripMenuItem3.Text = "CARİ FİYAT LİSTESİ SEÇ";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // cARİSORUMLUSEÇToolStripMenuItem
            // 
            this.cARİSORUMLUSEÇToolStripMenuItem.Name = "cARİSORUMLUSEÇToolStripMenuItem";
            this.cARİSORUMLUSEÇToolStripMenuItem.Size = new System.Drawing.Size(509, 58);
            this.cARİSORUMLUSEÇToolStripMenuItem.Text = "CARİ SORUMLU SEÇ";
            this.cARİSORUMLUSEÇToolStripMenuItem.Click += new System.EventHandler(this.cARİSORUMLUSEÇToolStripMenuItem_Click);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroProductList.ContextMenuStrip = this.FiltreMenu;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = dataGridViewCellStyle4;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.Location = new System.Drawing.Point(20, 162);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            this.toolStripMenuItem1,
            this.kALANÜRETİMİYAPToolStripMenuItem,
            this.yAZDIRToolStripMenuItem,
            this.dEPOSTOKRAPORUToolStripMenuItem,
            this.toolRotaRaporu});
            this.contextMenu.Name = "datagridColum";
            this.contextMenu.ShowCheckMargin = true;
            this.contextMenu.Size = new System.Drawing.Size(574, 352);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(573, 58);
            this.toolStripMenuItem2.Tag = "F14";
            this.toolStripMenuItem2.Text = "ÜRÜN HAREKET RAPORU";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ClickedButton);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(573, 58);
            this.toolStripMenuItem1.Tag = "F13";
            this.toolStripMenuItem1.Text = "ÜRÜN ANALİZİ RAPORU";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ClickedButton);
            // 
            // kALANÜRETİMİYAPToolStripMenuItem
            // 
            this.kALANÜRETİMİYAPToolStripMenuItem.Name = "kALANÜRETİMİYAPToolStripMenuItem";
            this.kALANÜRETİMİYAPToolStripMenuItem.Size = new System.Drawing.Size(573, 58);
            this.kALANÜRETİMİYAPToolStripMenuItem.Tag = "F15";
            this.kALANÜRETİMİYAPToolStripMenuItem.Text = "KALAN ÜRETİMİ YAP";
            this.kALANÜRETİMİYAPToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // yAZDIRToolStripMenuItem
            // 
            this.yAZDIRToolStripMenuItem.Name = "yAZDIRToolStripMenuItem";
            this.yAZDIRToolStripMenuItem.Size = new System.Drawing.Size(573, 58);
            this.yAZDIRToolStripMenuItem.Text = "YAZDIR";
            this.yAZDIRToolStripMenuItem.Click += new System.EventHandler(this.yAZDIRToolStripMenuItem_Click);
            // 
            // dEPOSTOKRAPORUToolStripMenuItem
            // 
            this.dEPOSTOKRAPORUToolStripMenuItem.Name = "dEPOSTOKRAPORUToolStripMenuItem";
            this.dEPOSTOKRAPORUToolStripMenuItem.Size = new System.Drawing.Size(573, 58);
            this.dEPOSTOKRAPORUToolStripMenuItem.Tag = "F16";
            this.dEPOSTOKRAPORUToolStripMenuItem.Text = "DEPO STOK RAPORU";
            this.dEPOSTOKRAPORUToolStripMenuItem.Click += new System.EventHandler(this.ClickedButton);
            // 
            // toolRotaRaporu
            // 
            this.toolRotaRaporu.Name = "toolRotaRaporu";
            this.toolRotaRaporu.Size = new System.Drawing.Size(573, 58);
            this.toolRotaRaporu.Tag = "F16";
            this.toolRotaRaporu.Text = "ROTA ÜRÜN RAPORU";
            this.toolRotaRaporu.Click += new System.EventHandler(this.toolRotaRaporu_Click);
            // 
            // toolSubeler
            // 
            this.toolSubeler.Name = "toolSubeler";
            this.toolSubeler.Size = new System.Drawing.Size(667, 58);
            this.toolSubeler.Text = "ŞUBE FİLTRELE";
            this.toolSubeler.Click += new System.EventHandler(this.toolSubeler_Click);
            // 
            // total1
            // 
            this.total1.BackColor = System.Drawing.Color.White;
            this.total1.Location = new System.Drawing.Point(3, 3);
            this.total1.Name = "total1";
            this.total1.Size = new System.Drawing.Size(2003, 94);
            this.total1.TabIndex = 1;
            // 
            // metroSube
            // 
            this.metroSube.AccessibleDescription = "NULL";
            this.metroSube.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroSube.FontSizeW = 18F;
            this.metroSube.Location = new System.Drawing.Point(810, 32);
            this.metroSube.Name = "metroSube";
            this.metroSube.Size = new System.Drawing.Size(170, 32);
            this.metroSube.TabIndex = 12;
            this.metroSube.Text = "Şube : ";
            this.metroSube.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AProductReportZView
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
            this.Name = "AProductReportZView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ürün Z Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.flowLayoutPanel2.ResumeLayout(false);
            this.FiltreMenu.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private FlowLayoutPanel flowLayoutPanel2;
        private MetroLabel metroLabelDate;
        private ContextMenuStrip FiltreMenu;
        private MetroLabel metroLabelKullanici;
        private MetroTextBox metroSearch;
        private MetroTile metroExcel;
        private MetroTile metroTileMenu;
        private MetroTile metroTile1;
        private MetroTile btnListele;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private MetroGrid metroProductList;
        private ToolStripMenuItem kULLANICISEÇToolStripMenuItem;
        private ToolStripMenuItem metroPlasiyerSec;
        private ToolStripMenuItem metroSorumlulukMerkezi;
        private ToolStripMenuItem cARİSEÇToolStripMenuItem;
        private MetroLabel metroCari;
        private ToolStripMenuItem f11DEPOSEÇToolStripMenuItem;
        private MetroLabel metroDepoFiltre;
        private ToolStripMenuItem f12ÜRETİCİSEÇToolStripMenuItem;
        private MetroLabel metroUretici;
        private FlowLayoutPanel flowLayoutPanel3;
        private Total total1;
        private ToolStripMenuItem f5GRUPSEÇToolStripMenuItem;
        private ToolStripMenuItem f6MARKASEÇToolStripMenuItem;
        private MetroTile metroTile2;
        private MetroLabel metroReportType;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem kALANÜRETİMİYAPToolStripMenuItem;
        private ToolStripMenuItem yAZDIRToolStripMenuItem;
        private ToolStripMenuItem sTOKTAOLANÜRÜNLERToolStripMenuItem;
        private ToolStripMenuItem sONSATIŞTARİHToolStripMenuItem;
        private ToolStripMenuItem dEPOSTOKRAPORUToolStripMenuItem;
        private ToolStripMenuItem gÜNCELLEYENKULLANICISEÇToolStripMenuItem;
        private ToolStripMenuItem dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem;
        private ToolStripMenuItem cARİFİLTREToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem cARİSORUMLUSEÇToolStripMenuItem;
        private ToolStripMenuItem toolRotaRaporu;
        private ToolStripMenuItem toolSubeler;
        private MetroLabel metroSube;
    }
}
