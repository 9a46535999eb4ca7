namespace Welroria.Modules.ProductModule
{
    partial class ProductEditMetroUI
    {
        private void InitializeComponent()
        {
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabStokTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroStokKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroBarkod = new MetroFramework.Controls.MetroTextBox();
            this.Kopyala = new MetroFramework.Controls.MetroButton();
            this.metroButtonBarkodUret = new MetroFramework.Controls.MetroButton();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroSatisFiyat = new MetroFramework.Controls.MetroTextBox();
            this.txtSatisFiyatKDVHaric = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroBirim = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroSatisKDV = new MetroFramework.Controls.MetroTextBox();
            this.metroAlisKDV = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroAlisFiyatiDahil = new MetroFramework.Controls.MetroTextBox();
            this.metroAlisFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.metroAlan1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroAlan2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroGrup = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel34 = new MetroFramework.Controls.MetroLabel();
            this.metroAltGrup = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelNetFiyat = new MetroFramework.Controls.MetroLabel();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.metroStok = new MetroFramework.Controls.MetroTextBox();
            this.metroTabDetay = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroParaBirimi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroSeriNo = new MetroFramework.Controls.MetroToggle();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroUretici = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroMarka = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroModel = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroRenk = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroBeden = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroRafNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroRafOmru = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroPLUNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroMinimumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroMaximumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.metroPuanOrani = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.metroIndirimOrani = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLotTakib = new MetroFramework.Controls.MetroToggle();
            this.metroTabDetay2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl1 = new MetroFramework.Controls.MetroLabel();
            this.metroMuhasebeKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel29 = new MetroFramework.Controls.MetroLabel();
            this.metroEn = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroBoy = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel30 = new MetroFramework.Controls.MetroLabel();
            this.metroYukseklik = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroHacim = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel32 = new MetroFramework.Controls.MetroLabel();
            this.metroAgirlik = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel33 = new MetroFramework.Controls.MetroLabel();
            this.metroNetAlisFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel37 = new MetroFramework.Controls.MetroLabel();
            this.metroKartTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel44 = new MetroFramework.Controls.MetroLabel();
            this.metroOtomatikIndirim = new MetroFramework.Controls.MetroToggle();
            this.metroLabel50 = new MetroFramework.Controls.MetroLabel();
            this.metroResimYolu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel58 = new MetroFramework.Controls.MetroLabel();
            this.metroInternetDurumu = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel51 = new MetroFramework.Controls.MetroLabel();
            this.metroMensei = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel65 = new MetroFramework.Controls.MetroLabel();
            this.metroRedeteKatSayi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel52 = new MetroFramework.Controls.MetroLabel();
            this.metroKDVMuafiyetKodu = new MetroFramework.Controls.MetroTextBox();
            this.btnKDVMuafiyetListesi = new MetroFramework.Controls.MetroButton();
            this.metroLabel66 = new MetroFramework.Controls.MetroLabel();
            this.metroTevkifat = new MetroFramework.Controls.MetroTextBox();
            this.btnTevkifat = new MetroFramework.Controls.MetroButton();
            this.metroLabel53 = new MetroFramework.Controls.MetroLabel();
            this.metroAlan3 = new MetroFramework.Controls.MetroTextBox();
            this.metroAlan4 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel54 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonGrup = new MetroFramework.Controls.MetroTextBox();
            this.metroPromosyonAktif = new MetroFramework.Controls.MetroToggle();
            this.metroLabel60 = new MetroFramework.Controls.MetroLabel();
            this.metroSatirMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel64 = new MetroFramework.Controls.MetroLabel();
            this.metroKontrolAktif = new MetroFramework.Controls.MetroToggle();
            this.metroBarcodeTab = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroBarcodeList = new MetroFramework.Controls.MetroGrid();
            this.pnlEditBarcode = new System.Windows.Forms.Panel();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroBedenBarkodUretButton = new MetroFramework.Controls.MetroButton();
            this.metroLabel45 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel43 = new MetroFramework.Controls.MetroLabel();
            this.metroBarkodBeden = new MetroFramework.Controls.MetroComboBox();
            this.metroBarkodBirim = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroBarcodeBox = new MetroFramework.Controls.MetroTextBox();
            this.metroFiyatlarSekme = new MetroFramework.Controls.MetroTabPage();
            this.metroProductPriceList = new MetroFramework.Controls.MetroGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel35 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel36 = new MetroFramework.Controls.MetroLabel();
            this.metroFiyatTipleri = new MetroFramework.Controls.MetroComboBox();
            this.metroOzelFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroVaryasyonPage = new MetroFramework.Controls.MetroTabPage();
            this.metroVaryasyonGrid = new MetroFramework.Controls.MetroGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroVaryasyonStokKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel40 = new MetroFramework.Controls.MetroLabel();
            this.metroVaryasyonFiyati = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel38 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel39 = new MetroFramework.Controls.MetroLabel();
            this.metroVaryasyonAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroBirimler = new MetroFramework.Controls.MetroTabPage();
            this.metroBirimKayitlari = new MetroFramework.Controls.MetroGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.metroLabel41 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel47 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel42 = new MetroFramework.Controls.MetroLabel();
            this.metroFiyatTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroBirimK = new MetroFramework.Controls.MetroComboBox();
            this.metroBirimMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroBedenler = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.metroBedenList = new MetroFramework.Controls.MetroGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.metroLabel46 = new MetroFramework.Controls.MetroLabel();
            this.metroBeden1 = new MetroFramework.Controls.MetroTextBox();
            this.metroProductPictureTabPage = new MetroFramework.Controls.MetroTabPage();
            this.metroResimKaldir = new MetroFramework.Controls.MetroButton();
            this.metroFotografSec = new MetroFramework.Controls.MetroButton();
            this.productPicture = new System.Windows.Forms.PictureBox();
            this.metroSubeTanimlari = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkSubeler = new System.Windows.Forms.CheckedListBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnTumunuKaldir = new MetroFramework.Controls.MetroButton();
            this.btnTumunuEkle = new MetroFramework.Controls.MetroButton();
            this.metroPromosyonTabPage = new MetroFramework.Controls.MetroTabPage();
            this.metroUrunPromosyon = new MetroFramework.Controls.MetroGrid();
            this.panel6 = new System.Windows.Forms.Panel();
            this.metroLabel59 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonBirimFiyat = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel57 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonIskontoOran = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel56 = new MetroFramework.Controls.MetroLabel();
            this.metroPromosyonMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroTedarikciUrunEslestirmeTab = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.metroTedarikciUrunListesi = new MetroFramework.Controls.MetroGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroLabel62 = new MetroFramework.Controls.MetroLabel();
            this.metroTedarikciUrunEslestirmeCariKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel61 = new MetroFramework.Controls.MetroLabel();
            this.metroTedarikciUrunEslestirmeUrunKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroStokDegerleri = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.metroStokDetaylari = new MetroFramework.Controls.MetroGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.metroLabel55 = new MetroFramework.Controls.MetroLabel();
            this.metroDepoRafNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel63 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel49 = new MetroFramework.Controls.MetroLabel();
            this.txMaximumStok = new MetroFramework.Controls.MetroTextBox();
            this.txMinimumStok = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel48 = new MetroFramework.Controls.MetroLabel();
            this.txDepo = new MetroFramework.Controls.MetroComboBox();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroOzelFiyatKdvSiz = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel67 = new MetroFramework.Controls.MetroLabel();
            this.metroIskontoOran = new MetroFramework.Controls.MetroTextBox();
            this.metroTabControl2.SuspendLayout();
            this.metroTabStokTanitimKarti.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.metroTabDetay.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.metroTabDetay2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.metroBarcodeTab.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroBarcodeList)).BeginInit();
            this.pnlEditBarcode.SuspendLayout();
            this.metroFiyatlarSekme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductPriceList)).BeginInit();
            this.panel1.SuspendLayout();
            this.metroVaryasyonPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroVaryasyonGrid)).BeginInit();
            this.panel2.SuspendLayout();
            this.metroBirimler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroBirimKayitlari)).BeginInit();
            this.panel3.SuspendLayout();
            this.metroBedenler.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroBedenList)).BeginInit();
            this.panel4.SuspendLayout();
            this.metroProductPictureTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productPicture)).BeginInit();
            this.metroSubeTanimlari.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.metroPromosyonTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroUrunPromosyon)).BeginInit();
            this.panel6.SuspendLayout();
            this.metroTedarikciUrunEslestirmeTab.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroTedarikciUrunListesi)).BeginInit();
            this.panel7.SuspendLayout();
            this.metroStokDegerleri.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStokDetaylari)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroTabStokTanitimKarti);
            this.metroTabControl2.Controls.Add(this.metroTabDetay);
            this.metroTabControl2.Controls.Add(this.metroTabDetay2);
            this.metroTabControl2.Controls.Add(this.metroBarcodeTab);
            this.metroTabControl2.Controls.Add(this.metroFiyatlarSekme);
            this.metroTabControl2.Controls.Add(this.metroVaryasyonPage);
            this.metroTabControl2.Controls.Add(this.metroBirimler);
            this.metroTabControl2.Controls.Add(this.metroBedenler);
            this.metroTabControl2.Controls.Add(this.metroProductPictureTabPage);
            this.metroTabControl2.Controls.Add(this.metroSubeTanimlari);
            this.metroTabControl2.Controls.Add(this.metroPromosyonTabPage);
            this.metroTabControl2.Controls.Add(this.metroTedarikciUrunEslestirmeTab);
            this.metroTabControl2.Controls.Add(this.metroStokDegerleri);
            this.metroTabControl2.Location = new System.Drawing.Point(50, 74);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 4;
            this.metroTabControl2.Size = new System.Drawing.Size(870, 340);
            this.metroTabControl2.TabIndex = 2;
            this.metroTabControl2.UseSelectable = true;
            this.metroTabControl2.SelectedIndexChanged += new System.EventHandler(this.metroTabControl2_SelectedIndexChanged);
            // 
            // metroTabStokTanitimKarti
            // 
            this.metroTabStokTanitimKarti.AccessibleDescription = "NULL";
            this.metroTabStokTanitimKarti.Controls.Add(this.flowLayoutPanel1);
            this.metroTabStokTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroTabStokTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroTabStokTanitimKarti.Name = "metroTabStokTanitimKarti";
            this.metroTabStokTanitimKarti.Size = new System.Drawing.Size(862, 298);
            this.metroTabStokTanitimKarti.TabIndex = 0;
            this.metroTabStokTanitimKarti.Text = "Stok Tanıtım Kartı";
            this.metroTabStokTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel24);
            this.flowLayoutPanel1.Controls.Add(this.metroStokKodu);
            this.flowLayoutPanel1.Controls.Add(this.metroButton1);
            this.flowLayoutPanel1.Controls.Add(this.metroButton2);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroBarkod);
            this.flowLayoutPanel1.Controls.Add(this.Kopyala);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonBarkodUret);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel13);
            this.flowLayoutPanel1.Controls.Add(this.metroAciklama);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel15);
            this.flowLayoutPanel1.Controls.Add(this.metroSatisFiyat);
            this.flowLayoutPanel1.Controls.Add(this.txtSatisFiyatKDVHaric);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel14);
            this.flowLayoutPanel1.Controls.Add(this.metroBirim);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.metroSatisKDV);
            this.flowLayoutPanel1.Controls.Add(this.metroAlisKDV);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel16);
            this.flowLayoutPanel1.Controls.Add(this.metroAlisFiyatiDahil);
            this.flowLayoutPanel1.Controls.Add(this.metroAlisFiyat);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel21);
            this.flowLayoutPanel1.Controls.Add(this.metroAlan1);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel11);
            this.flowLayoutPanel1.Controls.Add(this.metroAlan2);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.metroGrup);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel34);
            this.flowLayoutPanel1.Controls.Add(this.metroAltGrup);
            this.flowLayoutPanel1.Controls.Add(this.metroLabelNetFiyat);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel25);
            this.flowLayoutPanel1.Controls.Add(this.metroStok);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(862, 298);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // metroLabel24
            // 
            this.metroLabel24.AccessibleDescription = "";
            this.metroLabel24.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel24.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel24.FontSizeW = 18F;
            this.metroLabel24.Location = new System.Drawing.Point(3, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(126, 33);
            this.metroLabel24.TabIndex = 22;
            this.metroLabel24.Text = "Kod : ";
            this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroStokKodu
            // 
            this.metroStokKodu.CustomButton.Image = null;
            this.metroStokKodu.CustomButton.Location = new System.Drawing.Point(363, 2);
            this.metroStokKodu.CustomButton.Name = "";
            this.metroStokKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroStokKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroStokKodu.CustomButton.TabIndex = 1;
            this.metroStokKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroStokKodu.CustomButton.UseSelectable = true;
            this.metroStokKodu.CustomButton.Visible = false;
            this.metroStokKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroStokKodu.Lines = new string[0];
            this.metroStokKodu.Location = new System.Drawing.Point(135, 3);
            this.metroStokKodu.MaxLength = 32767;
            this.metroStokKodu.Name = "metroStokKodu";
            this.metroStokKodu.PasswordChar = '\0';
            this.metroStokKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroStokKodu.SelectedText = "";
            this.metroStokKodu.SelectionLength = 0;
            this.metroStokKodu.SelectionStart = 0;
            this.metroStokKodu.ShortcutsEnabled = true;
            this.metroStokKodu.Size = new System.Drawing.Size(391, 30);
            this.metroStokKodu.TabIndex = 0;
            this.metroStokKodu.UseCustomBackColor = true;
            this.metroStokKodu.UseSelectable = true;
            this.metroStokKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroStokKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroStokKodu.Leave += new System.EventHandler(this.metroStokKodu_Leave);
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroButton1.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton1.Location = new System.Drawing.Point(532, 3);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(158, 30);
            this.metroButton1.TabIndex = 45;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "F5";
            this.metroButton1.Text = "F5 : Son kartı getir";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleName = "Ekran_Urun_StokKoduDegistir";
            this.metroButton2.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton2.Location = new System.Drawing.Point(696, 3);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(159, 30);
            this.metroButton2.TabIndex = 46;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "F6";
            this.metroButton2.Text = "F6 : Kart kodu değiştir";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "";
            this.metroLabel12.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel12.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 36);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(126, 25);
            this.metroLabel12.TabIndex = 4;
            this.metroLabel12.Text = "Barkod : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBarkod
            // 
            this.metroBarkod.CustomButton.Image = null;
            this.metroBarkod.CustomButton.Location = new System.Drawing.Point(363, 2);
            this.metroBarkod.CustomButton.Name = "";
            this.metroBarkod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBarkod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBarkod.CustomButton.TabIndex = 1;
            this.metroBarkod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBarkod.CustomButton.UseSelectable = true;
            this.metroBarkod.CustomButton.Visible = false;
            this.metroBarkod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBarkod.Lines = new string[0];
            this.metroBarkod.Location = new System.Drawing.Point(135, 39);
            this.metroBarkod.MaxLength = 32767;
            this.metroBarkod.Name = "metroBarkod";
            this.metroBarkod.PasswordChar = '\0';
            this.metroBarkod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBarkod.SelectedText = "";
            this.metroBarkod.SelectionLength = 0;
            this.metroBarkod.SelectionStart = 0;
            this.metroBarkod.ShortcutsEnabled = true;
            this.metroBarkod.Size = new System.Drawing.Size(391, 30);
            this.metroBarkod.TabIndex = 1;
            this.metroBarkod.UseSelectable = true;
            this.metroBarkod.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroBarkod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBarkod.TextChanged += new System.EventHandler(this.metroBarkod_TextChanged);
            this.metroBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // Kopyala
            // 
            this.Kopyala.AccessibleDescription = "NULL";
            this.Kopyala.AccessibleName = "";
            this.Kopyala.BackColor = System.Drawing.Color.Honeydew;
            this.Kopyala.FontSizeW = 0F;
            this.Kopyala.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Kopyala.Location = new System.Drawing.Point(532, 39);
            this.Kopyala.Name = "Kopyala";
            this.Kopyala.Size = new System.Drawing.Size(158, 30);
            this.Kopyala.TabIndex = 47;
            this.Kopyala.TabStop = false;
            this.Kopyala.Tag = "F7";
            this.Kopyala.Text = "F7 : Kart Kopyala";
            this.Kopyala.UseCustomBackColor = true;
            this.Kopyala.UseSelectable = true;
            this.Kopyala.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButtonBarkodUret
            // 
            this.metroButtonBarkodUret.AccessibleName = "Ekran_Urun_BarkodUret";
            this.metroButtonBarkodUret.BackColor = System.Drawing.Color.Honeydew;
            this.metroButtonBarkodUret.FontSizeW = 0F;
            this.metroButtonBarkodUret.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButtonBarkodUret.Location = new System.Drawing.Point(696, 39);
            this.metroButtonBarkodUret.Name = "metroButtonBarkodUret";
            this.metroButtonBarkodUret.Size = new System.Drawing.Size(159, 30);
            this.metroButtonBarkodUret.TabIndex = 44;
            this.metroButtonBarkodUret.TabStop = false;
            this.metroButtonBarkodUret.Tag = "F4";
            this.metroButtonBarkodUret.Text = "F4  : Barkod Üret";
            this.metroButtonBarkodUret.UseCustomBackColor = true;
            this.metroButtonBarkodUret.UseSelectable = true;
            this.metroButtonBarkodUret.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "";
            this.metroLabel13.AccessibleName = "Ekran_Urun_Aciklama";
            this.metroLabel13.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel13.FontSizeW = 18F;
            this.metroLabel13.Location = new System.Drawing.Point(3, 72);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(126, 33);
            this.metroLabel13.TabIndex = 2;
            this.metroLabel13.Text = "Açıklama : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAciklama
            // 
            this.metroAciklama.CustomButton.Image = null;
            this.metroAciklama.CustomButton.Location = new System.Drawing.Point(696, 2);
            this.metroAciklama.CustomButton.Name = "";
            this.metroAciklama.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAciklama.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAciklama.CustomButton.TabIndex = 1;
            this.metroAciklama.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAciklama.CustomButton.UseSelectable = true;
            this.metroAciklama.CustomButton.Visible = false;
            this.metroAciklama.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAciklama.Lines = new string[0];
            this.metroAciklama.Location = new System.Drawing.Point(135, 75);
            this.metroAciklama.MaxLength = 32767;
            this.metroAciklama.Name = "metroAciklama";
            this.metroAciklama.PasswordChar = '\0';
            this.metroAciklama.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAciklama.SelectedText = "";
            this.metroAciklama.SelectionLength = 0;
            this.metroAciklama.SelectionStart = 0;
            this.metroAciklama.ShortcutsEnabled = true;
            this.metroAciklama.Size = new System.Drawing.Size(724, 30);
            this.metroAciklama.TabIndex = 2;
            this.metroAciklama.UseCustomBackColor = true;
            this.metroAciklama.UseSelectable = true;
            this.metroAciklama.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAciklama.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "";
            this.metroLabel15.AccessibleName = "Ekran_Urun_SatisFiyat";
            this.metroLabel15.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel15.FontSizeW = 18F;
            this.metroLabel15.Location = new System.Drawing.Point(3, 108);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(126, 33);
            this.metroLabel15.TabIndex = 2;
            this.metroLabel15.Text = "Satış Fiyatı : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatisFiyat
            // 
            this.metroSatisFiyat.CustomButton.Image = null;
            this.metroSatisFiyat.CustomButton.Location = new System.Drawing.Point(72, 2);
            this.metroSatisFiyat.CustomButton.Name = "";
            this.metroSatisFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSatisFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSatisFiyat.CustomButton.TabIndex = 1;
            this.metroSatisFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSatisFiyat.CustomButton.UseSelectable = true;
            this.metroSatisFiyat.CustomButton.Visible = false;
            this.metroSatisFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSatisFiyat.Lines = new string[0];
            this.metroSatisFiyat.Location = new System.Drawing.Point(135, 111);
            this.metroSatisFiyat.MaxLength = 32767;
            this.metroSatisFiyat.Name = "metroSatisFiyat";
            this.metroSatisFiyat.PasswordChar = '\0';
            this.metroSatisFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSatisFiyat.SelectedText = "";
            this.metroSatisFiyat.SelectionLength = 0;
            this.metroSatisFiyat.SelectionStart = 0;
            this.metroSatisFiyat.ShortcutsEnabled = true;
            this.metroSatisFiyat.Size = new System.Drawing.Size(100, 30);
            this.metroSatisFiyat.TabIndex = 3;
            this.metroSatisFiyat.Tag = "double";
            this.metroSatisFiyat.UseSelectable = true;
            this.metroSatisFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSatisFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSatisFiyat.TextChanged += new System.EventHandler(this.txtSatisFiyatKDVHaric_TextChanged);
            this.metroSatisFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroSatisFiyat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSatisFiyat_KeyUp);
            this.metroSatisFiyat.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // txtSatisFiyatKDVHaric
            // 
            this.txtSatisFiyatKDVHaric.CustomButton.Image = null;
            this.txtSatisFiyatKDVHaric.CustomButton.Location = new System.Drawing.Point(72, 2);
            this.txtSatisFiyatKDVHaric.CustomButton.Name = "";
            this.txtSatisFiyatKDVHaric.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtSatisFiyatKDVHaric.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSatisFiyatKDVHaric.CustomButton.TabIndex = 1;
            this.txtSatisFiyatKDVHaric.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSatisFiyatKDVHaric.CustomButton.UseSelectable = true;
            this.txtSatisFiyatKDVHaric.CustomButton.Visible = false;
            this.txtSatisFiyatKDVHaric.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtSatisFiyatKDVHaric.Lines = new string[0];
            this.txtSatisFiyatKDVHaric.Location = new System.Drawing.Point(241, 111);
            this.txtSatisFiyatKDVHaric.MaxLength = 32767;
            this.txtSatisFiyatKDVHaric.Name = "txtSatisFiyatKDVHaric";
            this.txtSatisFiyatKDVHaric.PasswordChar = '\0';
            this.txtSatisFiyatKDVHaric.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSatisFiyatKDVHaric.SelectedText = "";
            this.txtSatisFiyatKDVHaric.SelectionLength = 0;
            this.txtSatisFiyatKDVHaric.SelectionStart = 0;
            this.txtSatisFiyatKDVHaric.ShortcutsEnabled = true;
            this.txtSatisFiyatKDVHaric.Size = new System.Drawing.Size(100, 30);
            this.txtSatisFiyatKDVHaric.TabIndex = 3;
            this.txtSatisFiyatKDVHaric.Tag = "double";
            this.txtSatisFiyatKDVHaric.UseSelectable = true;
            this.txtSatisFiyatKDVHaric.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSatisFiyatKDVHaric.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSatisFiyatKDVHaric.TextChanged += new System.EventHandler(this.txtSatisFiyatKDVHaric_TextChanged);
            this.txtSatisFiyatKDVHaric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.txtSatisFiyatKDVHaric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSatisFiyat_KeyUp);
            this.txtSatisFiyatKDVHaric.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "";
            this.metroLabel14.AccessibleName = "Ekran_Urun_Birim";
            this.metroLabel14.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel14.FontSizeW = 18F;
            this.metroLabel14.Location = new System.Drawing.Point(347, 108);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(90, 32);
            this.metroLabel14.TabIndex = 2;
            this.metroLabel14.Text = "Birim : ";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBirim
            // 
            this.metroBirim.FormattingEnabled = true;
            this.metroBirim.ItemHeight = 23;
            this.metroBirim.Location = new System.Drawing.Point(443, 111);
            this.metroBirim.Name = "metroBirim";
            this.metroBirim.Size = new System.Drawing.Size(179, 29);
            this.metroBirim.TabIndex = 4;
            this.metroBirim.UseSelectable = true;
            this.metroBirim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "";
            this.metroLabel19.AccessibleName = "Ekran_Urun_KDV";
            this.metroLabel19.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel19.FontSizeW = 11f;
            this.metroLabel19.Location = new System.Drawing.Point(628, 108);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(90, 33);
            this.metroLabel19.TabIndex = 7;
            this.metroLabel19.Text = "KDV (Satış/Alış) : ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatisKDV
            // 
            this.metroSatisKDV.AccessibleDescription = "0";
            this.metroSatisKDV.CustomButton.Image = null;
            this.metroSatisKDV.CustomButton.Location = new System.Drawing.Point(36, 2);
            this.metroSatisKDV.CustomButton.Name = "";
            this.metroSatisKDV.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSatisKDV.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSatisKDV.CustomButton.TabIndex = 1;
            this.metroSatisKDV.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSatisKDV.CustomButton.UseSelectable = true;
            this.metroSatisKDV.CustomButton.Visible = false;
            this.metroSatisKDV.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSatisKDV.Lines = new string[] {
        "0"};
            this.metroSatisKDV.Location = new System.Drawing.Point(724, 111);
            this.metroSatisKDV.MaxLength = 32767;
            this.metroSatisKDV.Name = "metroSatisKDV";
            this.metroSatisKDV.PasswordChar = '\0';
            this.metroSatisKDV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSatisKDV.SelectedText = "";
            this.metroSatisKDV.SelectionLength = 0;
            this.metroSatisKDV.SelectionStart = 0;
            this.metroSatisKDV.ShortcutsEnabled = true;
            this.metroSatisKDV.Size = new System.Drawing.Size(64, 30);
            this.metroSatisKDV.TabIndex = 6;
            this.metroSatisKDV.Tag = "int";
            this.metroSatisKDV.Text = "0";
            this.metroSatisKDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroSatisKDV.UseSelectable = true;
            this.metroSatisKDV.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSatisKDV.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSatisKDV.TextChanged += new System.EventHandler(this.metroAlisKDV_TextChanged);
            this.metroSatisKDV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroSatisKDV.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // metroAlisKDV
            // 
            this.metroAlisKDV.AccessibleDescription = "0";
            this.metroAlisKDV.CustomButton.Image = null;
            this.metroAlisKDV.CustomButton.Location = new System.Drawing.Point(36, 2);
            this.metroAlisKDV.CustomButton.Name = "";
            this.metroAlisKDV.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlisKDV.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlisKDV.CustomButton.TabIndex = 1;
            this.metroAlisKDV.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlisKDV.CustomButton.UseSelectable = true;
            this.metroAlisKDV.CustomButton.Visible = false;
            this.metroAlisKDV.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlisKDV.Lines = new string[] {
        "0"};
            this.metroAlisKDV.Location = new System.Drawing.Point(794, 111);
            this.metroAlisKDV.MaxLength = 32767;
            this.metroAlisKDV.Name = "metroAlisKDV";
            this.metroAlisKDV.PasswordChar = '\0';
            this.metroAlisKDV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlisKDV.SelectedText = "";
            this.metroAlisKDV.SelectionLength = 0;
            this.metroAlisKDV.SelectionStart = 0;
            this.metroAlisKDV.ShortcutsEnabled = true;
            this.metroAlisKDV.Size = new System.Drawing.Size(64, 30);
            this.metroAlisKDV.TabIndex = 6;
            this.metroAlisKDV.Tag = "int";
            this.metroAlisKDV.Text = "0";
            this.metroAlisKDV.UseSelectable = true;
            this.metroAlisKDV.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAlisKDV.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlisKDV.TextChanged += new System.EventHandler(this.metroAlisKDV_TextChanged);
            this.metroAlisKDV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroAlisKDV.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AccessibleDescription = "";
            this.metroLabel16.AccessibleName = "Ekran_Urun_AlisKdvHaric";
            this.metroLabel16.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel16.FontSizeW = 18F;
            this.metroLabel16.Location = new System.Drawing.Point(3, 144);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(126, 33);
            this.metroLabel16.TabIndex = 2;
            this.metroLabel16.Text = "Alış Fiyatı : ";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlisFiyatiDahil
            // 
            this.metroAlisFiyatiDahil.CustomButton.Image = null;
            this.metroAlisFiyatiDahil.CustomButton.Location = new System.Drawing.Point(72, 2);
            this.metroAlisFiyatiDahil.CustomButton.Name = "";
            this.metroAlisFiyatiDahil.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlisFiyatiDahil.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlisFiyatiDahil.CustomButton.TabIndex = 1;
            this.metroAlisFiyatiDahil.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlisFiyatiDahil.CustomButton.UseSelectable = true;
            this.metroAlisFiyatiDahil.CustomButton.Visible = false;
            this.metroAlisFiyatiDahil.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlisFiyatiDahil.Lines = new string[] {
        "Dahil"};
            this.metroAlisFiyatiDahil.Location = new System.Drawing.Point(135, 147);
            this.metroAlisFiyatiDahil.MaxLength = 32767;
            this.metroAlisFiyatiDahil.Name = "metroAlisFiyatiDahil";
            this.metroAlisFiyatiDahil.PasswordChar = '\0';
            this.metroAlisFiyatiDahil.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlisFiyatiDahil.SelectedText = "";
            this.metroAlisFiyatiDahil.SelectionLength = 0;
            this.metroAlisFiyatiDahil.SelectionStart = 0;
            this.metroAlisFiyatiDahil.ShortcutsEnabled = true;
            this.metroAlisFiyatiDahil.Size = new System.Drawing.Size(100, 30);
            this.metroAlisFiyatiDahil.TabIndex = 5;
            this.metroAlisFiyatiDahil.Tag = "double";
            this.metroAlisFiyatiDahil.Text = "Dahil";
            this.metroAlisFiyatiDahil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroAlisFiyatiDahil.UseSelectable = true;
            this.metroAlisFiyatiDahil.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAlisFiyatiDahil.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlisFiyatiDahil.TextChanged += new System.EventHandler(this.metroAlisFiyatiDahil_TextChanged);
            this.metroAlisFiyatiDahil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroAlisFiyatiDahil.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // metroAlisFiyat
            // 
            this.metroAlisFiyat.CustomButton.Image = null;
            this.metroAlisFiyat.CustomButton.Location = new System.Drawing.Point(72, 2);
            this.metroAlisFiyat.CustomButton.Name = "";
            this.metroAlisFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlisFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlisFiyat.CustomButton.TabIndex = 1;
            this.metroAlisFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlisFiyat.CustomButton.UseSelectable = true;
            this.metroAlisFiyat.CustomButton.Visible = false;
            this.metroAlisFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlisFiyat.Lines = new string[] {
        "Hariç"};
            this.metroAlisFiyat.Location = new System.Drawing.Point(241, 147);
            this.metroAlisFiyat.MaxLength = 32767;
            this.metroAlisFiyat.Name = "metroAlisFiyat";
            this.metroAlisFiyat.PasswordChar = '\0';
            this.metroAlisFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlisFiyat.SelectedText = "";
            this.metroAlisFiyat.SelectionLength = 0;
            this.metroAlisFiyat.SelectionStart = 0;
            this.metroAlisFiyat.ShortcutsEnabled = true;
            this.metroAlisFiyat.Size = new System.Drawing.Size(100, 30);
            this.metroAlisFiyat.TabIndex = 5;
            this.metroAlisFiyat.Tag = "double";
            this.metroAlisFiyat.Text = "Hariç";
            this.metroAlisFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroAlisFiyat.UseSelectable = true;
            this.metroAlisFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAlisFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlisFiyat.TextChanged += new System.EventHandler(this.metroAlisFiyat_TextChanged);
            this.metroAlisFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.metroAlisFiyat.Leave += new System.EventHandler(this.ValueTEST);
            // 
            // metroLabel21
            // 
            this.metroLabel21.AccessibleDescription = "";
            this.metroLabel21.AccessibleName = "Ekran_Urun_Alan1";
            this.metroLabel21.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel21.FontSizeW = 18F;
            this.metroLabel21.Location = new System.Drawing.Point(347, 144);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(90, 34);
            this.metroLabel21.TabIndex = 12;
            this.metroLabel21.Text = "Alan1 : ";
            this.metroLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan1
            // 
            this.metroAlan1.CustomButton.Image = null;
            this.metroAlan1.CustomButton.Location = new System.Drawing.Point(149, 1);
            this.metroAlan1.CustomButton.Name = "";
            this.metroAlan1.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroAlan1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlan1.CustomButton.TabIndex = 1;
            this.metroAlan1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan1.CustomButton.UseSelectable = true;
            this.metroAlan1.CustomButton.Visible = false;
            this.metroAlan1.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlan1.Lines = new string[0];
            this.metroAlan1.Location = new System.Drawing.Point(443, 147);
            this.metroAlan1.MaxLength = 32767;
            this.metroAlan1.Name = "metroAlan1";
            this.metroAlan1.PasswordChar = '\0';
            this.metroAlan1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan1.SelectedText = "";
            this.metroAlan1.SelectionLength = 0;
            this.metroAlan1.SelectionStart = 0;
            this.metroAlan1.ShortcutsEnabled = true;
            this.metroAlan1.Size = new System.Drawing.Size(179, 31);
            this.metroAlan1.TabIndex = 7;
            this.metroAlan1.UseSelectable = true;
            this.metroAlan1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAlan1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "";
            this.metroLabel11.AccessibleName = "Ekran_Urun_Alan2";
            this.metroLabel11.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel11.FontSizeW = 18F;
            this.metroLabel11.Location = new System.Drawing.Point(628, 144);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(90, 34);
            this.metroLabel11.TabIndex = 23;
            this.metroLabel11.Text = "Alan2 : ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan2
            // 
            this.metroAlan2.CustomButton.Image = null;
            this.metroAlan2.CustomButton.Location = new System.Drawing.Point(104, 1);
            this.metroAlan2.CustomButton.Name = "";
            this.metroAlan2.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroAlan2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
