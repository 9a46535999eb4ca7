namespace Welroria.Modules.SettingsModule.UI
{
    partial class LocalSettingsUI
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalSettingsUI));
            this.grpProgramAyarlar = new System.Windows.Forms.GroupBox();
            this.grpVeritabaniAyarlar = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.metroSirketSil = new MetroFramework.Controls.MetroButton();
            this.metroSirketEkleButton = new MetroFramework.Controls.MetroButton();
            this.cmbDb = new System.Windows.Forms.ComboBox();
            this.txtApiURL = new System.Windows.Forms.TextBox();
            this.txtGuvenlikAnahtari = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBulutIpAdresi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOnlineSirketAdi = new System.Windows.Forms.TextBox();
            this.txtBaglantiYolu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSirketBilgiKaydet = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSirketler = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDil = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.metroMusteriEkraniAktif = new MetroFramework.Controls.MetroToggle();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.btnDaraUstLimit = new System.Windows.Forms.TextBox();
            this.txtGridFontSize = new System.Windows.Forms.TextBox();
            this.btnDaraKaydet = new System.Windows.Forms.Button();
            this.btnGridFontSizeSave = new System.Windows.Forms.Button();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroBeniHatirlaLoginEkran = new MetroFramework.Controls.MetroToggle();
            this.metroDurum = new MetroFramework.Controls.MetroToggle();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lstIslemler = new System.Windows.Forms.ListBox();
            this.grpYazarkasaAyarlar = new System.Windows.Forms.GroupBox();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroToogleOnline = new MetroFramework.Controls.MetroToggle();
            this.metroKaydet = new MetroFramework.Controls.MetroButton();
            this.metroSeriNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroHUGINIP = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.grpLisans = new System.Windows.Forms.GroupBox();
            this.metroDosyadanLisansOku = new MetroFramework.Controls.MetroButton();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroElTerminali = new MetroFramework.Controls.MetroToggle();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroToggleTouch = new MetroFramework.Controls.MetroToggle();
            this.metroButtonLisans = new MetroFramework.Controls.MetroButton();
            this.metroMakineKontrolKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroMakineKodu = new MetroFramework.Controls.MetroTextBox();
            this.grpEntegrasyonAyarlar = new System.Windows.Forms.GroupBox();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroButtonKaydetEntegrasyon = new MetroFramework.Controls.MetroButton();
            this.metroEntegrasyonBarkodSira = new MetroFramework.Controls.MetroTextBox();
            this.metroSatisFiyatSira = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonURL = new MetroFramework.Controls.MetroTextBox();
            this.metroEntegrasyonPerakendeCari = new MetroFramework.Controls.MetroTextBox();
            this.metroAlisFiyatSira = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txMesajlaşmaYetkiliTerminalKod = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnTerminalMesajlasmaKodlar = new System.Windows.Forms.Button();
            this.grpProgramAyarlar.SuspendLayout();
            this.grpVeritabaniAyarlar.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpYazarkasaAyarlar.SuspendLayout();
            this.metroTabControl1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.grpLisans.SuspendLayout();
            this.grpEntegrasyonAyarlar.SuspendLayout();
            this.metroTabControl2.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProgramAyarlar
            // 
            this.grpProgramAyarlar.AccessibleName = "Ayar_YerelAyarlar";
            this.grpProgramAyarlar.Controls.Add(this.grpVeritabaniAyarlar);
            this.grpProgramAyarlar.Controls.Add(this.lstIslemler);
            this.grpProgramAyarlar.Controls.Add(this.grpYazarkasaAyarlar);
            this.grpProgramAyarlar.Controls.Add(this.grpLisans);
            this.grpProgramAyarlar.Controls.Add(this.grpEntegrasyonAyarlar);
            this.grpProgramAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProgramAyarlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.grpProgramAyarlar.Location = new System.Drawing.Point(20, 60);
            this.grpProgramAyarlar.Name = "grpProgramAyarlar";
            this.grpProgramAyarlar.Size = new System.Drawing.Size(869, 454);
            this.grpProgramAyarlar.TabIndex = 1;
            this.grpProgramAyarlar.TabStop = false;
            this.grpProgramAyarlar.Text = "Yerel Ayarlar";
            // 
            // grpVeritabaniAyarlar
            // 
            this.grpVeritabaniAyarlar.AccessibleName = "Ayar_YerelAyarlar_VeritabaniAyarlari";
            this.grpVeritabaniAyarlar.Controls.Add(this.tabControl1);
            this.grpVeritabaniAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVeritabaniAyarlar.Location = new System.Drawing.Point(148, 22);
            this.grpVeritabaniAyarlar.Name = "grpVeritabaniAyarlar";
            this.grpVeritabaniAyarlar.Size = new System.Drawing.Size(718, 429);
            this.grpVeritabaniAyarlar.TabIndex = 1;
            this.grpVeritabaniAyarlar.TabStop = false;
            this.grpVeritabaniAyarlar.Visible = false;
            this.grpVeritabaniAyarlar.Enter += new System.EventHandler(this.grpVeritabaniAyarlar_Enter);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleName = "";
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(712, 404);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.AccessibleName = "Ayar_YerelAyarlar_SQL";
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.metroSirketSil);
            this.tabPage3.Controls.Add(this.metroSirketEkleButton);
            this.tabPage3.Controls.Add(this.cmbDb);
            this.tabPage3.Controls.Add(this.txtApiURL);
            this.tabPage3.Controls.Add(this.txtGuvenlikAnahtari);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.txtBulutIpAdresi);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtOnlineSirketAdi);
            this.tabPage3.Controls.Add(this.txtBaglantiYolu);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.btnSirketBilgiKaydet);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.cmbSirketler);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(704, 371);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "SQL";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // button1
            // 
            this.button1.AccessibleDescription = "NULL";
            this.button1.AccessibleName = "NULL";
            this.button1.Location = new System.Drawing.Point(7, 233);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(680, 45);
            this.button1.TabIndex = 43;
            this.button1.Text = "Sabit Ayar Dosyası Yarat";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // metroSirketSil
            // 
            this.metroSirketSil.AccessibleName = "Ekran_YerelAyarlar_Sil";
            this.metroSirketSil.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroSirketSil.FontSizeW = 0F;
            this.metroSirketSil.Location = new System.Drawing.Point(613, 33);
            this.metroSirketSil.Name = "metroSirketSil";
            this.metroSirketSil.Size = new System.Drawing.Size(81, 37);
            this.metroSirketSil.TabIndex = 6;
            this.metroSirketSil.TabStop = false;
            this.metroSirketSil.Text = "Sil";
            this.metroSirketSil.UseSelectable = true;
            this.metroSirketSil.Click += new System.EventHandler(this.metroSirketSil_Click);
            // 
            // metroSirketEkleButton
            // 
            this.metroSirketEkleButton.AccessibleName = "EKLE";
            this.metroSirketEkleButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroSirketEkleButton.FontSizeW = 0F;
            this.metroSirketEkleButton.Location = new System.Drawing.Point(500, 33);
            this.metroSirketEkleButton.Name = "metroSirketEkleButton";
            this.metroSirketEkleButton.Size = new System.Drawing.Size(107, 37);
            this.metroSirketEkleButton.TabIndex = 6;
            this.metroSirketEkleButton.TabStop = false;
            this.metroSirketEkleButton.Text = "Ekle";
            this.metroSirketEkleButton.UseSelectable = true;
            this.metroSirketEkleButton.Click += new System.EventHandler(this.btnSirketEkle_Click);
            // 
            // cmbDb
            // 
            this.cmbDb.FormattingEnabled = true;
            this.cmbDb.Items.AddRange(new object[] {
            "MySQL",
            "SQL",
            "SQL CE"});
            this.cmbDb.Location = new System.Drawing.Point(585, 94);
            this.cmbDb.Name = "cmbDb";
            this.cmbDb.Size = new System.Drawing.Size(102, 28);
            this.cmbDb.TabIndex = 5;
            this.cmbDb.SelectedIndexChanged += new System.EventHandler(this.cmbDb_SelectedIndexChanged);
            // 
            // txtApiURL
            // 
            this.txtApiURL.Location = new System.Drawing.Point(386, 152);
            this.txtApiURL.Name = "txtApiURL";
            this.txtApiURL.Size = new System.Drawing.Size(193, 26);
            this.txtApiURL.TabIndex = 4;
            // 
            // txtGuvenlikAnahtari
            // 
            this.txtGuvenlikAnahtari.Location = new System.Drawing.Point(238, 152);
            this.txtGuvenlikAnahtari.Name = "txtGuvenlikAnahtari";
            this.txtGuvenlikAnahtari.Size = new System.Drawing.Size(142, 26);
            this.txtGuvenlikAnahtari.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AccessibleDescription = "NULL";
            this.label8.AccessibleName = "";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(382, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "API Adresi : ";
            // 
            // txtBulutIpAdresi
            // 
            this.txtBulutIpAdresi.Location = new System.Drawing.Point(7, 152);
            this.txtBulutIpAdresi.Name = "txtBulutIpAdresi";
            this.txtBulutIpAdresi.Size = new System.Drawing.Size(225, 26);
            this.txtBulutIpAdresi.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "NULL";
            this.label3.AccessibleName = "";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(234, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Güvenlik Anahtarı : ";
            // 
            // txtOnlineSirketAdi
            // 
            this.txtOnlineSirketAdi.Location = new System.Drawing.Point(7, 201);
            this.txtOnlineSirketAdi.Name = "txtOnlineSirketAdi";
            this.txtOnlineSirketAdi.Size = new System.Drawing.Size(572, 26);
            this.txtOnlineSirketAdi.TabIndex = 4;
            // 
            // txtBaglantiYolu
            // 
            this.txtBaglantiYolu.Location = new System.Drawing.Point(7, 96);
            this.txtBaglantiYolu.Name = "txtBaglantiYolu";
            this.txtBaglantiYolu.Size = new System.Drawing.Size(572, 26);
            this.txtBaglantiYolu.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = "NULL";
            this.label4.AccessibleName = "NULL";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "Online Şirket Adı";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "NULL";
            this.label2.AccessibleName = "";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bulut Ip Adresi : ";
            // 
            // label6
            // 
            this.label6.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Bağlantı yolu : ";
            // 
            // btnSirketBilgiKaydet
            // 
            this.btnSirketBilgiKaydet.AccessibleName = "Kaydet";
            this.btnSirketBilgiKaydet.Location = new System.Drawing.Point(585, 152);
            this.btnSirketBilgiKaydet.Name = "btnSirketBilgiKaydet";
            this.btnSirketBilgiKaydet.Size = new System.Drawing.Size(102, 75);
            this.btnSirketBilgiKaydet.TabIndex = 2;
            this.btnSirketBilgiKaydet.Text = "EKLE";
            this.btnSirketBilgiKaydet.UseVisualStyleBackColor = true;
            this.btnSirketBilgiKaydet.Click += new System.EventHandler(this.btnSirketBilgiKaydet_Click);
            // 
            // label5
            // 
            this.label5.AccessibleName = "Ayar_YerelAyarlar_KayitliSirketler";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "Kayıtlı şirketler : ";
            // 
            // cmbSirketler
            // 
            this.cmbSirketler.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F);
            this.cmbSirketler.FormattingEnabled = true;
            this.cmbSirketler.Location = new System.Drawing.Point(7, 33);
            this.cmbSirketler.Name = "cmbSirketler";
            this.cmbSirketler.Size = new System.Drawing.Size(487, 37);
            this.cmbSirketler.TabIndex = 0;
            this.cmbSirketler.SelectedIndexChanged += new System.EventHandler(this.cmbSirketler_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleName = "Ayar_YerelAyarlar_Dil";
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cmbDil);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(704, 371);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dil";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AccessibleName = "Ayar_YerelAyarlar_Dil";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dil : ";
            // 
            // cmbDil
            // 
            this.cmbDil.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F);
            this.cmbDil.FormattingEnabled = true;
            this.cmbDil.Items.AddRange(new object[] {
            "TÜRKÇE",
            "FRANSIZCA",
            "İNGİLİZCE",
            "ALMANCA",
            "ARAPÇA (BETA)",
            "RUSÇA",
            "FİNLANDİYA (İNGİLİZCE)"});
            this.cmbDil.Location = new System.Drawing.Point(7, 32);
            this.cmbDil.Name = "cmbDil";
            this.cmbDil.Size = new System.Drawing.Size(694, 37);
            this.cmbDil.TabIndex = 2;
            this.cmbDil.SelectedIndexChanged += new System.EventHandler(this.cmbDil_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = "NULL";
            this.tabPage2.AccessibleName = "NULL";
            this.tabPage2.Controls.Add(this.txMesajlaşmaYetkiliTerminalKod);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.btnTerminalMesajlasmaKodlar);
            this.tabPage2.Controls.Add(this.metroMusteriEkraniAktif);
            this.tabPage2.Controls.Add(this.metroLabel17);
            this.tabPage2.Controls.Add(this.metroLabel15);
            this.tabPage2.Controls.Add(this.btnDaraUstLimit);
            this.tabPage2.Controls.Add(this.txtGridFontSize);
            this.tabPage2.Controls.Add(this.btnDaraKaydet);
            this.tabPage2.Controls.Add(this.btnGridFontSizeSave);
            this.tabPage2.Controls.Add(this.metroLabel14);
            this.tabPage2.Controls.Add(this.metroLabel16);
            this.tabPage2.Controls.Add(this.metroLabel13);
            this.tabPage2.Controls.Add(this.metroBeniHatirlaLoginEkran);
            this.tabPage2.Controls.Add(this.metroDurum);
            this.tabPage2.Controls.Add(this.textBox5);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btnKaydet);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(704, 371);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Ayarlar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // metroMusteriEkraniAktif
            // 
            this.metroMusteriEkraniAktif.DisplayStatus = false;
            this.metroMusteriEkraniAktif.Location = new System.Drawing.Point(305, 322);
            this.metroMusteriEkraniAktif.Name = "metroMusteriEkraniAktif";
            this.metroMusteriEkraniAktif.Size = new System.Drawing.Size(285, 36);
            this.metroMusteriEkraniAktif.TabIndex = 50;
            this.metroMusteriEkraniAktif.Text = "Off";
            this.metroMusteriEkraniAktif.UseSelectable = true;
            this.metroMusteriEkraniAktif.UseStyleColors = true;
            this.metroMusteriEkraniAktif.CheckedChanged += new System.EventHandler(this.metroMusteriEkraniAktif_CheckedChanged);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AccessibleDescription = "NULL";
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel17.FontSizeW = 18F;
            this.metroLabel17.Location = new System.Drawing.Point(14, 150);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(201, 36);
            this.metroLabel17.TabIndex = 49;
            this.metroLabel17.Text = "Terazi Dara Üst Limiti : ";
            this.metroLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "NULL";
            this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel15.FontSizeW = 18F;
            this.metroLabel15.Location = new System.Drawing.Point(14, 280);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(201, 36);
            this.metroLabel15.TabIndex = 49;
            this.metroLabel15.Text = "Tablo yazı font ölçüsü : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDaraUstLimit
            // 
            this.btnDaraUstLimit.Location = new System.Drawing.Point(305, 160);
            this.btnDaraUstLimit.Name = "btnDaraUstLimit";
            this.btnDaraUstLimit.Size = new System.Drawing.Size(285, 26);
            this.btnDaraUstLimit.TabIndex = 48;
            // 
            // txtGridFontSize
            // 
            this.txtGridFontSize.Location = new System.Drawing.Point(305, 290);
            this.txtGridFontSize.Name = "txtGridFontSize";
            this.txtGridFontSize.Size = new System.Drawing.Size(285, 26);
            this.txtGridFontSize.TabIndex = 48;
            // 
            // btnDaraKaydet
            // 
            this.btnDaraKaydet.AccessibleName = "Kaydet";
            this.btnDaraKaydet.Location = new System.Drawing.Point(596, 160);
            this.btnDaraKaydet.Name = "btnDaraKaydet";
            this.btnDaraKaydet.Size = new System.Drawing.Size(102, 26);
            this.btnDaraKaydet.TabIndex = 47;
            this.btnDaraKaydet.Text = "Kaydet";
            this.btnDaraKaydet.UseVisualStyleBackColor = true;
            this.btnDaraKaydet.Click += new System.EventHandler(this.btnDaraKaydet_Click);
            // 
            // btnGridFontSizeSave
            // 
            this.btnGridFontSizeSave.AccessibleName = "Kaydet";
            this.btnGridFontSizeSave.Location = new System.Drawing.Point(596, 290);
            this.btnGridFontSizeSave.Name = "btnGridFontSizeSave";
            this.btnGridFontSizeSave.Size = new System.Drawing.Size(102, 26);
            this.btnGridFontSizeSave.TabIndex = 47;
            this.btnGridFontSizeSave.Text = "Kaydet";
            this.btnGridFontSizeSave.UseVisualStyleBackColor = true;
            this.btnGridFontSizeSave.Click += new System.EventHandler(this.btnGridFontSizeSave_Click);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel14.FontSizeW = 18F;
            this.metroLabel14.Location = new System.Drawing.Point(14, 197);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(285, 36);
            this.metroLabel14.TabIndex = 45;
            this.metroLabel14.Text = "Beni hatırla giriş ekranında gelsin : ";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel16
            // 
            this.metroLabel16.AccessibleDescription = "NULL";
            this.metroLabel16.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel16.FontSizeW = 18F;
            this.metroLabel16.Location = new System.Drawing.Point(13, 322);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(202, 36);
            this.metroLabel16.TabIndex = 46;
            this.metroLabel16.Text = "Müşteri Ekranı Aktif : ";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "NULL";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel13.FontSizeW = 18F;
            this.metroLabel13.Location = new System.Drawing.Point(14, 239);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(116, 36);
            this.metroLabel13.TabIndex = 46;
            this.metroLabel13.Text = "Beni hatırla : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBeniHatirlaLoginEkran
            // 
            this.metroBeniHatirlaLoginEkran.DisplayStatus = false;
            this.metroBeniHatirlaLoginEkran.Location = new System.Drawing.Point(305, 197);
            this.metroBeniHatirlaLoginEkran.Name = "metroBeniHatirlaLoginEkran";
            this.metroBeniHatirlaLoginEkran.Size = new System.Drawing.Size(285, 36);
            this.metroBeniHatirlaLoginEkran.TabIndex = 43;
            this.metroBeniHatirlaLoginEkran.Text = "Off";
            this.metroBeniHatirlaLoginEkran.UseSelectable = true;
            this.metroBeniHatirlaLoginEkran.UseStyleColors = true;
            this.metroBeniHatirlaLoginEkran.CheckedChanged += new System.EventHandler(this.metroBeniHatirlaLoginEkran_CheckedChanged);
            // 
            // metroDurum
            // 
            this.metroDurum.DisplayStatus = false;
            this.metroDurum.Location = new System.Drawing.Point(305, 239);
            this.metroDurum.Name = "metroDurum";
            this.metroDurum.Size = new System.Drawing.Size(285, 36);
            this.metroDurum.TabIndex = 44;
            this.metroDurum.Text = "Off";
            this.metroDurum.UseSelectable = true;
            this.metroDurum.UseStyleColors = true;
            this.metroDurum.CheckedChanged += new System.EventHandler(this.metroDurum_CheckedChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(6, 35);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(572, 26);
            this.textBox5.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = "NULL";
            this.label7.AccessibleName = "";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 20);
            this.label7.TabIndex = 10;
            this.label7.Text = "Terazi Seri Port : ";
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleName = "Kaydet";
            this.btnKaydet.Location = new System.Drawing.Point(584, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(102, 38);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lstIslemler
            // 
            this.lstIslemler.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstIslemler.FormattingEnabled = true;
            this.lstIslemler.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lstIslemler.ItemHeight = 20;
            this.lstIslemler.Location = new System.Drawing.Point(3, 22);
            this.lstIslemler.Name = "lstIslemler";
            this.lstIslemler.Size = new System.Drawing.Size(145, 429);
            this.lstIslemler.TabIndex = 0;
            // 
            // grpYazarkasaAyarlar
            // 
            this.grpYazarkasaAyarlar.Controls.Add(this.metroTabControl1);
            this.grpYazarkasaAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpYazarkasaAyarlar.Location = new System.Drawing.Point(3, 22);
            this.grpYazarkasaAyarlar.Name = "grpYazarkasaAyarlar";
            this.grpYazarkasaAyarlar.Size = new System.Drawing.Size(863, 429);
            this.grpYazarkasaAyarlar.TabIndex = 3;
            this.grpYazarkasaAyarlar.TabStop = false;
            this.grpYazarkasaAyarlar.Text = "Yazarkasa Ayarlar";
            this.grpYazarkasaAyarlar.Visible = false;
            this.grpYazarkasaAyarlar.VisibleChanged += new System.EventHandler(this.grpYazarkasaAyarlar_VisibleChanged);
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(3, 22);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(857, 404);
            this.metroTabControl1.TabIndex = 0;
            this.metroTabControl1.UseSelectable = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.AccessibleDescription = "NULL";
            this.metroTabPage1.AccessibleName = "";
            this.metroTabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroTabPage1.Controls.Add(this.metroLabel10);
            this.metroTabPage1.Controls.Add(this.metroToogleOnline);
            this.metroTabPage1.Controls.Add(this.metroKaydet);
            this.metroTabPage1.Controls.Add(this.metroSeriNumarasi);
            this.metroTabPage1.Controls.Add(this.metroLabel2);
            this.metroTabPage1.Controls.Add(this.metroHUGINIP);
            this.metroTabPage1.Controls.Add(this.metroLabel1);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(849, 362);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Yazarkasa ayarları";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.AccessibleName = "";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel10.FontSizeW = 15F;
            this.metroLabel10.Location = new System.Drawing.Point(0, 72);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(110, 42);
            this.metroLabel10.TabIndex = 31;
            this.metroLabel10.Text = "Online : ";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToogleOnline
            // 
            this.metroToogleOnline.AccessibleName = "SaleProductAmountControl";
            this.metroToogleOnline.DisplayStatus = false;
            this.metroToogleOnline.Location = new System.Drawing.Point(116, 75);
            this.metroToogleOnline.Name = "metroToogleOnline";
            this.metroToogleOnline.Size = new System.Drawing.Size(578, 42);
            this.metroToogleOnline.TabIndex = 32;
            this.metroToogleOnline.Text = "Off";
            this.metroToogleOnline.UseSelectable = true;
            this.metroToogleOnline.UseStyleColors = true;
            // 
            // metroKaydet
            // 
            this.metroKaydet.AccessibleName = "Ekran_YazarkasaAyarlar_Kaydet";
            this.metroKaydet.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroKaydet.FontSizeW = 0F;
            this.metroKaydet.Location = new System.Drawing.Point(116, 123);
            this.metroKaydet.Name = "metroKaydet";
            this.metroKaydet.Size = new System.Drawing.Size(578, 35);
            this.metroKaydet.TabIndex = 4;
            this.metroKaydet.TabStop = false;
            this.metroKaydet.Text = "Kaydet";
            this.metroKaydet.UseSelectable = true;
            this.metroKaydet.Click += new System.EventHandler(this.metroKaydet_Click);
            // 
            // metroSeriNumarasi
            // 
            this.metroSeriNumarasi.CustomButton.Image = null;
            this.metroSeriNumarasi.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroSeriNumarasi.CustomButton.Name = "";
            this.metroSeriNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSeriNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSeriNumarasi.CustomButton.TabIndex = 1;
            this.metroSeriNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSeriNumarasi.CustomButton.UseSelectable = true;
            this.metroSeriNumarasi.CustomButton.Visible = false;
            this.metroSeriNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSeriNumarasi.Lines = new string[0];
            this.metroSeriNumarasi.Location = new System.Drawing.Point(116, 39);
            this.metroSeriNumarasi.MaxLength = 32767;
            this.metroSeriNumarasi.Name = "metroSeriNumarasi";
            this.metroSeriNumarasi.PasswordChar = '\0';
            this.metroSeriNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSeriNumarasi.SelectedText = "";
            this.metroSeriNumarasi.SelectionLength = 0;
            this.metroSeriNumarasi.SelectionStart = 0;
            this.metroSeriNumarasi.ShortcutsEnabled = true;
            this.metroSeriNumarasi.Size = new System.Drawing.Size(578, 30);
            this.metroSeriNumarasi.TabIndex = 3;
            this.metroSeriNumarasi.UseSelectable = true;
            this.metroSeriNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSeriNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 15F;
            this.metroLabel2.Location = new System.Drawing.Point(0, 40);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(110, 29);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Seri numarası : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroHUGINIP
            // 
            this.metroHUGINIP.CustomButton.Image = null;
            this.metroHUGINIP.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroHUGINIP.CustomButton.Name = "";
            this.metroHUGINIP.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHUGINIP.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroHUGINIP.CustomButton.TabIndex = 1;
            this.metroHUGINIP.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHUGINIP.CustomButton.UseSelectable = true;
            this.metroHUGINIP.CustomButton.Visible = false;
            this.metroHUGINIP.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroHUGINIP.Lines = new string[0];
            this.metroHUGINIP.Location = new System.Drawing.Point(116, 3);
            this.metroHUGINIP.MaxLength = 32767;
            this.metroHUGINIP.Name = "metroHUGINIP";
            this.metroHUGINIP.PasswordChar = '\0';
            this.metroHUGINIP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHUGINIP.SelectedText = "";
            this.metroHUGINIP.SelectionLength = 0;
            this.metroHUGINIP.SelectionStart = 0;
            this.metroHUGINIP.ShortcutsEnabled = true;
            this.metroHUGINIP.Size = new System.Drawing.Size(578, 30);
            this.metroHUGINIP.TabIndex = 3;
            this.metroHUGINIP.UseSelectable = true;
            this.metroHUGINIP.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroHUGINIP.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 15F;
            this.metroLabel1.Location = new System.Drawing.Point(0, 4);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(128, 29);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Bağlantı adresi : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpLisans
            // 
            this.grpLisans.Controls.Add(this.metroDosyadanLisansOku);
            this.grpLisans.Controls.Add(this.metroLabel12);
            this.grpLisans.Controls.Add(this.metroElTerminali);
            this.grpLisans.Controls.Add(this.metroLabel3);
            this.grpLisans.Controls.Add(this.metroToggleTouch);
            this.grpLisans.Controls.Add(this.metroButtonLisans);
            this.grpLisans.Controls.Add(this.metroMakineKontrolKodu);
            this.grpLisans.Controls.Add(this.metroMakineKodu);
            this.grpLisans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLisans.Location = new System.Drawing.Point(3, 22);
            this.grpLisans.Name = "grpLisans";
            this.grpLisans.Size = new System.Drawing.Size(863, 429);
            this.grpLisans.TabIndex = 2;
            this.grpLisans.TabStop = false;
            this.grpLisans.Text = "Lisans Ayarları";
            this.grpLisans.Visible = false;
            // 
            // metroDosyadanLisansOku
            // 
            this.metroDosyadanLisansOku.AccessibleDescription = "NULL";
            this.metroDosyadanLisansOku.AccessibleName = "Ayar_YerelAyarlar_Onay";
            this.metroDosyadanLisansOku.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroDosyadanLisansOku.FontSizeW = 0F;
            this.metroDosyadanLisansOku.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.metroDosyadanLisansOku.Location = new System.Drawing.Point(11, 183);
            this.metroDosyadanLisansOku.Name = "metroDosyadanLisansOku";
            this.metroDosyadanLisansOku.Size = new System.Drawing.Size(696, 32);
            this.metroDosyadanLisansOku.TabIndex = 10;
            this.metroDosyadanLisansOku.TabStop = false;
            this.metroDosyadanLisansOku.Text = "Dosya'dan lisans oku";
            this.metroDosyadanLisansOku.UseSelectable = true;
            this.metroDosyadanLisansOku.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.AccessibleName = "Ekran_YerelAyarlar_Dokunmatik";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel12.FontSizeW = 15F;
            this.metroLabel12.Location = new System.Drawing.Point(12, 107);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(142, 29);
            this.metroLabel12.TabIndex = 8;
            this.metroLabel12.Text = "El Terminali : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroElTerminali
            // 
            this.metroElTerminali.Location = new System.Drawing.Point(126, 109);
            this.metroElTerminali.Name = "metroElTerminali";
            this.metroElTerminali.Size = new System.Drawing.Size(582, 27);
            this.metroElTerminali.TabIndex = 9;
            this.metroElTerminali.Text = "Off";
            this.metroElTerminali.UseSelectable = true;
            this.metroElTerminali.CheckedChanged += new System.EventHandler(this.metroElTerminali_CheckedChanged);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleName = "Ekran_YerelAyarlar_Dokunmatik";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel3.FontSizeW = 15F;
            this.metroLabel3.Location = new System.Drawing.Point(12, 74);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(142, 29);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Dokunmatik Ekran : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToggleTouch
            // 
            this.metroToggleTouch.Location = new System.Drawing.Point(126, 76);
            this.metroToggleTouch.Name = "metroToggleTouch";
            this.metroToggleTouch.Size = new System.Drawing.Size(582, 27);
            this.metroToggleTouch.TabIndex = 7;
            this.metroToggleTouch.Text = "Off";
            this.metroToggleTouch.UseSelectable = true;
            this.metroToggleTouch.CheckedChanged += new System.EventHandler(this.metroToggleTouch_VisibleChanged);
            // 
            // metroButtonLisans
            // 
            this.metroButtonLisans.AccessibleDescription = "NULL";
            this.metroButtonLisans.AccessibleName = "Ayar_YerelAyarlar_Onay";
            this.metroButtonLisans.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonLisans.FontSizeW = 0F;
            this.metroButtonLisans.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.metroButtonLisans.Location = new System.Drawing.Point(11, 145);
            this.metroButtonLisans.Name = "metroButtonLisans";
            this.metroButtonLisans.Size = new System.Drawing.Size(696, 32);
            this.metroButtonLisans.TabIndex = 2;
            this.metroButtonLisans.TabStop = false;
            this.metroButtonLisans.Text = "Lisans Al";
            this.metroButtonLisans.UseSelectable = true;
            this.metroButtonLisans.Click += new System.EventHandler(this.metroButtonLisans_Click);
            // 
            // metroMakineKontrolKodu
            // 
            this.metroMakineKontrolKodu.CustomButton.Image = null;
            this.metroMakineKontrolKodu.CustomButton.Location = new System.Drawing.Point(51, 2);
            this.metroMakineKontrolKodu.CustomButton.Name = "";
            this.metroMakineKontrolKodu.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.metroMakineKontrolKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMakineKontrolKodu.CustomButton.TabIndex = 1;
            this.metroMakineKontrolKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMakineKontrolKodu.CustomButton.UseSelectable = true;
            this.metroMakineKontrolKodu.CustomButton.Visible = false;
            this.metroMakineKontrolKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMakineKontrolKodu.Lines = new string[] {
        "123690"};
            this.metroMakineKontrolKodu.Location = new System.Drawing.Point(626, 33);
            this.metroMakineKontrolKodu.MaxLength = 32767;
            this.metroMakineKontrolKodu.Name = "metroMakineKontrolKodu";
            this.metroMakineKontrolKodu.PasswordChar = '\0';
            this.metroMakineKontrolKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMakineKontrolKodu.SelectedText = "";
            this.metroMakineKontrolKodu.SelectionLength = 0;
            this.metroMakineKontrolKodu.SelectionStart = 0;
            this.metroMakineKontrolKodu.ShortcutsEnabled = true;
            this.metroMakineKontrolKodu.Size = new System.Drawing.Size(81, 32);
            this.metroMakineKontrolKodu.TabIndex = 1;
            this.metroMakineKontrolKodu.Text = "123690";
            this.metroMakineKontrolKodu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroMakineKontrolKodu.UseSelectable = true;
            this.metroMakineKontrolKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroMakineKontrolKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroMakineKodu
            // 
            this.metroMakineKodu.CustomButton.Image = null;
            this.metroMakineKodu.CustomButton.Location = new System.Drawing.Point(578, 2);
            this.metroMakineKodu.CustomButton.Name = "";
            this.metroMakineKodu.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.metroMakineKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMakineKodu.CustomButton.TabIndex = 1;
            this.metroMakineKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMakineKodu.CustomButton.UseSelectable = true;
            this.metroMakineKodu.CustomButton.Visible = false;
            this.metroMakineKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMakineKodu.Lines = new string[] {
        "15858-859685"};
            this.metroMakineKodu.Location = new System.Drawing.Point(12, 33);
            this.metroMakineKodu.MaxLength = 32767;
            this.metroMakineKodu.Name = "metroMakineKodu";
            this.metroMakineKodu.PasswordChar = '\0';
            this.metroMakineKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMakineKodu.SelectedText = "";
            this.metroMakineKodu.SelectionLength = 0;
            this.metroMakineKodu.SelectionStart = 0;
            this.metroMakineKodu.ShortcutsEnabled = true;
            this.metroMakineKodu.Size = new System.Drawing.Size(608, 32);
            this.metroMakineKodu.TabIndex = 1;
            this.metroMakineKodu.Text = "15858-859685";
            this.metroMakineKodu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroMakineKodu.UseSelectable = true;
            this.metroMakineKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroMakineKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // grpEntegrasyonAyarlar
            // 
            this.grpEntegrasyonAyarlar.AccessibleName = "";
            this.grpEntegrasyonAyarlar.Controls.Add(this.metroTabControl2);
            this.grpEntegrasyonAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEntegrasyonAyarlar.Location = new System.Drawing.Point(3, 22);
            this.grpEntegrasyonAyarlar.Name = "grpEntegrasyonAyarlar";
            this.grpEntegrasyonAyarlar.Size = new System.Drawing.Size(863, 429);
            this.grpEntegrasyonAyarlar.TabIndex = 4;
            this.grpEntegrasyonAyarlar.TabStop = false;
            this.grpEntegrasyonAyarlar.Text = "Entegrasyon Ayarlar";
            this.grpEntegrasyonAyarlar.Visible = false;
            this.grpEntegrasyonAyarlar.VisibleChanged += new System.EventHandler(this.grpEntegrasyonAyarlar_VisibleChanged);
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.Controls.Add(this.metroTabPage2);
            this.metroTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl2.Location = new System.Drawing.Point(3, 22);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(857, 404);
            this.metroTabControl2.TabIndex = 1;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.AccessibleDescription = "NULL";
            this.metroTabPage2.AccessibleName = "";
            this.metroTabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroTabPage2.Controls.Add(this.metroButtonKaydetEntegrasyon);
            this.metroTabPage2.Controls.Add(this.metroEntegrasyonBarkodSira);
            this.metroTabPage2.Controls.Add(this.metroSatisFiyatSira);
            this.metroTabPage2.Controls.Add(this.metroLabel9);
            this.metroTabPage2.Controls.Add(this.metroEntegrasyonURL);
            this.metroTabPage2.Controls.Add(this.metroEntegrasyonPerakendeCari);
            this.metroTabPage2.Controls.Add(this.metroAlisFiyatSira);
            this.metroTabPage2.Controls.Add(this.metroLabel11);
            this.metroTabPage2.Controls.Add(this.metroLabel7);
            this.metroTabPage2.Controls.Add(this.metroLabel8);
            this.metroTabPage2.Controls.Add(this.metroEntegrasyonSifre);
            this.metroTabPage2.Controls.Add(this.metroLabel6);
            this.metroTabPage2.Controls.Add(this.metroLabel4);
            this.metroTabPage2.Controls.Add(this.metroEntegrasyonKullaniciAdi);
            this.metroTabPage2.Controls.Add(this.metroLabel5);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(849, 362);
            this.metroTabPage2.TabIndex = 0;
            this.metroTabPage2.Text = "Netsis";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            // 
            // metroButtonKaydetEntegrasyon
            // 
            this.metroButtonKaydetEntegrasyon.AccessibleName = "Ekran_YazarkasaAyarlar_Kaydet";
            this.metroButtonKaydetEntegrasyon.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonKaydetEntegrasyon.FontSizeW = 0F;
            this.metroButtonKaydetEntegrasyon.Location = new System.Drawing.Point(116, 183);
            this.metroButtonKaydetEntegrasyon.Name = "metroButtonKaydetEntegrasyon";
            this.metroButtonKaydetEntegrasyon.Size = new System.Drawing.Size(578, 35);
            this.metroButtonKaydetEntegrasyon.TabIndex = 4;
            this.metroButtonKaydetEntegrasyon.TabStop = false;
            this.metroButtonKaydetEntegrasyon.Text = "Kaydet";
            this.metroButtonKaydetEntegrasyon.UseSelectable = true;
            this.metroButtonKaydetEntegrasyon.Click += new System.EventHandler(this.metroButtonKaydetEntegrasyon_Click);
            // 
            // metroEntegrasyonBarkodSira
            // 
            this.metroEntegrasyonBarkodSira.CustomButton.Image = null;
            this.metroEntegrasyonBarkodSira.CustomButton.Location = new System.Drawing.Point(59, 2);
            this.metroEntegrasyonBarkodSira.CustomButton.Name = "";
            this.metroEntegrasyonBarkodSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonBarkodSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonBarkodSira.CustomButton.TabIndex = 1;
            this.metroEntegrasyonBarkodSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonBarkodSira.CustomButton.UseSelectable = true;
            this.metroEntegrasyonBarkodSira.CustomButton.Visible = false;
            this.metroEntegrasyonBarkodSira.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonBarkodSira.Lines = new string[0];
            this.metroEntegrasyonBarkodSira.Location = new System.Drawing.Point(607, 74);
            this.metroEntegrasyonBarkodSira.MaxLength = 2;
            this.metroEntegrasyonBarkodSira.Name = "metroEntegrasyonBarkodSira";
            this.metroEntegrasyonBarkodSira.PasswordChar = '\0';
            this.metroEntegrasyonBarkodSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonBarkodSira.SelectedText = "";
            this.metroEntegrasyonBarkodSira.SelectionLength = 0;
            this.metroEntegrasyonBarkodSira.SelectionStart = 0;
            this.metroEntegrasyonBarkodSira.ShortcutsEnabled = true;
            this.metroEntegrasyonBarkodSira.Size = new System.Drawing.Size(87, 30);
            this.metroEntegrasyonBarkodSira.TabIndex = 4;
            this.metroEntegrasyonBarkodSira.UseSelectable = true;
            this.metroEntegrasyonBarkodSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonBarkodSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroSatisFiyatSira
            // 
            this.metroSatisFiyatSira.CustomButton.Image = null;
            this.metroSatisFiyatSira.CustomButton.Location = new System.Drawing.Point(106, 2);
            this.metroSatisFiyatSira.CustomButton.Name = "";
            this.metroSatisFiyatSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSatisFiyatSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSatisFiyatSira.CustomButton.TabIndex = 1;
            this.metroSatisFiyatSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSatisFiyatSira.CustomButton.UseSelectable = true;
            this.metroSatisFiyatSira.CustomButton.Visible = false;
            this.metroSatisFiyatSira.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSatisFiyatSira.Lines = new string[0];
            this.metroSatisFiyatSira.Location = new System.Drawing.Point(355, 75);
            this.metroSatisFiyatSira.MaxLength = 2;
            this.metroSatisFiyatSira.Name = "metroSatisFiyatSira";
            this.metroSatisFiyatSira.PasswordChar = '\0';
            this.metroSatisFiyatSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSatisFiyatSira.SelectedText = "";
            this.metroSatisFiyatSira.SelectionLength = 0;
            this.metroSatisFiyatSira.SelectionStart = 0;
            this.metroSatisFiyatSira.ShortcutsEnabled = true;
            this.metroSatisFiyatSira.Size = new System.Drawing.Size(134, 30);
            this.metroSatisFiyatSira.TabIndex = 3;
            this.metroSatisFiyatSira.UseSelectable = true;
            this.metroSatisFiyatSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSatisFiyatSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel9.FontSizeW = 15F;
            this.metroLabel9.Location = new System.Drawing.Point(495, 74);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(117, 29);
            this.metroLabel9.TabIndex = 2;
            this.metroLabel9.Text = "Barkod Sıra : ";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrasyonURL
            // 
            this.metroEntegrasyonURL.CustomButton.Image = null;
            this.metroEntegrasyonURL.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroEntegrasyonURL.CustomButton.Name = "";
            this.metroEntegrasyonURL.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonURL.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonURL.CustomButton.TabIndex = 1;
            this.metroEntegrasyonURL.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonURL.CustomButton.UseSelectable = true;
            this.metroEntegrasyonURL.CustomButton.Visible = false;
            this.metroEntegrasyonURL.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonURL.Lines = new string[0];
            this.metroEntegrasyonURL.Location = new System.Drawing.Point(116, 147);
            this.metroEntegrasyonURL.MaxLength = 32767;
            this.metroEntegrasyonURL.Name = "metroEntegrasyonURL";
            this.metroEntegrasyonURL.PasswordChar = '\0';
            this.metroEntegrasyonURL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonURL.SelectedText = "";
            this.metroEntegrasyonURL.SelectionLength = 0;
            this.metroEntegrasyonURL.SelectionStart = 0;
            this.metroEntegrasyonURL.ShortcutsEnabled = true;
            this.metroEntegrasyonURL.Size = new System.Drawing.Size(578, 30);
            this.metroEntegrasyonURL.TabIndex = 7;
            this.metroEntegrasyonURL.UseSelectable = true;
            this.metroEntegrasyonURL.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonURL.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroEntegrasyonPerakendeCari
            // 
            this.metroEntegrasyonPerakendeCari.CustomButton.Image = null;
            this.metroEntegrasyonPerakendeCari.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroEntegrasyonPerakendeCari.CustomButton.Name = "";
            this.metroEntegrasyonPerakendeCari.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonPerakendeCari.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonPerakendeCari.CustomButton.TabIndex = 1;
            this.metroEntegrasyonPerakendeCari.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonPerakendeCari.CustomButton.UseSelectable = true;
            this.metroEntegrasyonPerakendeCari.CustomButton.Visible = false;
            this.metroEntegrasyonPerakendeCari.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonPerakendeCari.Lines = new string[0];
            this.metroEntegrasyonPerakendeCari.Location = new System.Drawing.Point(116, 111);
            this.metroEntegrasyonPerakendeCari.MaxLength = 32767;
            this.metroEntegrasyonPerakendeCari.Name = "metroEntegrasyonPerakendeCari";
            this.metroEntegrasyonPerakendeCari.PasswordChar = '\0';
            this.metroEntegrasyonPerakendeCari.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonPerakendeCari.SelectedText = "";
            this.metroEntegrasyonPerakendeCari.SelectionLength = 0;
            this.metroEntegrasyonPerakendeCari.SelectionStart = 0;
            this.metroEntegrasyonPerakendeCari.ShortcutsEnabled = true;
            this.metroEntegrasyonPerakendeCari.Size = new System.Drawing.Size(578, 30);
            this.metroEntegrasyonPerakendeCari.TabIndex = 5;
            this.metroEntegrasyonPerakendeCari.UseSelectable = true;
            this.metroEntegrasyonPerakendeCari.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonPerakendeCari.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroAlisFiyatSira
            // 
            this.metroAlisFiyatSira.CustomButton.Image = null;
            this.metroAlisFiyatSira.CustomButton.Location = new System.Drawing.Point(93, 2);
            this.metroAlisFiyatSira.CustomButton.Name = "";
            this.metroAlisFiyatSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlisFiyatSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlisFiyatSira.CustomButton.TabIndex = 1;
            this.metroAlisFiyatSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlisFiyatSira.CustomButton.UseSelectable = true;
            this.metroAlisFiyatSira.CustomButton.Visible = false;
            this.metroAlisFiyatSira.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlisFiyatSira.Lines = new string[0];
            this.metroAlisFiyatSira.Location = new System.Drawing.Point(116, 75);
            this.metroAlisFiyatSira.MaxLength = 2;
            this.metroAlisFiyatSira.Name = "metroAlisFiyatSira";
            this.metroAlisFiyatSira.PasswordChar = '\0';
            this.metroAlisFiyatSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlisFiyatSira.SelectedText = "";
            this.metroAlisFiyatSira.SelectionLength = 0;
            this.metroAlisFiyatSira.SelectionStart = 0;
            this.metroAlisFiyatSira.ShortcutsEnabled = true;
            this.metroAlisFiyatSira.Size = new System.Drawing.Size(121, 30);
            this.metroAlisFiyatSira.TabIndex = 2;
            this.metroAlisFiyatSira.UseSelectable = true;
            this.metroAlisFiyatSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAlisFiyatSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "NULL";
            this.metroLabel11.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel11.FontSizeW = 15F;
            this.metroLabel11.Location = new System.Drawing.Point(-1, 148);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(117, 29);
            this.metroLabel11.TabIndex = 2;
            this.metroLabel11.Text = "Servis Yol : ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel7.FontSizeW = 15F;
            this.metroLabel7.Location = new System.Drawing.Point(243, 75);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(117, 29);
            this.metroLabel7.TabIndex = 2;
            this.metroLabel7.Text = "Satış fiyatı sıra : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(-1, 112);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(117, 29);
            this.metroLabel8.TabIndex = 2;
            this.metroLabel8.Text = "Perakende Cari Kod : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrasyonSifre
            // 
            this.metroEntegrasyonSifre.CustomButton.Image = null;
            this.metroEntegrasyonSifre.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroEntegrasyonSifre.CustomButton.Name = "";
            this.metroEntegrasyonSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonSifre.CustomButton.TabIndex = 1;
            this.metroEntegrasyonSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonSifre.CustomButton.UseSelectable = true;
            this.metroEntegrasyonSifre.CustomButton.Visible = false;
            this.metroEntegrasyonSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonSifre.Lines = new string[0];
            this.metroEntegrasyonSifre.Location = new System.Drawing.Point(116, 39);
            this.metroEntegrasyonSifre.MaxLength = 32767;
            this.metroEntegrasyonSifre.Name = "metroEntegrasyonSifre";
            this.metroEntegrasyonSifre.PasswordChar = '*';
            this.metroEntegrasyonSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonSifre.SelectedText = "";
            this.metroEntegrasyonSifre.SelectionLength = 0;
            this.metroEntegrasyonSifre.SelectionStart = 0;
            this.metroEntegrasyonSifre.ShortcutsEnabled = true;
            this.metroEntegrasyonSifre.Size = new System.Drawing.Size(578, 30);
            this.metroEntegrasyonSifre.TabIndex = 1;
            this.metroEntegrasyonSifre.UseSelectable = true;
            this.metroEntegrasyonSifre.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel6.FontSizeW = 15F;
            this.metroLabel6.Location = new System.Drawing.Point(-1, 76);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(117, 29);
            this.metroLabel6.TabIndex = 2;
            this.metroLabel6.Text = "Alış Fiyatı Sıra : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.AccessibleName = "Ekran_YazarkasaAyarlar_SeriNumarasi";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel4.FontSizeW = 15F;
            this.metroLabel4.Location = new System.Drawing.Point(0, 40);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(110, 29);
            this.metroLabel4.TabIndex = 2;
            this.metroLabel4.Text = "Şifre : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrasyonKullaniciAdi
            // 
            this.metroEntegrasyonKullaniciAdi.CustomButton.Image = null;
            this.metroEntegrasyonKullaniciAdi.CustomButton.Location = new System.Drawing.Point(550, 2);
            this.metroEntegrasyonKullaniciAdi.CustomButton.Name = "";
            this.metroEntegrasyonKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroEntegrasyonKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroEntegrasyonKullaniciAdi.CustomButton.Visible = false;
            this.metroEntegrasyonKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonKullaniciAdi.Lines = new string[0];
            this.metroEntegrasyonKullaniciAdi.Location = new System.Drawing.Point(116, 3);
            this.metroEntegrasyonKullaniciAdi.MaxLength = 32767;
            this.metroEntegrasyonKullaniciAdi.Name = "metroEntegrasyonKullaniciAdi";
            this.metroEntegrasyonKullaniciAdi.PasswordChar = '\0';
            this.metroEntegrasyonKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonKullaniciAdi.SelectedText = "";
            this.metroEntegrasyonKullaniciAdi.SelectionLength = 0;
            this.metroEntegrasyonKullaniciAdi.SelectionStart = 0;
            this.metroEntegrasyonKullaniciAdi.ShortcutsEnabled = true;
            this.metroEntegrasyonKullaniciAdi.Size = new System.Drawing.Size(578, 30);
            this.metroEntegrasyonKullaniciAdi.TabIndex = 0;
            this.metroEntegrasyonKullaniciAdi.UseSelectable = true;
            this.metroEntegrasyonKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.AccessibleName = "Ekran_YazarkasaAyarlar_IpAdress";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel5.FontSizeW = 15F;
            this.metroLabel5.Location = new System.Drawing.Point(0, 4);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(110, 29);
            this.metroLabel5.TabIndex = 2;
            this.metroLabel5.Text = "Kullanıcı Adı : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txMesajlaşmaYetkiliTerminalKod
            // 
            this.txMesajlaşmaYetkiliTerminalKod.Location = new System.Drawing.Point(6, 88);
            this.txMesajlaşmaYetkiliTerminalKod.Name = "txMesajlaşmaYetkiliTerminalKod";
            this.txMesajlaşmaYetkiliTerminalKod.Size = new System.Drawing.Size(572, 26);
            this.txMesajlaşmaYetkiliTerminalKod.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AccessibleDescription = "NULL";
            this.label9.AccessibleName = "";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(267, 20);
            this.label9.TabIndex = 52;
            this.label9.Text = "Mesajlaşma Yetkili Terminal Kodları : ";
            // 
            // btnTerminalMesajlasmaKodlar
            // 
            this.btnTerminalMesajlasmaKodlar.AccessibleName = "Kaydet";
            this.btnTerminalMesajlasmaKodlar.Location = new System.Drawing.Point(584, 79);
            this.btnTerminalMesajlasmaKodlar.Name = "btnTerminalMesajlasmaKodlar";
            this.btnTerminalMesajlasmaKodlar.Size = new System.Drawing.Size(102, 38);
            this.btnTerminalMesajlasmaKodlar.TabIndex = 51;
            this.btnTerminalMesajlasmaKodlar.Text = "Kaydet";
            this.btnTerminalMesajlasmaKodlar.UseVisualStyleBackColor = true;
            this.btnTerminalMesajlasmaKodlar.Click += new System.EventHandler(this.btnTerminalMesajlasmaKodlar_Click);
            // 
            // LocalSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 534);
            this.Controls.Add(this.grpProgramAyarlar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LocalSettingsUI";
            this.Text = "Yerel Ayarlar";
            this.grpProgramAyarlar.ResumeLayout(false);
            this.grpVeritabaniAyarlar.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpYazarkasaAyarlar.ResumeLayout(false);
            this.metroTabControl1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.grpLisans.ResumeLayout(false);
            this.grpEntegrasyonAyarlar.ResumeLayout(false);
            this.metroTabControl2.ResumeLayout(false);
            this.metroTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpProgramAyarlar;
        private System.Windows.Forms.ListBox lstIslemler;
        private System.Windows.Forms.GroupBox grpVeritabaniAyarlar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSirketler;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtBaglantiYolu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSirketBilgiKaydet;
        private System.Windows.Forms.ComboBox cmbDb;
        private System.Windows.Forms.GroupBox grpLisans;
        private MetroFramework.Controls.MetroTextBox metroMakineKodu;
        private System.Windows.Forms.GroupBox grpYazarkasaAyarlar;
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroTextBox metroHUGINIP;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroSeriNumarasi;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton metroKaydet;
        private MetroFramework.Controls.MetroToggle metroToggleTouch;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton metroSirketSil;
        private MetroFramework.Controls.MetroButton metroSirketEkleButton;
        private System.Windows.Forms.GroupBox grpEntegrasyonAyarlar;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroButton metroButtonKaydetEntegrasyon;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonSifre;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonBarkodSira;
        private MetroFramework.Controls.MetroTextBox metroSatisFiyatSira;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonURL;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonPerakendeCari;
        private MetroFramework.Controls.MetroTextBox metroAlisFiyatSira;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroMakineKontrolKodu;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroToggle metroToogleOnline;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroToggle metroElTerminali;
        private MetroFramework.Controls.MetroButton metroButtonLisans;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDil;
        private MetroFramework.Controls.MetroButton metroDosyadanLisansOku;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnKaydet;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroToggle metroBeniHatirlaLoginEkran;
        private MetroFramework.Controls.MetroToggle metroDurum;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private System.Windows.Forms.TextBox txtGridFontSize;
        private System.Windows.Forms.Button btnGridFontSizeSave;
        private MetroFramework.Controls.MetroToggle metroMusteriEkraniAktif;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private System.Windows.Forms.TextBox txtGuvenlikAnahtari;
        private System.Windows.Forms.TextBox txtBulutIpAdresi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOnlineSirketAdi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtApiURL;
        private System.Windows.Forms.Label label8;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private System.Windows.Forms.TextBox btnDaraUstLimit;
        private System.Windows.Forms.Button btnDaraKaydet;
        private System.Windows.Forms.TextBox txMesajlaşmaYetkiliTerminalKod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnTerminalMesajlasmaKodlar;
    }
}
