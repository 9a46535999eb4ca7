/*
 * Builds the report form: one tab page holds a product grid, two summary grids, a tab control and
 * a button wired to handlers.
 */
using Welroria.Localization;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Services.ControlService;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using Welroria.Services.Message;
using Welroria.Services.AddonService;

namespace Welroria.Reports.IsletmeDurumReport
{
    public partial class View : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Layout is suspended and grids begin initialization first, so every property applies in
        /// one pass at the closing resume calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View));
            this.metroTabStokTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroLotTakib = new MetroFramework.Controls.MetroToggle();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroIndirimOrani = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.metroPuanOrani = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.metroMaximumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroMinimumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroPLUNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroRafOmru = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroRafNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroBeden = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroRenk = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroModel = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroMarka = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroUretici = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroSeriNo = new MetroFramework.Controls.MetroToggle();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroParaBirimi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama2 = new MetroFramework.Controls.MetroTextBox();
            this.label = new MetroFramework.Controls.MetroLabel();
            this.metroKontrolAktif = new MetroFramework.Controls.MetroToggle();
            this.metroLabel64 = new MetroFramework.Controls.MetroLabel();
            this.metroSatirMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel60 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonAktif = new MetroFramework.Controls.MetroToggle();
            this.metroPromosyonGrup = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel54 = new MetroFramework.Controls.MetroLabel();
            this.metroAlan4 = new MetroFramework.Controls.MetroTextBox();
            this.metroAlan3 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel53 = new MetroFramework.Controls.MetroLabel();
            this.btnTevkifat = new MetroFramework.Controls.MetroButton();
            this.metroTevkifat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel66 = new MetroFramework.Controls.MetroLabel();
            this.btnKDVMuafiyetListesi = new MetroFramework.Controls.MetroButton();
            this.metroKDVMuafiyetKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel52 = new MetroFramework.Controls.MetroLabel();
            this.metroRedeteKatSayi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel65 = new MetroFramework.Controls.MetroLabel();
            this.metroMensei = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel51 = new MetroFramework.Controls.MetroLabel();
            this.metroInternetDurumu = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel58 = new MetroFramework.Controls.MetroLabel();
            this.metroResimYolu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel50 = new MetroFramework.Controls.MetroLabel();
            this.metroOtomatikIndirim = new MetroFramework.Controls.MetroToggle();
            this.metroLabel44 = new MetroFramework.Controls.MetroLabel();
            this.metroKartTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel37 = new MetroFramework.Controls.MetroLabel();
            this.metroNetAlisFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel33 = new MetroFramework.Controls.MetroLabel();
            this.metroAgirlik = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel32 = new MetroFramework.Controls.MetroLabel();
            this.metroHacim = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroYukseklik = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel30 = new MetroFramework.Controls.MetroLabel();
            this.metroBoy = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroEn = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel29 = new MetroFramework.Controls.MetroLabel();
            this.metroMuhasebeKodu = new MetroFramework.Controls.MetroTextBox();
            this.lbl1 = new MetroFramework.Controls.MetroLabel();
            this.pnlEditBarcode = new System.Windows.Forms.Panel();
            this.metroBarcodeBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroBarkodBirim = new MetroFramework.Controls.MetroComboBox();
            this.metroBarkodBeden = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel43 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel45 = new MetroFramework.Controls.MetroLabel();
            this.metroBedenBarkodUretButton = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroBarcodeList = new MetroFramework.Controls.MetroGrid();
            this.metroOzelFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroFiyatTipleri = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel36 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel35 = new MetroFramework.Controls.MetroLabel();
            this.metroVaryasyonAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel39 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel38 = new MetroFramework.Controls.MetroLabel();
            this.metroVaryasyonFiyati = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel40 = new MetroFramework.Controls.MetroLabel();
            this.metroVaryasyonStokKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroBirimMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroBirimK = new MetroFramework.Controls.MetroComboBox();
            this.metroFiyatTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel42 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel47 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel41 = new MetroFramework.Controls.MetroLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.metroBeden1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel46 = new MetroFramework.Controls.MetroLabel();
            this.metroBedenList = new MetroFramework.Controls.MetroGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnTumunuEkle = new MetroFramework.Controls.MetroButton();
            this.btnTumunuKaldir = new MetroFramework.Controls.MetroButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkSubeler = new System.Windows.Forms.CheckedListBox();
            this.metroPromosyonMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel56 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonIskontoOran = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel57 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonBirimFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel59 = new MetroFramework.Controls.MetroLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.metroTedarikciUrunEslestirmeUrunKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel61 = new MetroFramework.Controls.MetroLabel();
            this.metroTedarikciUrunEslestirmeCariKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel62 = new MetroFramework.Controls.MetroLabel();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroTedarikciUrunListesi = new MetroFramework.Controls.MetroGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txDepo = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel67 = new MetroFramework.Controls.MetroLabel();
            this.txMinimumStok = new MetroFramework.Controls.MetroTextBox();
            this.txMaximumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel48 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel63 = new MetroFramework.Controls.MetroLabel();
            this.metroDepoRafNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel55 = new MetroFramework.Controls.MetroLabel();
            this.metroStokDetaylari = new MetroFramework.Controls.MetroGrid();
            this.btnRaporCek = new MetroFramework.Controls.MetroButton();
            this.metroOdemeTablosu = new System.Windows.Forms.TabControl();
            this.metroHazirDegerler = new MetroFramework.Controls.MetroGrid();
            this.metroTotal = new MetroFramework.Controls.MetroGrid();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.metroLabel49 = new MetroFramework.Controls.MetroLabel();
            this.metroTabStokTanitimKarti.SuspendLayout();
            this.metroTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroBedenList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroTedarikciUrunListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStokDetaylari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroHazirDegerler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // metroTabStokTanitimKarti
            // 
            this.metroTabStokTanitimKarti.AccessibleDescription = "NULL";
            this.metroTabStokTanitimKarti.Controls.Add(this.btnRaporCek);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroOdemeTablosu);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroHazirDegerler);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroTotal);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroProductList);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroLabel49);
            this.metroTabStokTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroTabStokTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroTabStokTanitimKarti.Name = "metroTabStokTanitimKarti";
            this.metroTabStokTanitimKarti.Size = new System.Drawing.Size(1006, 660);
            this.metroTabStokTanitimKarti.TabIndex = 0;
            this.metroTabStokTanitimKarti.Text = "İşletme Durumu Raporu";
            this.metroTabStokTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroTabStokTanitimKarti);
            this.metroTabControl2.Location = new System.Drawing.Point(5, 63);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(1014, 702);
            this.metroTabControl2.TabIndex = 66;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroLotTakib
            // 
            this.metroLotTakib.DisplayStatus = false;
            this.metroLotTakib.Location = new System.Drawing.Point(534, 188);
            this.metroLotTakib.Name = "metroLotTakib";
            this.metroLotTakib.Size = new System.Drawing.Size(310, 31);
            this.metroLotTakib.TabIndex = 27;
            this.metroLotTakib.Text = "Off";
            this.metroLotTakib.UseSelectable = true;
            this.metroLotTakib.UseStyleColors = true;
            // 
            // metroLabel17
            // 
            this.metroLabel17.AccessibleDescription = "NULL";
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel17.FontSizeW = 18F;
            this.metroLabel17.Location = new System.Drawing.Point(389, 185);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(139, 34);
            this.metroLabel17.TabIndex = 45;
            this.metroLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIndirimOrani
            // 
            this.metroIndirimOrani.AccessibleDescription = "0";
            this.metroIndirimOrani.CustomButton.Image = null;
            this.metroIndirimOrani.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroIndirimOrani.CustomButton.Name = "";
            this.metroIndirimOrani.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIndirimOrani.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIndirimOrani.CustomButton.TabIndex = 1;
            this.metroIndirimOrani.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIndirimOrani.CustomButton.UseSelectable = true;
            this.metroIndirimOrani.CustomButton.Visible = false;
            this.metroIndirimOrani.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIndirimOrani.Lines = new string[0];
            this.metroIndirimOrani.Location = new System.Drawing.Point(330, 188);
            this.metroIndirimOrani.MaxLength = 32767;
            this.metroIndirimOrani.Name = "metroIndirimOrani";
            this.metroIndirimOrani.PasswordChar = '\0';
            this.metroIndirimOrani.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIndirimOrani.SelectedText = "";
            this.metroIndirimOrani.SelectionLength = 0;
            this.metroIndirimOrani.SelectionStart = 0;
            this.metroIndirimOrani.ShortcutsEnabled = true;
            this.metroIndirimOrani.Size = new System.Drawing.Size(53, 30);
            this.metroIndirimOrani.TabIndex = 26;
            this.metroIndirimOrani.UseSelectable = true;
            this.metroIndirimOrani.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIndirimOrani.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel27
            // 
            this.metroLabel27.AccessibleDescription = "NULL";
            this.metroLabel27.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel27.FontSizeW = 18F;
            this.metroLabel27.Location = new System.Drawing.Point(216, 185);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(108, 34);
            this.metroLabel27.TabIndex = 44;
            this.metroLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPuanOrani
            // 
            this.metroPuanOrani.AccessibleDescription = "0";
            this.metroPuanOrani.CustomButton.Image = null;
            this.metroPuanOrani.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroPuanOrani.CustomButton.Name = "";
            this.metroPuanOrani.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPuanOrani.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPuanOrani.CustomButton.TabIndex = 1;
            this.metroPuanOrani.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPuanOrani.CustomButton.UseSelectable = true;
            this.metroPuanOrani.CustomButton.Visible = false;
            this.metroPuanOrani.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPuanOrani.Lines = new string[0];
            this.metroPuanOrani.Location = new System.Drawing.Point(157, 188);
            this.metroPuanOrani.MaxLength = 32767;
            this.metroPuanOrani.Name = "metroPuanOrani";
            this.metroPuanOrani.PasswordChar = '\0';
            this.metroPuanOrani.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPuanOrani.SelectedText = "";
            this.metroPuanOrani.SelectionLength = 0;
            this.metroPuanOrani.SelectionStart = 0;
            this.metroPuanOrani.ShortcutsEnabled = true;
            this.metroPuanOrani.Size = new System.Drawing.Size(53, 30);
            this.metroPuanOrani.TabIndex = 25;
            this.metroPuanOrani.UseSelectable = true;
            this.metroPuanOrani.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPuanOrani.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel26
            // 
            this.metroLabel26.AccessibleDescription = "NULL";
            this.metroLabel26.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel26.FontSizeW = 18F;
            this.metroLabel26.Location = new System.Drawing.Point(3, 185);
            this.metroLabel26.Name = "metroLabel26";
            this.metroLabel26.Size = new System.Drawing.Size(148, 34);
            this.metroLabel26.TabIndex = 42;
            this.metroLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMaximumStok
            // 
            this.metroMaximumStok.AccessibleDescription = "0";
            this.metroMaximumStok.CustomButton.Image = null;
            this.metroMaximumStok.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroMaximumStok.CustomButton.Name = "";
            this.metroMaximumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMaximumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMaximumStok.CustomButton.TabIndex = 1;
            this.metroMaximumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMaximumStok.CustomButton.UseSelectable = true;
            this.metroMaximumStok.CustomButton.Visible = false;
            this.metroMaximumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMaximumStok.Lines = new string[0];
            this.metroMaximumStok.Location = new System.Drawing.Point(707, 152);
            this.metroMaximumStok.MaxLength = 32767;
            this.metroMaximumStok.Name = "metroMaximumStok";
            this.metroMaximumStok.PasswordChar = '\0';
            this.metroMaximumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMaximumStok.SelectedText = "";
            this.metroMaximumStok.SelectionLength = 0;
            this.metroMaximumStok.SelectionStart = 0;
            this.metroMaximumStok.ShortcutsEnabled = true;
            this.metroMaximumStok.Size = new System.Drawing.Size(53, 30);
            this.metroMaximumStok.TabIndex = 24;
            this.metroMaximumStok.UseSelectable = true;
            this.metroMaximumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMaximumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel23
            // 
            this.metroLabel23.AccessibleDescription = "NULL";
            this.metroLabel23.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel23.FontSizeW = 18F;
            this.metroLabel23.Location = new System.Drawing.Point(593, 149);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(108, 34);
            this.metroLabel23.TabIndex = 38;
            this.metroLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMinimumStok
            // 
            this.metroMinimumStok.AccessibleDescription = "0";
            this.metroMinimumStok.CustomButton.Image = null;
            this.metroMinimumStok.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroMinimumStok.CustomButton.Name = "";
            this.metroMinimumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMinimumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMinimumStok.CustomButton.TabIndex = 1;
            this.metroMinimumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMinimumStok.CustomButton.UseSelectable = true;
            this.metroMinimumStok.CustomButton.Visible = false;
            this.metroMinimumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMinimumStok.Lines = new string[0];
            this.metroMinimumStok.Location = new System.Drawing.Point(534, 152);
            this.metroMinimumStok.MaxLength = 32767;
            this.metroMinimumStok.Name = "metroMinimumStok";
            this.metroMinimumStok.PasswordChar = '\0';
            this.metroMinimumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMinimumStok.SelectedText = "";
            this.metroMinimumStok.SelectionLength = 0;
            this.metroMinimumStok.SelectionStart = 0;
            this.metroMinimumStok.ShortcutsEnabled = true;
            this.metroMinimumStok.Size = new System.Drawing.Size(53, 30);
            this.metroMinimumStok.TabIndex = 23;
            this.metroMinimumStok.UseSelectable = true;
            this.metroMinimumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMinimumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AccessibleDescription = "NULL";
            this.metroLabel22.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel22.FontSizeW = 18F;
            this.metroLabel22.Location = new System.Drawing.Point(389, 149);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(139, 34);
            this.metroLabel22.TabIndex = 36;
            this.metroLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPLUNo
            // 
            this.metroPLUNo.AccessibleDescription = "0";
            this.metroPLUNo.CustomButton.Image = null;
            this.metroPLUNo.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroPLUNo.CustomButton.Name = "";
            this.metroPLUNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPLUNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPLUNo.CustomButton.TabIndex = 1;
            this.metroPLUNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPLUNo.CustomButton.UseSelectable = true;
            this.metroPLUNo.CustomButton.Visible = false;
            this.metroPLUNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPLUNo.Lines = new string[0];
            this.metroPLUNo.Location = new System.Drawing.Point(330, 152);
            this.metroPLUNo.MaxLength = 32767;
            this.metroPLUNo.Name = "metroPLUNo";
            this.metroPLUNo.PasswordChar = '\0';
            this.metroPLUNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPLUNo.SelectedText = "";
            this.metroPLUNo.SelectionLength = 0;
            this.metroPLUNo.SelectionStart = 0;
            this.metroPLUNo.ShortcutsEnabled = true;
            this.metroPLUNo.Size = new System.Drawing.Size(53, 30);
            this.metroPLUNo.TabIndex = 22;
            this.metroPLUNo.UseSelectable = true;
            this.metroPLUNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPLUNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel20
            // 
            this.metroLabel20.AccessibleDescription = "NULL";
            this.metroLabel20.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel20.FontSizeW = 18F;
            this.metroLabel20.Location = new System.Drawing.Point(216, 149);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(108, 34);
            this.metroLabel20.TabIndex = 34;
            this.metroLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRafOmru
            // 
            this.metroRafOmru.AccessibleDescription = "0";
            this.metroRafOmru.CustomButton.Image = null;
            this.metroRafOmru.CustomButton.Location = new System.Drawing.Point(25, 2);
            this.metroRafOmru.CustomButton.Name = "";
            this.metroRafOmru.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRafOmru.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroRafOmru.CustomButton.TabIndex = 1;
            this.metroRafOmru.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRafOmru.CustomButton.UseSelectable = true;
            this.metroRafOmru.CustomButton.Visible = false;
            this.metroRafOmru.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroRafOmru.Lines = new string[0];
            this.metroRafOmru.Location = new System.Drawing.Point(157, 152);
            this.metroRafOmru.MaxLength = 32767;
            this.metroRafOmru.Name = "metroRafOmru";
            this.metroRafOmru.PasswordChar = '\0';
            this.metroRafOmru.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRafOmru.SelectedText = "";
            this.metroRafOmru.SelectionLength = 0;
            this.metroRafOmru.SelectionStart = 0;
            this.metroRafOmru.ShortcutsEnabled = true;
            this.metroRafOmru.Size = new System.Drawing.Size(53, 30);
            this.metroRafOmru.TabIndex = 21;
            this.metroRafOmru.UseSelectable = true;
            this.metroRafOmru.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRafOmru.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel10.FontSizeW = 18F;
            this.metroLabel10.Location = new System.Drawing.Point(3, 149);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(148, 34);
            this.metroLabel10.TabIndex = 32;
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRafNo
            // 
            this.metroRafNo.CustomButton.Image = null;
            this.metroRafNo.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroRafNo.CustomButton.Name = "";
            this.metroRafNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRafNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroRafNo.CustomButton.TabIndex = 1;
            this.metroRafNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRafNo.CustomButton.UseSelectable = true;
            this.metroRafNo.CustomButton.Visible = false;
            this.metroRafNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroRafNo.Lines = new string[0];
            this.metroRafNo.Location = new System.Drawing.Point(707, 116);
            this.metroRafNo.MaxLength = 32767;
            this.metroRafNo.Name = "metroRafNo";
            this.metroRafNo.PasswordChar = '\0';
            this.metroRafNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRafNo.SelectedText = "";
            this.metroRafNo.SelectionLength = 0;
            this.metroRafNo.SelectionStart = 0;
            this.metroRafNo.ShortcutsEnabled = true;
            this.metroRafNo.Size = new System.Drawing.Size(137, 30);
            this.metroRafNo.TabIndex = 20;
            this.metroRafNo.UseSelectable = true;
            this.metroRafNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRafNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel9.FontSizeW = 18F;
            this.metroLabel9.Location = new System.Drawing.Point(593, 113);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(108, 34);
            this.metroLabel9.TabIndex = 30;
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBeden
            // 
            this.metroBeden.CustomButton.Image = null;
            this.metroBeden.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroBeden.CustomButton.Name = "";
            this.metroBeden.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBeden.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBeden.CustomButton.TabIndex = 1;
            this.metroBeden.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBeden.CustomButton.UseSelectable = true;
            this.metroBeden.CustomButton.Visible = false;
            this.metroBeden.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBeden.Lines = new string[0];
            this.metroBeden.Location = new System.Drawing.Point(450, 116);
            this.metroBeden.MaxLength = 32767;
            this.metroBeden.Name = "metroBeden";
            this.metroBeden.PasswordChar = '\0';
            this.metroBeden.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBeden.SelectedText = "";
            this.metroBeden.SelectionLength = 0;
            this.metroBeden.SelectionStart = 0;
            this.metroBeden.ShortcutsEnabled = true;
            this.metroBeden.Size = new System.Drawing.Size(137, 30);
            this.metroBeden.TabIndex = 19;
            this.metroBeden.UseSelectable = true;
            this.metroBeden.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBeden.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(336, 113);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(108, 34);
            this.metroLabel8.TabIndex = 28;
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRenk
            // 
            this.metroRenk.CustomButton.Image = null;
            this.metroRenk.CustomButton.Location = new System.Drawing.Point(145, 2);
            this.metroRenk.CustomButton.Name = "";
            this.metroRenk.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRenk.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroRenk.CustomButton.TabIndex = 1;
            this.metroRenk.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRenk.CustomButton.UseSelectable = true;
            this.metroRenk.CustomButton.Visible = false;
            this.metroRenk.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroRenk.Lines = new string[0];
            this.metroRenk.Location = new System.Drawing.Point(157, 116);
            this.metroRenk.MaxLength = 32767;
            this.metroRenk.Name = "metroRenk";
            this.metroRenk.PasswordChar = '\0';
            this.metroRenk.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRenk.SelectedText = "";
            this.metroRenk.SelectionLength = 0;
            this.metroRenk.SelectionStart = 0;
            this.metroRenk.ShortcutsEnabled = true;
            this.metroRenk.Size = new System.Drawing.Size(173, 30);
            this.metroRenk.TabIndex = 18;
            this.metroRenk.UseSelectable = true;
            this.metroRenk.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRenk.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(3, 113);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(148, 34);
            this.metroLabel7.TabIndex = 26;
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroModel
            // 
            this.metroModel.CustomButton.Image = null;
            this.metroModel.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroModel.CustomButton.Name = "";
            this.metroModel.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroModel.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroModel.CustomButton.TabIndex = 1;
            this.metroModel.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroModel.CustomButton.UseSelectable = true;
            this.metroModel.CustomButton.Visible = false;
            this.metroModel.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroModel.Lines = new string[0];
            this.metroModel.Location = new System.Drawing.Point(707, 80);
            this.metroModel.MaxLength = 32767;
            this.metroModel.Name = "metroModel";
            this.metroModel.PasswordChar = '\0';
            this.metroModel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroModel.SelectedText = "";
            this.metroModel.SelectionLength = 0;
            this.metroModel.SelectionStart = 0;
            this.metroModel.ShortcutsEnabled = true;
            this.metroModel.Size = new System.Drawing.Size(137, 30);
            this.metroModel.TabIndex = 17;
            this.metroModel.UseSelectable = true;
            this.metroModel.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroModel.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(593, 77);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(108, 34);
            this.metroLabel5.TabIndex = 22;
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMarka
            // 
            this.metroMarka.CustomButton.Image = null;
            this.metroMarka.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroMarka.CustomButton.Name = "";
            this.metroMarka.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMarka.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMarka.CustomButton.TabIndex = 1;
            this.metroMarka.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMarka.CustomButton.UseSelectable = true;
            this.metroMarka.CustomButton.Visible = false;
            this.metroMarka.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMarka.Lines = new string[0];
            this.metroMarka.Location = new System.Drawing.Point(450, 80);
            this.metroMarka.MaxLength = 32767;
            this.metroMarka.Name = "metroMarka";
            this.metroMarka.PasswordChar = '\0';
            this.metroMarka.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMarka.SelectedText = "";
            this.metroMarka.SelectionLength = 0;
            this.metroMarka.SelectionStart = 0;
            this.metroMarka.ShortcutsEnabled = true;
            this.metroMarka.Size = new System.Drawing.Size(137, 30);
            this.metroMarka.TabIndex = 16;
            this.metroMarka.UseSelectable = true;
            this.metroMarka.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMarka.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(336, 77);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(108, 34);
            this.metroLabel4.TabIndex = 20;
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroUretici
            // 
            this.metroUretici.CustomButton.Image = null;
            this.metroUretici.CustomButton.Location = new System.Drawing.Point(145, 2);
            this.metroUretici.CustomButton.Name = "";
            this.metroUretici.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroUretici.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroUretici.CustomButton.TabIndex = 1;
            this.metroUretici.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroUretici.CustomButton.UseSelectable = true;
            this.metroUretici.CustomButton.Visible = false;
            this.metroUretici.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroUretici.Lines = new string[0];
            this.metroUretici.Location = new System.Drawing.Point(157, 80);
            this.metroUretici.MaxLength = 32767;
            this.metroUretici.Name = "metroUretici";
            this.metroUretici.PasswordChar = '\0';
            this.metroUretici.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroUretici.SelectedText = "";
            this.metroUretici.SelectionLength = 0;
            this.metroUretici.SelectionStart = 0;
            this.metroUretici.ShortcutsEnabled = true;
            this.metroUretici.Size = new System.Drawing.Size(173, 30);
            this.metroUretici.TabIndex = 15;
            this.metroUretici.UseSelectable = true;
            this.metroUretici.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroUretici.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 77);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(148, 34);
            this.metroLabel6.TabIndex = 24;
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSeriNo
            // 
            this.metroSeriNo.DisplayStatus = false;
            this.metroSeriNo.Location = new System.Drawing.Point(707, 39);
            this.metroSeriNo.Name = "metroSeriNo";
            this.metroSeriNo.Size = new System.Drawing.Size(137, 31);
            this.metroSeriNo.TabIndex = 14;
            this.metroSeriNo.Text = "Off";
            this.metroSeriNo.UseSelectable = true;
            this.metroSeriNo.UseStyleColors = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(593, 36);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 34);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroParaBirimi
            // 
            this.metroParaBirimi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroParaBirimi.FormattingEnabled = true;
            this.metroParaBirimi.ItemHeight = 29;
            this.metroParaBirimi.Location = new System.Drawing.Point(157, 39);
            this.metroParaBirimi.Name = "metroParaBirimi";
            this.metroParaBirimi.Size = new System.Drawing.Size(430, 35);
            this.metroParaBirimi.TabIndex = 13;
            this.metroParaBirimi.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 36);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(148, 34);
            this.metroLabel2.TabIndex = 18;
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAciklama2
            // 
            this.metroAciklama2.CustomButton.Image = null;
            this.metroAciklama2.CustomButton.Location = new System.Drawing.Point(659, 2);
            this.metroAciklama2.CustomButton.Name = "";
            this.metroAciklama2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAciklama2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAciklama2.CustomButton.TabIndex = 1;
            this.metroAciklama2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAciklama2.CustomButton.UseSelectable = true;
            this.metroAciklama2.CustomButton.Visible = false;
            this.metroAciklama2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAciklama2.Lines = new string[0];
            this.metroAciklama2.Location = new System.Drawing.Point(157, 3);
            this.metroAciklama2.MaxLength = 32767;
            this.metroAciklama2.Name = "metroAciklama2";
            this.metroAciklama2.PasswordChar = '\0';
            this.metroAciklama2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAciklama2.SelectedText = "";
            this.metroAciklama2.SelectionLength = 0;
            this.metroAciklama2.SelectionStart = 0;
            this.metroAciklama2.ShortcutsEnabled = true;
            this.metroAciklama2.Size = new System.Drawing.Size(687, 30);
            this.metroAciklama2.TabIndex = 12;
            this.metroAciklama2.UseSelectable = true;
            this.metroAciklama2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAciklama2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label
            // 
            this.label.AccessibleDescription = "NULL";
            this.label.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.label.FontSizeW = 18F;
            this.label.Location = new System.Drawing.Point(3, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(148, 33);
            this.label.TabIndex = 40;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKontrolAktif
            // 
            this.metroKontrolAktif.Checked = true;
            this.metroKontrolAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroKontrolAktif.DisplayStatus = false;
            this.metroKontrolAktif.Location = new System.Drawing.Point(788, 256);
            this.metroKontrolAktif.Name = "metroKontrolAktif";
            this.metroKontrolAktif.Size = new System.Drawing.Size(50, 31);
            this.metroKontrolAktif.TabIndex = 46;
            this.metroKontrolAktif.Text = "On";
            this.metroKontrolAktif.UseSelectable = true;
            this.metroKontrolAktif.UseStyleColors = true;
            // 
            // metroLabel64
            // 
            this.metroLabel64.AccessibleDescription = "NULL";
            this.metroLabel64.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel64.FontSizeW = 18F;
            this.metroLabel64.Location = new System.Drawing.Point(655, 253);
            this.metroLabel64.Name = "metroLabel64";
            this.metroLabel64.Size = new System.Drawing.Size(127, 34);
            this.metroLabel64.TabIndex = 72;
            this.metroLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatirMiktar
            // 
            this.metroSatirMiktar.CustomButton.Image = null;
            this.metroSatirMiktar.CustomButton.Location = new System.Drawing.Point(17, 2);
            this.metroSatirMiktar.CustomButton.Name = "";
            this.metroSatirMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSatirMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSatirMiktar.CustomButton.TabIndex = 1;
            this.metroSatirMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSatirMiktar.CustomButton.UseSelectable = true;
            this.metroSatirMiktar.CustomButton.Visible = false;
            this.metroSatirMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSatirMiktar.Lines = new string[0];
            this.metroSatirMiktar.Location = new System.Drawing.Point(604, 256);
            this.metroSatirMiktar.MaxLength = 32767;
            this.metroSatirMiktar.Name = "metroSatirMiktar";
            this.metroSatirMiktar.PasswordChar = '\0';
            this.metroSatirMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSatirMiktar.SelectedText = "";
            this.metroSatirMiktar.SelectionLength = 0;
            this.metroSatirMiktar.SelectionStart = 0;
            this.metroSatirMiktar.ShortcutsEnabled = true;
            this.metroSatirMiktar.Size = new System.Drawing.Size(45, 30);
            this.metroSatirMiktar.TabIndex = 45;
            this.metroSatirMiktar.UseSelectable = true;
            this.metroSatirMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSatirMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel60
            // 
            this.metroLabel60.AccessibleDescription = "NULL";
            this.metroLabel60.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel60.FontSizeW = 18F;
            this.metroLabel60.Location = new System.Drawing.Point(482, 253);
            this.metroLabel60.Name = "metroLabel60";
            this.metroLabel60.Size = new System.Drawing.Size(116, 33);
            this.metroLabel60.TabIndex = 70;
            this.metroLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonAktif
            // 
            this.metroPromosyonAktif.Checked = true;
            this.metroPromosyonAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroPromosyonAktif.DisplayStatus = false;
            this.metroPromosyonAktif.Location = new System.Drawing.Point(426, 256);
            this.metroPromosyonAktif.Name = "metroPromosyonAktif";
            this.metroPromosyonAktif.Size = new System.Drawing.Size(50, 31);
            this.metroPromosyonAktif.TabIndex = 76;
            this.metroPromosyonAktif.Text = "On";
            this.metroPromosyonAktif.UseSelectable = true;
            this.metroPromosyonAktif.UseStyleColors = true;
            // 
            // metroPromosyonGrup
            // 
            this.metroPromosyonGrup.CustomButton.Image = null;
            this.metroPromosyonGrup.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroPromosyonGrup.CustomButton.Name = "";
            this.metroPromosyonGrup.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonGrup.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonGrup.CustomButton.TabIndex = 1;
            this.metroPromosyonGrup.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonGrup.CustomButton.UseSelectable = true;
            this.metroPromosyonGrup.CustomButton.Visible = false;
            this.metroPromosyonGrup.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonGrup.Lines = new string[0];
            this.metroPromosyonGrup.Location = new System.Drawing.Point(185, 256);
            this.metroPromosyonGrup.MaxLength = 32767;
            this.metroPromosyonGrup.Name = "metroPromosyonGrup";
            this.metroPromosyonGrup.PasswordChar = '\0';
            this.metroPromosyonGrup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonGrup.SelectedText = "";
            this.metroPromosyonGrup.SelectionLength = 0;
            this.metroPromosyonGrup.SelectionStart = 0;
            this.metroPromosyonGrup.ShortcutsEnabled = true;
            this.metroPromosyonGrup.Size = new System.Drawing.Size(235, 30);
            this.metroPromosyonGrup.TabIndex = 44;
            this.metroPromosyonGrup.UseSelectable = true;
            this.metroPromosyonGrup.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPromosyonGrup.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel54
            // 
            this.metroLabel54.AccessibleDescription = "NULL";
            this.metroLabel54.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel54.FontSizeW = 15F;
            this.metroLabel54.Location = new System.Drawing.Point(3, 253);
            this.metroLabel54.Name = "metroLabel54";
            this.metroLabel54.Size = new System.Drawing.Size(176, 33);
            this.metroLabel54.TabIndex = 68;
            this.metroLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan4
            // 
            this.metroAlan4.CustomButton.Image = null;
            this.metroAlan4.CustomButton.Location = new System.Drawing.Point(97, 2);
            this.metroAlan4.CustomButton.Name = "";
            this.metroAlan4.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan4.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlan4.CustomButton.TabIndex = 1;
            this.metroAlan4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan4.CustomButton.UseSelectable = true;
            this.metroAlan4.CustomButton.Visible = false;
            this.metroAlan4.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlan4.Lines = new string[0];
            this.metroAlan4.Location = new System.Drawing.Point(715, 220);
            this.metroAlan4.MaxLength = 32767;
            this.metroAlan4.Name = "metroAlan4";
            this.metroAlan4.PasswordChar = '\0';
            this.metroAlan4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan4.SelectedText = "";
            this.metroAlan4.SelectionLength = 0;
            this.metroAlan4.SelectionStart = 0;
            this.metroAlan4.ShortcutsEnabled = true;
            this.metroAlan4.Size = new System.Drawing.Size(125, 30);
            this.metroAlan4.TabIndex = 43;
            this.metroAlan4.UseSelectable = true;
            this.metroAlan4.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroAlan3
            // 
            this.metroAlan3.CustomButton.Image = null;
            this.metroAlan3.CustomButton.Location = new System.Drawing.Point(76, 2);
            this.metroAlan3.CustomButton.Name = "";
            this.metroAlan3.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlan3.CustomButton.TabIndex = 1;
            this.metroAlan3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan3.CustomButton.UseSelectable = true;
            this.metroAlan3.CustomButton.Visible = false;
            this.metroAlan3.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlan3.Lines = new string[0];
            this.metroAlan3.Location = new System.Drawing.Point(605, 220);
            this.metroAlan3.MaxLength = 32767;
            this.metroAlan3.Name = "metroAlan3";
            this.metroAlan3.PasswordChar = '\0';
            this.metroAlan3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan3.SelectedText = "";
            this.metroAlan3.SelectionLength = 0;
            this.metroAlan3.SelectionStart = 0;
            this.metroAlan3.ShortcutsEnabled = true;
            this.metroAlan3.Size = new System.Drawing.Size(104, 30);
            this.metroAlan3.TabIndex = 42;
            this.metroAlan3.UseSelectable = true;
            this.metroAlan3.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel53
            // 
            this.metroLabel53.AccessibleDescription = "NULL";
            this.metroLabel53.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel53.FontSizeW = 18F;
            this.metroLabel53.Location = new System.Drawing.Point(483, 217);
            this.metroLabel53.Name = "metroLabel53";
            this.metroLabel53.Size = new System.Drawing.Size(116, 33);
            this.metroLabel53.TabIndex = 66;
            this.metroLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTevkifat
            // 
            this.btnTevkifat.AccessibleDescription = "NULL";
            this.btnTevkifat.AccessibleName = "";
            this.btnTevkifat.BackColor = System.Drawing.Color.Honeydew;
            this.btnTevkifat.FontSizeW = 0F;
            this.btnTevkifat.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTevkifat.Location = new System.Drawing.Point(426, 220);
            this.btnTevkifat.Name = "btnTevkifat";
            this.btnTevkifat.Size = new System.Drawing.Size(51, 30);
            this.btnTevkifat.TabIndex = 79;
            this.btnTevkifat.TabStop = false;
            this.btnTevkifat.Tag = "";
            this.btnTevkifat.Text = "...";
            this.btnTevkifat.UseCustomBackColor = true;
            this.btnTevkifat.UseSelectable = true;
            // 
            // metroTevkifat
            // 
            this.metroTevkifat.CustomButton.Image = null;
            this.metroTevkifat.CustomButton.Location = new System.Drawing.Point(17, 2);
            this.metroTevkifat.CustomButton.Name = "";
            this.metroTevkifat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTevkifat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTevkifat.CustomButton.TabIndex = 1;
            this.metroTevkifat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTevkifat.CustomButton.UseSelectable = true;
            this.metroTevkifat.CustomButton.Visible = false;
            this.metroTevkifat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTevkifat.Lines = new string[0];
            this.metroTevkifat.Location = new System.Drawing.Point(375, 220);
            this.metroTevkifat.MaxLength = 32767;
            this.metroTevkifat.Name = "metroTevkifat";
            this.metroTevkifat.PasswordChar = '\0';
            this.metroTevkifat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTevkifat.SelectedText = "";
            this.metroTevkifat.SelectionLength = 0;
            this.metroTevkifat.SelectionStart = 0;
            this.metroTevkifat.ShortcutsEnabled = true;
            this.metroTevkifat.Size = new System.Drawing.Size(45, 30);
            this.metroTevkifat.TabIndex = 78;
            this.metroTevkifat.UseSelectable = true;
            this.metroTevkifat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTevkifat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel66
            // 
            this.metroLabel66.AccessibleDescription = "NULL";
            this.metroLabel66.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel66.FontSizeW = 16F;
            this.metroLabel66.Location = new System.Drawing.Point(296, 217);
            this.metroLabel66.Name = "metroLabel66";
            this.metroLabel66.Size = new System.Drawing.Size(73, 33);
            this.metroLabel66.TabIndex = 77;
            this.metroLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKDVMuafiyetListesi
            // 
            this.btnKDVMuafiyetListesi.AccessibleDescription = "NULL";
            this.btnKDVMuafiyetListesi.AccessibleName = "";
            this.btnKDVMuafiyetListesi.BackColor = System.Drawing.Color.Honeydew;
            this.btnKDVMuafiyetListesi.FontSizeW = 0F;
            this.btnKDVMuafiyetListesi.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnKDVMuafiyetListesi.Location = new System.Drawing.Point(239, 220);
            this.btnKDVMuafiyetListesi.Name = "btnKDVMuafiyetListesi";
            this.btnKDVMuafiyetListesi.Size = new System.Drawing.Size(51, 30);
            this.btnKDVMuafiyetListesi.TabIndex = 64;
            this.btnKDVMuafiyetListesi.TabStop = false;
            this.btnKDVMuafiyetListesi.Tag = "";
            this.btnKDVMuafiyetListesi.Text = "...";
            this.btnKDVMuafiyetListesi.UseCustomBackColor = true;
            this.btnKDVMuafiyetListesi.UseSelectable = true;
            // 
            // metroKDVMuafiyetKodu
            // 
            this.metroKDVMuafiyetKodu.CustomButton.Image = null;
            this.metroKDVMuafiyetKodu.CustomButton.Location = new System.Drawing.Point(20, 2);
            this.metroKDVMuafiyetKodu.CustomButton.Name = "";
            this.metroKDVMuafiyetKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKDVMuafiyetKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKDVMuafiyetKodu.CustomButton.TabIndex = 1;
            this.metroKDVMuafiyetKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKDVMuafiyetKodu.CustomButton.UseSelectable = true;
            this.metroKDVMuafiyetKodu.CustomButton.Visible = false;
            this.metroKDVMuafiyetKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKDVMuafiyetKodu.Lines = new string[0];
            this.metroKDVMuafiyetKodu.Location = new System.Drawing.Point(185, 220);
            this.metroKDVMuafiyetKodu.MaxLength = 32767;
            this.metroKDVMuafiyetKodu.Name = "metroKDVMuafiyetKodu";
            this.metroKDVMuafiyetKodu.PasswordChar = '\0';
            this.metroKDVMuafiyetKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKDVMuafiyetKodu.SelectedText = "";
            this.metroKDVMuafiyetKodu.SelectionLength = 0;
            this.metroKDVMuafiyetKodu.SelectionStart = 0;
            this.metroKDVMuafiyetKodu.ShortcutsEnabled = true;
            this.metroKDVMuafiyetKodu.Size = new System.Drawing.Size(48, 30);
            this.metroKDVMuafiyetKodu.TabIndex = 41;
            this.metroKDVMuafiyetKodu.UseSelectable = true;
            this.metroKDVMuafiyetKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKDVMuafiyetKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel52
            // 
            this.metroLabel52.AccessibleDescription = "NULL";
            this.metroLabel52.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel52.FontSizeW = 18F;
            this.metroLabel52.Location = new System.Drawing.Point(3, 217);
            this.metroLabel52.Name = "metroLabel52";
            this.metroLabel52.Size = new System.Drawing.Size(176, 33);
            this.metroLabel52.TabIndex = 63;
            this.metroLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRedeteKatSayi
            // 
            this.metroRedeteKatSayi.CustomButton.Image = null;
            this.metroRedeteKatSayi.CustomButton.Location = new System.Drawing.Point(16, 2);
            this.metroRedeteKatSayi.CustomButton.Name = "";
            this.metroRedeteKatSayi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRedeteKatSayi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroRedeteKatSayi.CustomButton.TabIndex = 1;
            this.metroRedeteKatSayi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRedeteKatSayi.CustomButton.UseSelectable = true;
            this.metroRedeteKatSayi.CustomButton.Visible = false;
            this.metroRedeteKatSayi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroRedeteKatSayi.Lines = new string[0];
            this.metroRedeteKatSayi.Location = new System.Drawing.Point(796, 184);
            this.metroRedeteKatSayi.MaxLength = 32767;
            this.metroRedeteKatSayi.Name = "metroRedeteKatSayi";
            this.metroRedeteKatSayi.PasswordChar = '\0';
            this.metroRedeteKatSayi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRedeteKatSayi.SelectedText = "";
            this.metroRedeteKatSayi.SelectionLength = 0;
            this.metroRedeteKatSayi.SelectionStart = 0;
            this.metroRedeteKatSayi.ShortcutsEnabled = true;
            this.metroRedeteKatSayi.Size = new System.Drawing.Size(44, 30);
            this.metroRedeteKatSayi.TabIndex = 40;
            this.metroRedeteKatSayi.UseSelectable = true;
            this.metroRedeteKatSayi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRedeteKatSayi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel65
            // 
            this.metroLabel65.AccessibleDescription = "NULL";
            this.metroLabel65.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel65.FontSizeW = 14F;
            this.metroLabel65.Location = new System.Drawing.Point(715, 181);
            this.metroLabel65.Name = "metroLabel65";
            this.metroLabel65.Size = new System.Drawing.Size(75, 36);
            this.metroLabel65.TabIndex = 75;
            this.metroLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel65.WrapToLine = true;
            // 
            // metroMensei
            // 
            this.metroMensei.CustomButton.Image = null;
            this.metroMensei.CustomButton.Location = new System.Drawing.Point(76, 2);
            this.metroMensei.CustomButton.Name = "";
            this.metroMensei.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMensei.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMensei.CustomButton.TabIndex = 1;
            this.metroMensei.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMensei.CustomButton.UseSelectable = true;
            this.metroMensei.CustomButton.Visible = false;
            this.metroMensei.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMensei.Lines = new string[0];
            this.metroMensei.Location = new System.Drawing.Point(605, 184);
            this.metroMensei.MaxLength = 32767;
            this.metroMensei.Name = "metroMensei";
            this.metroMensei.PasswordChar = '\0';
            this.metroMensei.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMensei.SelectedText = "";
            this.metroMensei.SelectionLength = 0;
            this.metroMensei.SelectionStart = 0;
            this.metroMensei.ShortcutsEnabled = true;
            this.metroMensei.Size = new System.Drawing.Size(104, 30);
            this.metroMensei.TabIndex = 39;
            this.metroMensei.UseSelectable = true;
            this.metroMensei.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMensei.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel51
            // 
            this.metroLabel51.AccessibleDescription = "NULL";
            this.metroLabel51.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel51.FontSizeW = 18F;
            this.metroLabel51.Location = new System.Drawing.Point(483, 181);
            this.metroLabel51.Name = "metroLabel51";
            this.metroLabel51.Size = new System.Drawing.Size(116, 33);
            this.metroLabel51.TabIndex = 61;
            this.metroLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroInternetDurumu
            // 
            this.metroInternetDurumu.FormattingEnabled = true;
            this.metroInternetDurumu.ItemHeight = 23;
            this.metroInternetDurumu.Location = new System.Drawing.Point(185, 184);
            this.metroInternetDurumu.Name = "metroInternetDurumu";
            this.metroInternetDurumu.Size = new System.Drawing.Size(292, 29);
            this.metroInternetDurumu.TabIndex = 38;
            this.metroInternetDurumu.UseSelectable = true;
            // 
            // metroLabel58
            // 
            this.metroLabel58.AccessibleDescription = "NULL";
            this.metroLabel58.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel58.FontSizeW = 18F;
            this.metroLabel58.Location = new System.Drawing.Point(3, 181);
            this.metroLabel58.Name = "metroLabel58";
            this.metroLabel58.Size = new System.Drawing.Size(176, 32);
            this.metroLabel58.TabIndex = 59;
            this.metroLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroResimYolu
            // 
            this.metroResimYolu.CustomButton.Image = null;
            this.metroResimYolu.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroResimYolu.CustomButton.Name = "";
            this.metroResimYolu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroResimYolu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroResimYolu.CustomButton.TabIndex = 1;
            this.metroResimYolu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroResimYolu.CustomButton.UseSelectable = true;
            this.metroResimYolu.CustomButton.Visible = false;
            this.metroResimYolu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroResimYolu.Lines = new string[0];
            this.metroResimYolu.Location = new System.Drawing.Point(605, 147);
            this.metroResimYolu.MaxLength = 32767;
            this.metroResimYolu.Name = "metroResimYolu";
            this.metroResimYolu.PasswordChar = '\0';
            this.metroResimYolu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroResimYolu.SelectedText = "";
            this.metroResimYolu.SelectionLength = 0;
            this.metroResimYolu.SelectionStart = 0;
            this.metroResimYolu.ShortcutsEnabled = true;
            this.metroResimYolu.Size = new System.Drawing.Size(235, 30);
            this.metroResimYolu.TabIndex = 37;
            this.metroResimYolu.UseSelectable = true;
            this.metroResimYolu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroResimYolu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel50
            // 
            this.metroLabel50.AccessibleDescription = "NULL";
            this.metroLabel50.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel50.FontSizeW = 18F;
            this.metroLabel50.Location = new System.Drawing.Point(483, 144);
            this.metroLabel50.Name = "metroLabel50";
            this.metroLabel50.Size = new System.Drawing.Size(116, 33);
            this.metroLabel50.TabIndex = 57;
            this.metroLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroOtomatikIndirim
            // 
            this.metroOtomatikIndirim.Checked = true;
            this.metroOtomatikIndirim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroOtomatikIndirim.DisplayStatus = false;
            this.metroOtomatikIndirim.Location = new System.Drawing.Point(186, 147);
            this.metroOtomatikIndirim.Name = "metroOtomatikIndirim";
            this.metroOtomatikIndirim.Size = new System.Drawing.Size(291, 31);
            this.metroOtomatikIndirim.TabIndex = 36;
            this.metroOtomatikIndirim.Text = "On";
            this.metroOtomatikIndirim.UseSelectable = true;
            this.metroOtomatikIndirim.UseStyleColors = true;
            // 
            // metroLabel44
            // 
            this.metroLabel44.AccessibleDescription = "NULL";
            this.metroLabel44.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel44.FontSizeW = 18F;
            this.metroLabel44.Location = new System.Drawing.Point(3, 144);
            this.metroLabel44.Name = "metroLabel44";
            this.metroLabel44.Size = new System.Drawing.Size(177, 34);
            this.metroLabel44.TabIndex = 55;
            this.metroLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKartTipi
            // 
            this.metroKartTipi.FormattingEnabled = true;
            this.metroKartTipi.ItemHeight = 23;
            this.metroKartTipi.Location = new System.Drawing.Point(605, 111);
            this.metroKartTipi.Name = "metroKartTipi";
            this.metroKartTipi.Size = new System.Drawing.Size(235, 29);
            this.metroKartTipi.TabIndex = 35;
            this.metroKartTipi.UseSelectable = true;
            // 
            // metroLabel37
            // 
            this.metroLabel37.AccessibleDescription = "NULL";
            this.metroLabel37.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel37.FontSizeW = 18F;
            this.metroLabel37.Location = new System.Drawing.Point(483, 108);
            this.metroLabel37.Name = "metroLabel37";
            this.metroLabel37.Size = new System.Drawing.Size(116, 32);
            this.metroLabel37.TabIndex = 53;
            this.metroLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroNetAlisFiyat
            // 
            this.metroNetAlisFiyat.CustomButton.Image = null;
            this.metroNetAlisFiyat.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroNetAlisFiyat.CustomButton.Name = "";
            this.metroNetAlisFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroNetAlisFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroNetAlisFiyat.CustomButton.TabIndex = 1;
            this.metroNetAlisFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroNetAlisFiyat.CustomButton.UseSelectable = true;
            this.metroNetAlisFiyat.CustomButton.Visible = false;
            this.metroNetAlisFiyat.Enabled = false;
            this.metroNetAlisFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroNetAlisFiyat.Lines = new string[0];
            this.metroNetAlisFiyat.Location = new System.Drawing.Point(186, 111);
            this.metroNetAlisFiyat.MaxLength = 32767;
            this.metroNetAlisFiyat.Name = "metroNetAlisFiyat";
            this.metroNetAlisFiyat.PasswordChar = '\0';
            this.metroNetAlisFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroNetAlisFiyat.SelectedText = "";
            this.metroNetAlisFiyat.SelectionLength = 0;
            this.metroNetAlisFiyat.SelectionStart = 0;
            this.metroNetAlisFiyat.ShortcutsEnabled = true;
            this.metroNetAlisFiyat.Size = new System.Drawing.Size(291, 30);
            this.metroNetAlisFiyat.TabIndex = 34;
            this.metroNetAlisFiyat.UseSelectable = true;
            this.metroNetAlisFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroNetAlisFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel33
            // 
            this.metroLabel33.AccessibleDescription = "NULL";
            this.metroLabel33.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel33.FontSizeW = 18F;
            this.metroLabel33.Location = new System.Drawing.Point(3, 108);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.Size = new System.Drawing.Size(177, 33);
            this.metroLabel33.TabIndex = 52;
            this.metroLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAgirlik
            // 
            this.metroAgirlik.CustomButton.Image = null;
            this.metroAgirlik.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroAgirlik.CustomButton.Name = "";
            this.metroAgirlik.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAgirlik.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAgirlik.CustomButton.TabIndex = 1;
            this.metroAgirlik.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAgirlik.CustomButton.UseSelectable = true;
            this.metroAgirlik.CustomButton.Visible = false;
            this.metroAgirlik.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAgirlik.Lines = new string[0];
            this.metroAgirlik.Location = new System.Drawing.Point(605, 75);
            this.metroAgirlik.MaxLength = 32767;
            this.metroAgirlik.Name = "metroAgirlik";
            this.metroAgirlik.PasswordChar = '\0';
            this.metroAgirlik.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAgirlik.SelectedText = "";
            this.metroAgirlik.SelectionLength = 0;
            this.metroAgirlik.SelectionStart = 0;
            this.metroAgirlik.ShortcutsEnabled = true;
            this.metroAgirlik.Size = new System.Drawing.Size(235, 30);
            this.metroAgirlik.TabIndex = 33;
            this.metroAgirlik.UseSelectable = true;
            this.metroAgirlik.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAgirlik.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel32
            // 
            this.metroLabel32.AccessibleDescription = "NULL";
            this.metroLabel32.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel32.FontSizeW = 18F;
            this.metroLabel32.Location = new System.Drawing.Point(483, 72);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.Size = new System.Drawing.Size(116, 33);
            this.metroLabel32.TabIndex = 50;
            this.metroLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroHacim
            // 
            this.metroHacim.CustomButton.Image = null;
            this.metroHacim.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroHacim.CustomButton.Name = "";
            this.metroHacim.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHacim.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroHacim.CustomButton.TabIndex = 1;
            this.metroHacim.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHacim.CustomButton.UseSelectable = true;
            this.metroHacim.CustomButton.Visible = false;
            this.metroHacim.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroHacim.Lines = new string[0];
            this.metroHacim.Location = new System.Drawing.Point(186, 75);
            this.metroHacim.MaxLength = 32767;
            this.metroHacim.Name = "metroHacim";
            this.metroHacim.PasswordChar = '\0';
            this.metroHacim.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHacim.SelectedText = "";
            this.metroHacim.SelectionLength = 0;
            this.metroHacim.SelectionStart = 0;
            this.metroHacim.ShortcutsEnabled = true;
            this.metroHacim.Size = new System.Drawing.Size(291, 30);
            this.metroHacim.TabIndex = 32;
            this.metroHacim.UseSelectable = true;
            this.metroHacim.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroHacim.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel31
            // 
            this.metroLabel31.AccessibleDescription = "NULL";
            this.metroLabel31.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel31.FontSizeW = 18F;
            this.metroLabel31.Location = new System.Drawing.Point(3, 72);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(177, 33);
            this.metroLabel31.TabIndex = 48;
            this.metroLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroYukseklik
            // 
            this.metroYukseklik.CustomButton.Image = null;
            this.metroYukseklik.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroYukseklik.CustomButton.Name = "";
            this.metroYukseklik.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroYukseklik.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroYukseklik.CustomButton.TabIndex = 1;
            this.metroYukseklik.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroYukseklik.CustomButton.UseSelectable = true;
            this.metroYukseklik.CustomButton.Visible = false;
            this.metroYukseklik.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroYukseklik.Lines = new string[0];
            this.metroYukseklik.Location = new System.Drawing.Point(605, 39);
            this.metroYukseklik.MaxLength = 32767;
            this.metroYukseklik.Name = "metroYukseklik";
            this.metroYukseklik.PasswordChar = '\0';
            this.metroYukseklik.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroYukseklik.SelectedText = "";
            this.metroYukseklik.SelectionLength = 0;
            this.metroYukseklik.SelectionStart = 0;
            this.metroYukseklik.ShortcutsEnabled = true;
            this.metroYukseklik.Size = new System.Drawing.Size(235, 30);
            this.metroYukseklik.TabIndex = 31;
            this.metroYukseklik.UseSelectable = true;
            this.metroYukseklik.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroYukseklik.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel30
            // 
            this.metroLabel30.AccessibleDescription = "NULL";
            this.metroLabel30.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel30.FontSizeW = 18F;
            this.metroLabel30.Location = new System.Drawing.Point(483, 36);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.Size = new System.Drawing.Size(116, 33);
            this.metroLabel30.TabIndex = 46;
            this.metroLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBoy
            // 
            this.metroBoy.CustomButton.Image = null;
            this.metroBoy.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroBoy.CustomButton.Name = "";
            this.metroBoy.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBoy.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBoy.CustomButton.TabIndex = 1;
            this.metroBoy.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBoy.CustomButton.UseSelectable = true;
            this.metroBoy.CustomButton.Visible = false;
            this.metroBoy.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBoy.Lines = new string[0];
            this.metroBoy.Location = new System.Drawing.Point(186, 39);
            this.metroBoy.MaxLength = 32767;
            this.metroBoy.Name = "metroBoy";
            this.metroBoy.PasswordChar = '\0';
            this.metroBoy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBoy.SelectedText = "";
            this.metroBoy.SelectionLength = 0;
            this.metroBoy.SelectionStart = 0;
            this.metroBoy.ShortcutsEnabled = true;
            this.metroBoy.Size = new System.Drawing.Size(291, 30);
            this.metroBoy.TabIndex = 30;
            this.metroBoy.UseSelectable = true;
            this.metroBoy.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBoy.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel28
            // 
            this.metroLabel28.AccessibleDescription = "NULL";
            this.metroLabel28.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel28.FontSizeW = 18F;
            this.metroLabel28.Location = new System.Drawing.Point(3, 36);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(177, 33);
            this.metroLabel28.TabIndex = 44;
            this.metroLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEn
            // 
            this.metroEn.CustomButton.Image = null;
            this.metroEn.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroEn.CustomButton.Name = "";
            this.metroEn.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEn.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEn.CustomButton.TabIndex = 1;
            this.metroEn.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEn.CustomButton.UseSelectable = true;
            this.metroEn.CustomButton.Visible = false;
            this.metroEn.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEn.Lines = new string[0];
            this.metroEn.Location = new System.Drawing.Point(605, 3);
            this.metroEn.MaxLength = 32767;
            this.metroEn.Name = "metroEn";
            this.metroEn.PasswordChar = '\0';
            this.metroEn.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEn.SelectedText = "";
            this.metroEn.SelectionLength = 0;
            this.metroEn.SelectionStart = 0;
            this.metroEn.ShortcutsEnabled = true;
            this.metroEn.Size = new System.Drawing.Size(235, 30);
            this.metroEn.TabIndex = 29;
            this.metroEn.UseSelectable = true;
            this.metroEn.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEn.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel29
            // 
            this.metroLabel29.AccessibleDescription = "NULL";
            this.metroLabel29.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel29.FontSizeW = 18F;
            this.metroLabel29.Location = new System.Drawing.Point(483, 0);
            this.metroLabel29.Name = "metroLabel29";
            this.metroLabel29.Size = new System.Drawing.Size(116, 33);
            this.metroLabel29.TabIndex = 42;
            this.metroLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMuhasebeKodu
            // 
            this.metroMuhasebeKodu.CustomButton.Image = null;
            this.metroMuhasebeKodu.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroMuhasebeKodu.CustomButton.Name = "";
            this.metroMuhasebeKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMuhasebeKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMuhasebeKodu.CustomButton.TabIndex = 1;
            this.metroMuhasebeKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMuhasebeKodu.CustomButton.UseSelectable = true;
            this.metroMuhasebeKodu.CustomButton.Visible = false;
            this.metroMuhasebeKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMuhasebeKodu.Lines = new string[0];
            this.metroMuhasebeKodu.Location = new System.Drawing.Point(186, 3);
            this.metroMuhasebeKodu.MaxLength = 32767;
            this.metroMuhasebeKodu.Name = "metroMuhasebeKodu";
            this.metroMuhasebeKodu.PasswordChar = '\0';
            this.metroMuhasebeKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMuhasebeKodu.SelectedText = "";
            this.metroMuhasebeKodu.SelectionLength = 0;
            this.metroMuhasebeKodu.SelectionStart = 0;
            this.metroMuhasebeKodu.ShortcutsEnabled = true;
            this.metroMuhasebeKodu.Size = new System.Drawing.Size(291, 30);
            this.metroMuhasebeKodu.TabIndex = 28;
            this.metroMuhasebeKodu.UseSelectable = true;
            this.metroMuhasebeKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMuhasebeKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lbl1
            // 
            this.lbl1.AccessibleDescription = "NULL";
            this.lbl1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.lbl1.FontSizeW = 18F;
            this.lbl1.Location = new System.Drawing.Point(3, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(177, 33);
            this.lbl1.TabIndex = 40;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlEditBarcode
            // 
            this.pnlEditBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditBarcode.Location = new System.Drawing.Point(3, 3);
            this.pnlEditBarcode.Name = "pnlEditBarcode";
            this.pnlEditBarcode.Size = new System.Drawing.Size(425, 295);
            this.pnlEditBarcode.TabIndex = 6;
            // 
            // metroBarcodeBox
            // 
            this.metroBarcodeBox.CustomButton.Image = null;
            this.metroBarcodeBox.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroBarcodeBox.CustomButton.Name = "";
            this.metroBarcodeBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBarcodeBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBarcodeBox.CustomButton.TabIndex = 1;
            this.metroBarcodeBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBarcodeBox.CustomButton.UseSelectable = true;
            this.metroBarcodeBox.CustomButton.Visible = false;
            this.metroBarcodeBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBarcodeBox.Lines = new string[0];
            this.metroBarcodeBox.Location = new System.Drawing.Point(124, 3);
            this.metroBarcodeBox.MaxLength = 32767;
            this.metroBarcodeBox.Name = "metroBarcodeBox";
            this.metroBarcodeBox.PasswordChar = '\0';
            this.metroBarcodeBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBarcodeBox.SelectedText = "";
            this.metroBarcodeBox.SelectionLength = 0;
            this.metroBarcodeBox.SelectionStart = 0;
            this.metroBarcodeBox.ShortcutsEnabled = true;
            this.metroBarcodeBox.Size = new System.Drawing.Size(291, 30);
            this.metroBarcodeBox.TabIndex = 0;
            this.metroBarcodeBox.UseSelectable = true;
            this.metroBarcodeBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBarcodeBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel18
            // 
            this.metroLabel18.AccessibleDescription = "NULL";
            this.metroLabel18.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel18.FontSizeW = 18F;
            this.metroLabel18.Location = new System.Drawing.Point(3, 0);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(115, 34);
            this.metroLabel18.TabIndex = 26;
            this.metroLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBarkodBirim
            // 
            this.metroBarkodBirim.FormattingEnabled = true;
            this.metroBarkodBirim.ItemHeight = 23;
            this.metroBarkodBirim.Location = new System.Drawing.Point(124, 39);
            this.metroBarkodBirim.Name = "metroBarkodBirim";
            this.metroBarkodBirim.Size = new System.Drawing.Size(291, 29);
            this.metroBarkodBirim.TabIndex = 1;
            this.metroBarkodBirim.UseSelectable = true;
            // 
            // metroBarkodBeden
            // 
            this.metroBarkodBeden.FormattingEnabled = true;
            this.metroBarkodBeden.ItemHeight = 23;
            this.metroBarkodBeden.Location = new System.Drawing.Point(124, 74);
            this.metroBarkodBeden.Name = "metroBarkodBeden";
            this.metroBarkodBeden.Size = new System.Drawing.Size(291, 29);
            this.metroBarkodBeden.TabIndex = 2;
            this.metroBarkodBeden.UseSelectable = true;
            // 
            // metroLabel43
            // 
            this.metroLabel43.AccessibleDescription = "NULL";
            this.metroLabel43.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel43.FontSizeW = 18F;
            this.metroLabel43.Location = new System.Drawing.Point(3, 38);
            this.metroLabel43.Name = "metroLabel43";
            this.metroLabel43.Size = new System.Drawing.Size(115, 30);
            this.metroLabel43.TabIndex = 28;
            this.metroLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel45
            // 
            this.metroLabel45.AccessibleDescription = "NULL";
            this.metroLabel45.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel45.FontSizeW = 18F;
            this.metroLabel45.Location = new System.Drawing.Point(3, 73);
            this.metroLabel45.Name = "metroLabel45";
            this.metroLabel45.Size = new System.Drawing.Size(115, 30);
            this.metroLabel45.TabIndex = 28;
            this.metroLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBedenBarkodUretButton
            // 
            this.metroBedenBarkodUretButton.AccessibleDescription = "NULL";
            this.metroBedenBarkodUretButton.AccessibleName = "";
            this.metroBedenBarkodUretButton.BackColor = System.Drawing.Color.Honeydew;
            this.metroBedenBarkodUretButton.FontSizeW = 0F;
            this.metroBedenBarkodUretButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroBedenBarkodUretButton.Location = new System.Drawing.Point(259, 109);
            this.metroBedenBarkodUretButton.Name = "metroBedenBarkodUretButton";
            this.metroBedenBarkodUretButton.Size = new System.Drawing.Size(156, 30);
            this.metroBedenBarkodUretButton.TabIndex = 46;
            this.metroBedenBarkodUretButton.TabStop = false;
            this.metroBedenBarkodUretButton.Tag = "F9";
            this.metroBedenBarkodUretButton.Text = "Beden barkodu üret";
            this.metroBedenBarkodUretButton.UseCustomBackColor = true;
            this.metroBedenBarkodUretButton.UseSelectable = true;
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton3.Location = new System.Drawing.Point(97, 109);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(156, 30);
            this.metroButton3.TabIndex = 46;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "F10";
            this.metroButton3.Text = "Birim Barkodu Üret";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            // 
            // metroBarcodeList
            // 
            this.metroBarcodeList.AllowUserToAddRows = false;
            this.metroBarcodeList.AllowUserToDeleteRows = false;
            this.metroBarcodeList.AllowUserToOrderColumns = true;
            this.metroBarcodeList.AllowUserToResizeRows = false;
            this.metroBarcodeList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBarcodeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroBarcodeList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroBarcodeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBarcodeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroBarcodeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroBarcodeList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroBarcodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroBarcodeList.EnableHeadersVisualStyles = false;
            this.metroBarcodeList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroBarcodeList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBarcodeList.Location = new System.Drawing.Point(434, 3);
            this.metroBarcodeList.Name = "metroBarcodeList";
            this.metroBarcodeList.ReadOnly = true;
            this.metroBarcodeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBarcodeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroBarcodeList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroBarcodeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroBarcodeList.Size = new System.Drawing.Size(425, 295);
            this.metroBarcodeList.TabIndex = 13;
            // 
            // metroOzelFiyat
            // 
            this.metroOzelFiyat.CustomButton.Image = null;
            this.metroOzelFiyat.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.metroOzelFiyat.CustomButton.Name = "";
            this.metroOzelFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOzelFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOzelFiyat.CustomButton.TabIndex = 1;
            this.metroOzelFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOzelFiyat.CustomButton.UseSelectable = true;
            this.metroOzelFiyat.CustomButton.Visible = false;
            this.metroOzelFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOzelFiyat.Lines = new string[0];
            this.metroOzelFiyat.Location = new System.Drawing.Point(135, 3);
            this.metroOzelFiyat.MaxLength = 32767;
            this.metroOzelFiyat.Name = "metroOzelFiyat";
            this.metroOzelFiyat.PasswordChar = '\0';
            this.metroOzelFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOzelFiyat.SelectedText = "";
            this.metroOzelFiyat.SelectionLength = 0;
            this.metroOzelFiyat.SelectionStart = 0;
            this.metroOzelFiyat.ShortcutsEnabled = true;
            this.metroOzelFiyat.Size = new System.Drawing.Size(260, 30);
            this.metroOzelFiyat.TabIndex = 0;
            this.metroOzelFiyat.UseSelectable = true;
            this.metroOzelFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroOzelFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroFiyatTipleri
            // 
            this.metroFiyatTipleri.FormattingEnabled = true;
            this.metroFiyatTipleri.ItemHeight = 23;
            this.metroFiyatTipleri.Location = new System.Drawing.Point(532, 4);
            this.metroFiyatTipleri.Name = "metroFiyatTipleri";
            this.metroFiyatTipleri.Size = new System.Drawing.Size(311, 29);
            this.metroFiyatTipleri.TabIndex = 1;
            this.metroFiyatTipleri.UseSelectable = true;
            // 
            // metroLabel36
            // 
            this.metroLabel36.AccessibleDescription = "NULL";
            this.metroLabel36.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel36.FontSizeW = 18F;
            this.metroLabel36.Location = new System.Drawing.Point(400, 3);
            this.metroLabel36.Name = "metroLabel36";
            this.metroLabel36.Size = new System.Drawing.Size(126, 30);
            this.metroLabel36.TabIndex = 26;
            this.metroLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel35
            // 
            this.metroLabel35.AccessibleDescription = "NULL";
            this.metroLabel35.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel35.FontSizeW = 18F;
            this.metroLabel35.Location = new System.Drawing.Point(3, -1);
            this.metroLabel35.Name = "metroLabel35";
            this.metroLabel35.Size = new System.Drawing.Size(126, 34);
            this.metroLabel35.TabIndex = 26;
            this.metroLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVaryasyonAdi
            // 
            this.metroVaryasyonAdi.CustomButton.Image = null;
            this.metroVaryasyonAdi.CustomButton.Location = new System.Drawing.Point(156, 2);
            this.metroVaryasyonAdi.CustomButton.Name = "";
            this.metroVaryasyonAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVaryasyonAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVaryasyonAdi.CustomButton.TabIndex = 1;
            this.metroVaryasyonAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVaryasyonAdi.CustomButton.UseSelectable = true;
            this.metroVaryasyonAdi.CustomButton.Visible = false;
            this.metroVaryasyonAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVaryasyonAdi.Lines = new string[0];
            this.metroVaryasyonAdi.Location = new System.Drawing.Point(135, 3);
            this.metroVaryasyonAdi.MaxLength = 32767;
            this.metroVaryasyonAdi.Name = "metroVaryasyonAdi";
            this.metroVaryasyonAdi.PasswordChar = '\0';
            this.metroVaryasyonAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVaryasyonAdi.SelectedText = "";
            this.metroVaryasyonAdi.SelectionLength = 0;
            this.metroVaryasyonAdi.SelectionStart = 0;
            this.metroVaryasyonAdi.ShortcutsEnabled = true;
            this.metroVaryasyonAdi.Size = new System.Drawing.Size(184, 30);
            this.metroVaryasyonAdi.TabIndex = 0;
            this.metroVaryasyonAdi.UseSelectable = true;
            this.metroVaryasyonAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVaryasyonAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel39
            // 
            this.metroLabel39.AccessibleDescription = "NULL";
            this.metroLabel39.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel39.FontSizeW = 18F;
            this.metroLabel39.Location = new System.Drawing.Point(320, 2);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(103, 30);
            this.metroLabel39.TabIndex = 26;
            this.metroLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel38
            // 
            this.metroLabel38.AccessibleDescription = "NULL";
            this.metroLabel38.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel38.FontSizeW = 18F;
            this.metroLabel38.Location = new System.Drawing.Point(3, -1);
            this.metroLabel38.Name = "metroLabel38";
            this.metroLabel38.Size = new System.Drawing.Size(126, 34);
            this.metroLabel38.TabIndex = 26;
            this.metroLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVaryasyonFiyati
            // 
            this.metroVaryasyonFiyati.CustomButton.Image = null;
            this.metroVaryasyonFiyati.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.metroVaryasyonFiyati.CustomButton.Name = "";
            this.metroVaryasyonFiyati.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVaryasyonFiyati.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVaryasyonFiyati.CustomButton.TabIndex = 1;
            this.metroVaryasyonFiyati.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVaryasyonFiyati.CustomButton.UseSelectable = true;
            this.metroVaryasyonFiyati.CustomButton.Visible = false;
            this.metroVaryasyonFiyati.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVaryasyonFiyati.Lines = new string[0];
            this.metroVaryasyonFiyati.Location = new System.Drawing.Point(429, 3);
            this.metroVaryasyonFiyati.MaxLength = 32767;
            this.metroVaryasyonFiyati.Name = "metroVaryasyonFiyati";
            this.metroVaryasyonFiyati.PasswordChar = '\0';
            this.metroVaryasyonFiyati.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVaryasyonFiyati.SelectedText = "";
            this.metroVaryasyonFiyati.SelectionLength = 0;
            this.metroVaryasyonFiyati.SelectionStart = 0;
            this.metroVaryasyonFiyati.ShortcutsEnabled = true;
            this.metroVaryasyonFiyati.Size = new System.Drawing.Size(147, 30);
            this.metroVaryasyonFiyati.TabIndex = 1;
            this.metroVaryasyonFiyati.UseSelectable = true;
            this.metroVaryasyonFiyati.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVaryasyonFiyati.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel40
            // 
            this.metroLabel40.AccessibleDescription = "NULL";
            this.metroLabel40.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel40.FontSizeW = 18F;
            this.metroLabel40.Location = new System.Drawing.Point(577, 3);
            this.metroLabel40.Name = "metroLabel40";
            this.metroLabel40.Size = new System.Drawing.Size(116, 30);
            this.metroLabel40.TabIndex = 28;
            this.metroLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVaryasyonStokKodu
            // 
            this.metroVaryasyonStokKodu.CustomButton.Image = null;
            this.metroVaryasyonStokKodu.CustomButton.Location = new System.Drawing.Point(129, 2);
            this.metroVaryasyonStokKodu.CustomButton.Name = "";
            this.metroVaryasyonStokKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVaryasyonStokKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVaryasyonStokKodu.CustomButton.TabIndex = 1;
            this.metroVaryasyonStokKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVaryasyonStokKodu.CustomButton.UseSelectable = true;
            this.metroVaryasyonStokKodu.CustomButton.Visible = false;
            this.metroVaryasyonStokKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVaryasyonStokKodu.Lines = new string[0];
            this.metroVaryasyonStokKodu.Location = new System.Drawing.Point(686, 4);
            this.metroVaryasyonStokKodu.MaxLength = 32767;
            this.metroVaryasyonStokKodu.Name = "metroVaryasyonStokKodu";
            this.metroVaryasyonStokKodu.PasswordChar = '\0';
            this.metroVaryasyonStokKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVaryasyonStokKodu.SelectedText = "";
            this.metroVaryasyonStokKodu.SelectionLength = 0;
            this.metroVaryasyonStokKodu.SelectionStart = 0;
            this.metroVaryasyonStokKodu.ShortcutsEnabled = true;
            this.metroVaryasyonStokKodu.Size = new System.Drawing.Size(157, 30);
            this.metroVaryasyonStokKodu.TabIndex = 2;
            this.metroVaryasyonStokKodu.UseSelectable = true;
            this.metroVaryasyonStokKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVaryasyonStokKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroBirimMiktar
            // 
            this.metroBirimMiktar.CustomButton.Image = null;
            this.metroBirimMiktar.CustomButton.Location = new System.Drawing.Point(65, 2);
            this.metroBirimMiktar.CustomButton.Name = "";
            this.metroBirimMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBirimMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBirimMiktar.CustomButton.TabIndex = 1;
            this.metroBirimMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBirimMiktar.CustomButton.UseSelectable = true;
            this.metroBirimMiktar.CustomButton.Visible = false;
            this.metroBirimMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBirimMiktar.Lines = new string[0];
            this.metroBirimMiktar.Location = new System.Drawing.Point(135, 3);
            this.metroBirimMiktar.MaxLength = 32767;
            this.metroBirimMiktar.Name = "metroBirimMiktar";
            this.metroBirimMiktar.PasswordChar = '\0';
            this.metroBirimMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBirimMiktar.SelectedText = "";
            this.metroBirimMiktar.SelectionLength = 0;
            this.metroBirimMiktar.SelectionStart = 0;
            this.metroBirimMiktar.ShortcutsEnabled = true;
            this.metroBirimMiktar.Size = new System.Drawing.Size(93, 30);
            this.metroBirimMiktar.TabIndex = 0;
            this.metroBirimMiktar.UseSelectable = true;
            this.metroBirimMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBirimMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroBirimK
            // 
            this.metroBirimK.FormattingEnabled = true;
            this.metroBirimK.ItemHeight = 23;
            this.metroBirimK.Location = new System.Drawing.Point(313, 5);
            this.metroBirimK.Name = "metroBirimK";
            this.metroBirimK.Size = new System.Drawing.Size(161, 29);
            this.metroBirimK.TabIndex = 1;
            this.metroBirimK.UseSelectable = true;
            // 
            // metroFiyatTipi
            // 
            this.metroFiyatTipi.FormattingEnabled = true;
            this.metroFiyatTipi.ItemHeight = 23;
            this.metroFiyatTipi.Location = new System.Drawing.Point(613, 5);
            this.metroFiyatTipi.Name = "metroFiyatTipi";
            this.metroFiyatTipi.Size = new System.Drawing.Size(231, 29);
            this.metroFiyatTipi.TabIndex = 2;
            this.metroFiyatTipi.UseSelectable = true;
            // 
            // metroLabel42
            // 
            this.metroLabel42.AccessibleDescription = "NULL";
            this.metroLabel42.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel42.FontSizeW = 18F;
            this.metroLabel42.Location = new System.Drawing.Point(234, 3);
            this.metroLabel42.Name = "metroLabel42";
            this.metroLabel42.Size = new System.Drawing.Size(73, 30);
            this.metroLabel42.TabIndex = 26;
            this.metroLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel47
            // 
            this.metroLabel47.AccessibleDescription = "NULL";
            this.metroLabel47.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel47.FontSizeW = 18F;
            this.metroLabel47.Location = new System.Drawing.Point(480, 3);
            this.metroLabel47.Name = "metroLabel47";
            this.metroLabel47.Size = new System.Drawing.Size(127, 30);
            this.metroLabel47.TabIndex = 26;
            this.metroLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel41
            // 
            this.metroLabel41.AccessibleDescription = "NULL";
            this.metroLabel41.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel41.FontSizeW = 18F;
            this.metroLabel41.Location = new System.Drawing.Point(3, -1);
            this.metroLabel41.Name = "metroLabel41";
            this.metroLabel41.Size = new System.Drawing.Size(126, 34);
            this.metroLabel41.TabIndex = 26;
            this.metroLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(425, 295);
            this.panel4.TabIndex = 6;
            // 
            // metroBeden1
            // 
            this.metroBeden1.CustomButton.Image = null;
            this.metroBeden1.CustomButton.Location = new System.Drawing.Point(219, 2);
            this.metroBeden1.CustomButton.Name = "";
            this.metroBeden1.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBeden1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBeden1.CustomButton.TabIndex = 1;
            this.metroBeden1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBeden1.CustomButton.UseSelectable = true;
            this.metroBeden1.CustomButton.Visible = false;
            this.metroBeden1.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBeden1.Lines = new string[0];
            this.metroBeden1.Location = new System.Drawing.Point(168, 3);
            this.metroBeden1.MaxLength = 32767;
            this.metroBeden1.Name = "metroBeden1";
            this.metroBeden1.PasswordChar = '\0';
            this.metroBeden1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBeden1.SelectedText = "";
            this.metroBeden1.SelectionLength = 0;
            this.metroBeden1.SelectionStart = 0;
            this.metroBeden1.ShortcutsEnabled = true;
            this.metroBeden1.Size = new System.Drawing.Size(247, 30);
            this.metroBeden1.TabIndex = 0;
            this.metroBeden1.UseSelectable = true;
            this.metroBeden1.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBeden1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel46
            // 
            this.metroLabel46.AccessibleDescription = "NULL";
            this.metroLabel46.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel46.FontSizeW = 18F;
            this.metroLabel46.Location = new System.Drawing.Point(3, 0);
            this.metroLabel46.Name = "metroLabel46";
            this.metroLabel46.Size = new System.Drawing.Size(159, 34);
            this.metroLabel46.TabIndex = 26;
            this.metroLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBedenList
            // 
            this.metroBedenList.AllowUserToAddRows = false;
            this.metroBedenList.AllowUserToDeleteRows = false;
            this.metroBedenList.AllowUserToOrderColumns = true;
            this.metroBedenList.AllowUserToResizeRows = false;
            this.metroBedenList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBedenList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroBedenList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroBedenList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBedenList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroBedenList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroBedenList.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroBedenList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroBedenList.EnableHeadersVisualStyles = false;
            this.metroBedenList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroBedenList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBedenList.Location = new System.Drawing.Point(434, 3);
            this.metroBedenList.Name = "metroBedenList";
            this.metroBedenList.ReadOnly = true;
            this.metroBedenList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBedenList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroBedenList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroBedenList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroBedenList.Size = new System.Drawing.Size(425, 295);
            this.metroBedenList.TabIndex = 13;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(434, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(425, 295);
            this.panel9.TabIndex = 7;
            // 
            // btnTumunuEkle
            // 
            this.btnTumunuEkle.AccessibleDescription = "NULL";
            this.btnTumunuEkle.AccessibleName = "";
            this.btnTumunuEkle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuEkle.FontSizeW = 0F;
            this.btnTumunuEkle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuEkle.Location = new System.Drawing.Point(3, 3);
            this.btnTumunuEkle.Name = "btnTumunuEkle";
            this.btnTumunuEkle.Size = new System.Drawing.Size(197, 30);
            this.btnTumunuEkle.TabIndex = 66;
            this.btnTumunuEkle.TabStop = false;
            this.btnTumunuEkle.Tag = "";
            this.btnTumunuEkle.Text = "TÜMÜNÜ EKLE";
            this.btnTumunuEkle.UseCustomBackColor = true;
            this.btnTumunuEkle.UseSelectable = true;
            // 
            // btnTumunuKaldir
            // 
            this.btnTumunuKaldir.AccessibleDescription = "NULL";
            this.btnTumunuKaldir.AccessibleName = "";
            this.btnTumunuKaldir.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuKaldir.FontSizeW = 0F;
            this.btnTumunuKaldir.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuKaldir.Location = new System.Drawing.Point(206, 3);
            this.btnTumunuKaldir.Name = "btnTumunuKaldir";
            this.btnTumunuKaldir.Size = new System.Drawing.Size(216, 30);
            this.btnTumunuKaldir.TabIndex = 67;
            this.btnTumunuKaldir.TabStop = false;
            this.btnTumunuKaldir.Tag = "";
            this.btnTumunuKaldir.Text = "TÜMÜNÜ KALDIR";
            this.btnTumunuKaldir.UseCustomBackColor = true;
            this.btnTumunuKaldir.UseSelectable = true;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(425, 295);
            this.panel8.TabIndex = 6;
            // 
            // chkSubeler
            // 
            this.chkSubeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSubeler.FormattingEnabled = true;
            this.chkSubeler.Location = new System.Drawing.Point(0, 0);
            this.chkSubeler.Name = "chkSubeler";
            this.chkSubeler.Size = new System.Drawing.Size(425, 295);
            this.chkSubeler.TabIndex = 0;
            // 
            // metroPromosyonMiktar
            // 
            this.metroPromosyonMiktar.CustomButton.Image = null;
            this.metroPromosyonMiktar.CustomButton.Location = new System.Drawing.Point(65, 2);
            this.metroPromosyonMiktar.CustomButton.Name = "";
            this.metroPromosyonMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonMiktar.CustomButton.TabIndex = 1;
            this.metroPromosyonMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonMiktar.CustomButton.UseSelectable = true;
            this.metroPromosyonMiktar.CustomButton.Visible = false;
            this.metroPromosyonMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonMiktar.Lines = new string[0];
            this.metroPromosyonMiktar.Location = new System.Drawing.Point(135, 3);
            this.metroPromosyonMiktar.MaxLength = 32767;
            this.metroPromosyonMiktar.Name = "metroPromosyonMiktar";
            this.metroPromosyonMiktar.PasswordChar = '\0';
            this.metroPromosyonMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonMiktar.SelectedText = "";
            this.metroPromosyonMiktar.SelectionLength = 0;
            this.metroPromosyonMiktar.SelectionStart = 0;
            this.metroPromosyonMiktar.ShortcutsEnabled = true;
            this.metroPromosyonMiktar.Size = new System.Drawing.Size(93, 30);
            this.metroPromosyonMiktar.TabIndex = 0;
            this.metroPromosyonMiktar.UseSelectable = true;
            this.metroPromosyonMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPromosyonMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel56
            // 
            this.metroLabel56.AccessibleDescription = "NULL";
            this.metroLabel56.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel56.FontSizeW = 18F;
            this.metroLabel56.Location = new System.Drawing.Point(3, -1);
            this.metroLabel56.Name = "metroLabel56";
            this.metroLabel56.Size = new System.Drawing.Size(126, 34);
            this.metroLabel56.TabIndex = 26;
            this.metroLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonIskontoOran
            // 
            this.metroPromosyonIskontoOran.CustomButton.Image = null;
            this.metroPromosyonIskontoOran.CustomButton.Location = new System.Drawing.Point(33, 2);
            this.metroPromosyonIskontoOran.CustomButton.Name = "";
            this.metroPromosyonIskontoOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonIskontoOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonIskontoOran.CustomButton.TabIndex = 1;
            this.metroPromosyonIskontoOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonIskontoOran.CustomButton.UseSelectable = true;
            this.metroPromosyonIskontoOran.CustomButton.Visible = false;
            this.metroPromosyonIskontoOran.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonIskontoOran.Lines = new string[0];
            this.metroPromosyonIskontoOran.Location = new System.Drawing.Point(368, 4);
            this.metroPromosyonIskontoOran.MaxLength = 32767;
            this.metroPromosyonIskontoOran.Name = "metroPromosyonIskontoOran";
            this.metroPromosyonIskontoOran.PasswordChar = '\0';
            this.metroPromosyonIskontoOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonIskontoOran.SelectedText = "";
            this.metroPromosyonIskontoOran.SelectionLength = 0;
            this.metroPromosyonIskontoOran.SelectionStart = 0;
            this.metroPromosyonIskontoOran.ShortcutsEnabled = true;
            this.metroPromosyonIskontoOran.Size = new System.Drawing.Size(61, 30);
            this.metroPromosyonIskontoOran.TabIndex = 1;
            this.metroPromosyonIskontoOran.UseSelectable = true;
            this.metroPromosyonIskontoOran.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPromosyonIskontoOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel57
            // 
            this.metroLabel57.AccessibleDescription = "NULL";
            this.metroLabel57.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel57.FontSizeW = 18F;
            this.metroLabel57.Location = new System.Drawing.Point(230, 0);
            this.metroLabel57.Name = "metroLabel57";
            this.metroLabel57.Size = new System.Drawing.Size(132, 34);
            this.metroLabel57.TabIndex = 28;
            this.metroLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonBirimFiyat
            // 
            this.metroPromosyonBirimFiyat.CustomButton.Image = null;
            this.metroPromosyonBirimFiyat.CustomButton.Location = new System.Drawing.Point(49, 2);
            this.metroPromosyonBirimFiyat.CustomButton.Name = "";
            this.metroPromosyonBirimFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonBirimFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonBirimFiyat.CustomButton.TabIndex = 1;
            this.metroPromosyonBirimFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonBirimFiyat.CustomButton.UseSelectable = true;
            this.metroPromosyonBirimFiyat.CustomButton.Visible = false;
            this.metroPromosyonBirimFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonBirimFiyat.Lines = new string[0];
            this.metroPromosyonBirimFiyat.Location = new System.Drawing.Point(567, 3);
            this.metroPromosyonBirimFiyat.MaxLength = 32767;
            this.metroPromosyonBirimFiyat.Name = "metroPromosyonBirimFiyat";
            this.metroPromosyonBirimFiyat.PasswordChar = '\0';
            this.metroPromosyonBirimFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonBirimFiyat.SelectedText = "";
            this.metroPromosyonBirimFiyat.SelectionLength = 0;
            this.metroPromosyonBirimFiyat.SelectionStart = 0;
            this.metroPromosyonBirimFiyat.ShortcutsEnabled = true;
            this.metroPromosyonBirimFiyat.Size = new System.Drawing.Size(77, 30);
            this.metroPromosyonBirimFiyat.TabIndex = 2;
            this.metroPromosyonBirimFiyat.UseSelectable = true;
            this.metroPromosyonBirimFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPromosyonBirimFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel59
            // 
            this.metroLabel59.AccessibleDescription = "NULL";
            this.metroLabel59.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel59.FontSizeW = 18F;
            this.metroLabel59.Location = new System.Drawing.Point(435, 1);
            this.metroLabel59.Name = "metroLabel59";
            this.metroLabel59.Size = new System.Drawing.Size(126, 34);
            this.metroLabel59.TabIndex = 30;
            this.metroLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(425, 295);
            this.panel7.TabIndex = 6;
            // 
            // metroTedarikciUrunEslestirmeUrunKodu
            // 
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Image = null;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Location = new System.Drawing.Point(219, 2);
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Name = "";
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Visible = false;
            this.metroTedarikciUrunEslestirmeUrunKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTedarikciUrunEslestirmeUrunKodu.Lines = new string[0];
            this.metroTedarikciUrunEslestirmeUrunKodu.Location = new System.Drawing.Point(168, 3);
            this.metroTedarikciUrunEslestirmeUrunKodu.MaxLength = 32767;
            this.metroTedarikciUrunEslestirmeUrunKodu.Name = "metroTedarikciUrunEslestirmeUrunKodu";
            this.metroTedarikciUrunEslestirmeUrunKodu.PasswordChar = '\0';
            this.metroTedarikciUrunEslestirmeUrunKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectedText = "";
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectionLength = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectionStart = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.ShortcutsEnabled = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.Size = new System.Drawing.Size(247, 30);
            this.metroTedarikciUrunEslestirmeUrunKodu.TabIndex = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTedarikciUrunEslestirmeUrunKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel61
            // 
            this.metroLabel61.AccessibleDescription = "NULL";
            this.metroLabel61.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel61.FontSizeW = 15F;
            this.metroLabel61.Location = new System.Drawing.Point(3, 0);
            this.metroLabel61.Name = "metroLabel61";
            this.metroLabel61.Size = new System.Drawing.Size(159, 33);
            this.metroLabel61.TabIndex = 26;
            this.metroLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTedarikciUrunEslestirmeCariKodu
            // 
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Image = null;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Location = new System.Drawing.Point(162, 2);
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Name = "";
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Visible = false;
            this.metroTedarikciUrunEslestirmeCariKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTedarikciUrunEslestirmeCariKodu.Lines = new string[0];
            this.metroTedarikciUrunEslestirmeCariKodu.Location = new System.Drawing.Point(168, 39);
            this.metroTedarikciUrunEslestirmeCariKodu.MaxLength = 32767;
            this.metroTedarikciUrunEslestirmeCariKodu.Name = "metroTedarikciUrunEslestirmeCariKodu";
            this.metroTedarikciUrunEslestirmeCariKodu.PasswordChar = '\0';
            this.metroTedarikciUrunEslestirmeCariKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTedarikciUrunEslestirmeCariKodu.SelectedText = "";
            this.metroTedarikciUrunEslestirmeCariKodu.SelectionLength = 0;
            this.metroTedarikciUrunEslestirmeCariKodu.SelectionStart = 0;
            this.metroTedarikciUrunEslestirmeCariKodu.ShortcutsEnabled = true;
            this.metroTedarikciUrunEslestirmeCariKodu.Size = new System.Drawing.Size(190, 30);
            this.metroTedarikciUrunEslestirmeCariKodu.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeCariKodu.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeCariKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTedarikciUrunEslestirmeCariKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel62
            // 
            this.metroLabel62.AccessibleDescription = "NULL";
            this.metroLabel62.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel62.FontSizeW = 15F;
            this.metroLabel62.Location = new System.Drawing.Point(3, 36);
            this.metroLabel62.Name = "metroLabel62";
            this.metroLabel62.Size = new System.Drawing.Size(159, 33);
            this.metroLabel62.TabIndex = 28;
            this.metroLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleDescription = "NULL";
            this.metroButton4.AccessibleName = "";
            this.metroButton4.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton4.Location = new System.Drawing.Point(364, 39);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(51, 30);
            this.metroButton4.TabIndex = 65;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "";
            this.metroButton4.Text = "...";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            // 
            // metroTedarikciUrunListesi
            // 
            this.metroTedarikciUrunListesi.AllowUserToAddRows = false;
            this.metroTedarikciUrunListesi.AllowUserToDeleteRows = false;
            this.metroTedarikciUrunListesi.AllowUserToOrderColumns = true;
            this.metroTedarikciUrunListesi.AllowUserToResizeRows = false;
            this.metroTedarikciUrunListesi.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroTedarikciUrunListesi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroTedarikciUrunListesi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroTedarikciUrunListesi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTedarikciUrunListesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.metroTedarikciUrunListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroTedarikciUrunListesi.DefaultCellStyle = dataGridViewCellStyle8;
            this.metroTedarikciUrunListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTedarikciUrunListesi.EnableHeadersVisualStyles = false;
            this.metroTedarikciUrunListesi.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroTedarikciUrunListesi.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroTedarikciUrunListesi.Location = new System.Drawing.Point(434, 3);
            this.metroTedarikciUrunListesi.Name = "metroTedarikciUrunListesi";
            this.metroTedarikciUrunListesi.ReadOnly = true;
            this.metroTedarikciUrunListesi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTedarikciUrunListesi.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroTedarikciUrunListesi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroTedarikciUrunListesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroTedarikciUrunListesi.Size = new System.Drawing.Size(425, 295);
            this.metroTedarikciUrunListesi.TabIndex = 13;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(425, 295);
            this.panel5.TabIndex = 6;
            // 
            // txDepo
            // 
            this.txDepo.FormattingEnabled = true;
            this.txDepo.ItemHeight = 23;
            this.txDepo.Location = new System.Drawing.Point(155, 74);
            this.txDepo.Name = "txDepo";
            this.txDepo.Size = new System.Drawing.Size(260, 29);
            this.txDepo.TabIndex = 2;
            this.txDepo.UseSelectable = true;
            // 
            // metroLabel67
            // 
            this.metroLabel67.AccessibleDescription = "NULL";
            this.metroLabel67.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel67.FontSizeW = 18F;
            this.metroLabel67.Location = new System.Drawing.Point(3, 73);
            this.metroLabel67.Name = "metroLabel67";
            this.metroLabel67.Size = new System.Drawing.Size(81, 30);
            this.metroLabel67.TabIndex = 28;
            this.metroLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txMinimumStok
            // 
            this.txMinimumStok.CustomButton.Image = null;
            this.txMinimumStok.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.txMinimumStok.CustomButton.Name = "";
            this.txMinimumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txMinimumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txMinimumStok.CustomButton.TabIndex = 1;
            this.txMinimumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txMinimumStok.CustomButton.UseSelectable = true;
            this.txMinimumStok.CustomButton.Visible = false;
            this.txMinimumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txMinimumStok.Lines = new string[0];
            this.txMinimumStok.Location = new System.Drawing.Point(155, 3);
            this.txMinimumStok.MaxLength = 32767;
            this.txMinimumStok.Name = "txMinimumStok";
            this.txMinimumStok.PasswordChar = '\0';
            this.txMinimumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txMinimumStok.SelectedText = "";
            this.txMinimumStok.SelectionLength = 0;
            this.txMinimumStok.SelectionStart = 0;
            this.txMinimumStok.ShortcutsEnabled = true;
            this.txMinimumStok.Size = new System.Drawing.Size(260, 30);
            this.txMinimumStok.TabIndex = 0;
            this.txMinimumStok.UseSelectable = true;
            this.txMinimumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txMinimumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txMaximumStok
            // 
            this.txMaximumStok.CustomButton.Image = null;
            this.txMaximumStok.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.txMaximumStok.CustomButton.Name = "";
            this.txMaximumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txMaximumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txMaximumStok.CustomButton.TabIndex = 1;
            this.txMaximumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txMaximumStok.CustomButton.UseSelectable = true;
            this.txMaximumStok.CustomButton.Visible = false;
            this.txMaximumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txMaximumStok.Lines = new string[0];
            this.txMaximumStok.Location = new System.Drawing.Point(155, 39);
            this.txMaximumStok.MaxLength = 32767;
            this.txMaximumStok.Name = "txMaximumStok";
            this.txMaximumStok.PasswordChar = '\0';
            this.txMaximumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txMaximumStok.SelectedText = "";
            this.txMaximumStok.SelectionLength = 0;
            this.txMaximumStok.SelectionStart = 0;
            this.txMaximumStok.ShortcutsEnabled = true;
            this.txMaximumStok.Size = new System.Drawing.Size(260, 30);
            this.txMaximumStok.TabIndex = 1;
            this.txMaximumStok.UseSelectable = true;
            this.txMaximumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txMaximumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel48
            // 
            this.metroLabel48.AccessibleDescription = "NULL";
            this.metroLabel48.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel48.FontSizeW = 18F;
            this.metroLabel48.Location = new System.Drawing.Point(3, -1);
            this.metroLabel48.Name = "metroLabel48";
            this.metroLabel48.Size = new System.Drawing.Size(146, 34);
            this.metroLabel48.TabIndex = 30;
            this.metroLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel63
            // 
            this.metroLabel63.AccessibleDescription = "NULL";
            this.metroLabel63.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel63.FontSizeW = 18F;
            this.metroLabel63.Location = new System.Drawing.Point(3, 35);
            this.metroLabel63.Name = "metroLabel63";
            this.metroLabel63.Size = new System.Drawing.Size(146, 34);
            this.metroLabel63.TabIndex = 30;
            this.metroLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroDepoRafNo
            // 
            this.metroDepoRafNo.CustomButton.Image = null;
            this.metroDepoRafNo.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.metroDepoRafNo.CustomButton.Name = "";
            this.metroDepoRafNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroDepoRafNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroDepoRafNo.CustomButton.TabIndex = 1;
            this.metroDepoRafNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroDepoRafNo.CustomButton.UseSelectable = true;
            this.metroDepoRafNo.CustomButton.Visible = false;
            this.metroDepoRafNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroDepoRafNo.Lines = new string[0];
            this.metroDepoRafNo.Location = new System.Drawing.Point(155, 109);
            this.metroDepoRafNo.MaxLength = 32767;
            this.metroDepoRafNo.Name = "metroDepoRafNo";
            this.metroDepoRafNo.PasswordChar = '\0';
            this.metroDepoRafNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroDepoRafNo.SelectedText = "";
            this.metroDepoRafNo.SelectionLength = 0;
            this.metroDepoRafNo.SelectionStart = 0;
            this.metroDepoRafNo.ShortcutsEnabled = true;
            this.metroDepoRafNo.Size = new System.Drawing.Size(260, 30);
            this.metroDepoRafNo.TabIndex = 3;
            this.metroDepoRafNo.UseSelectable = true;
            this.metroDepoRafNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroDepoRafNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel55
            // 
            this.metroLabel55.AccessibleDescription = "NULL";
            this.metroLabel55.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel55.FontSizeW = 18F;
            this.metroLabel55.Location = new System.Drawing.Point(3, 105);
            this.metroLabel55.Name = "metroLabel55";
            this.metroLabel55.Size = new System.Drawing.Size(146, 34);
            this.metroLabel55.TabIndex = 32;
            this.metroLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroStokDetaylari
            // 
            this.metroStokDetaylari.AllowUserToAddRows = false;
            this.metroStokDetaylari.AllowUserToDeleteRows = false;
            this.metroStokDetaylari.AllowUserToOrderColumns = true;
            this.metroStokDetaylari.AllowUserToResizeRows = false;
            this.metroStokDetaylari.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroStokDetaylari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroStokDetaylari.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroStokDetaylari.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokDetaylari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.metroStokDetaylari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroStokDetaylari.DefaultCellStyle = dataGridViewCellStyle11;
            this.metroStokDetaylari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroStokDetaylari.EnableHeadersVisualStyles = false;
            this.metroStokDetaylari.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroStokDetaylari.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroStokDetaylari.Location = new System.Drawing.Point(434, 3);
            this.metroStokDetaylari.Name = "metroStokDetaylari";
            this.metroStokDetaylari.ReadOnly = true;
            this.metroStokDetaylari.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokDetaylari.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.metroStokDetaylari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroStokDetaylari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroStokDetaylari.Size = new System.Drawing.Size(425, 295);
            this.metroStokDetaylari.TabIndex = 13;
            // 
            // btnRaporCek
            // 
            this.btnRaporCek.AccessibleDescription = "NULL";
            this.btnRaporCek.AccessibleName = "";
            this.btnRaporCek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporCek.BackColor = System.Drawing.Color.Honeydew;
            this.btnRaporCek.FontSizeW = 0F;
            this.btnRaporCek.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnRaporCek.Location = new System.Drawing.Point(510, 630);
            this.btnRaporCek.Name = "btnRaporCek";
            this.btnRaporCek.Size = new System.Drawing.Size(496, 30);
            this.btnRaporCek.TabIndex = 71;
            this.btnRaporCek.TabStop = false;
            this.btnRaporCek.Tag = "";
            this.btnRaporCek.Text = "Ödeme Tablosu Getir";
            this.btnRaporCek.UseCustomBackColor = true;
            this.btnRaporCek.UseSelectable = true;
            this.btnRaporCek.Click += new System.EventHandler(this.btnRaporCek_Click);
            // 
            // metroOdemeTablosu
            // 
            this.metroOdemeTablosu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroOdemeTablosu.Location = new System.Drawing.Point(511, 403);
            this.metroOdemeTablosu.Name = "metroOdemeTablosu";
            this.metroOdemeTablosu.SelectedIndex = 0;
            this.metroOdemeTablosu.Size = new System.Drawing.Size(499, 224);
            this.metroOdemeTablosu.TabIndex = 70;
            // 
            // metroHazirDegerler
            // 
            this.metroHazirDegerler.AllowUserToAddRows = false;
            this.metroHazirDegerler.AllowUserToDeleteRows = false;
            this.metroHazirDegerler.AllowUserToOrderColumns = true;
            this.metroHazirDegerler.AllowUserToResizeRows = false;
            this.metroHazirDegerler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroHazirDegerler.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroHazirDegerler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroHazirDegerler.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroHazirDegerler.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroHazirDegerler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.metroHazirDegerler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroHazirDegerler.DefaultCellStyle = dataGridViewCellStyle14;
            this.metroHazirDegerler.EnableHeadersVisualStyles = false;
            this.metroHazirDegerler.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroHazirDegerler.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroHazirDegerler.Location = new System.Drawing.Point(511, 207);
            this.metroHazirDegerler.Name = "metroHazirDegerler";
            this.metroHazirDegerler.ReadOnly = true;
            this.metroHazirDegerler.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroHazirDegerler.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.metroHazirDegerler.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroHazirDegerler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroHazirDegerler.Size = new System.Drawing.Size(493, 199);
            this.metroHazirDegerler.TabIndex = 68;
            // 
            // metroTotal
            // 
            this.metroTotal.AllowUserToAddRows = false;
            this.metroTotal.AllowUserToDeleteRows = false;
            this.metroTotal.AllowUserToOrderColumns = true;
            this.metroTotal.AllowUserToResizeRows = false;
            this.metroTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTotal.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.metroTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroTotal.DefaultCellStyle = dataGridViewCellStyle17;
            this.metroTotal.EnableHeadersVisualStyles = false;
            this.metroTotal.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroTotal.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroTotal.Location = new System.Drawing.Point(511, 34);
            this.metroTotal.Name = "metroTotal";
            this.metroTotal.ReadOnly = true;
            this.metroTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.metroTotal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroTotal.Size = new System.Drawing.Size(493, 167);
            this.metroTotal.TabIndex = 69;
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = dataGridViewCellStyle20;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.Location = new System.Drawing.Point(-4, 49);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(509, 611);
            this.metroProductList.TabIndex = 67;
            this.metroProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroProductList_KeyDown);
            // 
            // metroLabel49
            // 
            this.metroLabel49.AccessibleDescription = "NULL";
            this.metroLabel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroLabel49.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel49.FontSizeW = 18F;
            this.metroLabel49.Location = new System.Drawing.Point(0, 0);
            this.metroLabel49.Name = "metroLabel49";
            this.metroLabel49.Size = new System.Drawing.Size(1006, 34);
            this.metroLabel49.TabIndex = 66;
            this.metroLabel49.Text = "Toplam işletme değeri : 100.000,00";
            this.metroLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroTabControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "View";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "İşletme Durum Raporu";
            this.metroTabStokTanitimKarti.ResumeLayout(false);
            this.metroTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroBedenList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroTedarikciUrunListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStokDetaylari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroHazirDegerler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
