namespace Welroria.Modules.UserModule
{
    partial class UserNew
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserNew));
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroCariKullaniciTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroAd = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroSoyad = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroTelefon = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroDepo = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroRoller = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroKasa = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroAdres = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroEKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroSorumlulukKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroDetay = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroVarsayilanEvrak = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroSube = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroPlasiyer = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroCari = new MetroFramework.Controls.MetroTextBox();
            this.btnCsriSec = new MetroFramework.Controls.MetroButton();
            this.metroKullaniciYetkilendir = new MetroFramework.Controls.MetroTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroGrid1 = new MetroFramework.Controls.MetroGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.permissionUC1 = new UserPermissionUC();
            this.userPermissionUC1 = new UserPermissionUC();
            this.userPermissionUC2 = new UserPermissionUC();
            this.userPermissionUC3 = new UserPermissionUC();
            this.userPermissionUC4 = new UserPermissionUC();
            this.userPermissionUC5 = new UserPermissionUC();
            this.userPermissionUC6 = new UserPermissionUC();
            this.userPermissionUC7 = new UserPermissionUC();
            this.userPermissionUC8 = new UserPermissionUC();
            this.userPermissionUC9 = new UserPermissionUC();
            this.userPermissionUC10 = new UserPermissionUC();
            this.userPermissionUC11 = new UserPermissionUC();
            this.userPermissionUC12 = new UserPermissionUC();
            this.userPermissionUC13 = new UserPermissionUC();
            this.userPermissionUC14 = new UserPermissionUC();
            this.userPermissionUC15 = new UserPermissionUC();
            this.userPermissionUC16 = new UserPermissionUC();
            this.userPermissionUC17 = new UserPermissionUC();
            this.userPermissionUC18 = new UserPermissionUC();
            this.userPermissionUC19 = new UserPermissionUC();
            this.userPermissionUC20 = new UserPermissionUC();
            this.userPermissionUC21 = new UserPermissionUC();
            this.userPermissionUC22 = new UserPermissionUC();
            this.userPermissionUC23 = new UserPermissionUC();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureFingerPrint = new System.Windows.Forms.PictureBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.lblParmakiziHata = new MetroFramework.Controls.MetroLabel();
            this.fingerPrint2 = new System.Windows.Forms.PictureBox();
            this.fingerPrint1 = new System.Windows.Forms.PictureBox();
            this.btnParmakIziTara = new MetroFramework.Controls.MetroButton();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.userPermissionUC24 = new UserPermissionUC();
            this.metroTabControl2.SuspendLayout();
            this.metroCariKullaniciTanitimKarti.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.metroDetay.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.metroKullaniciYetkilendir.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFingerPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerPrint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerPrint1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.metroTabControl2.Controls.Add(this.metroCariKullaniciTanitimKarti);
            this.metroTabControl2.Controls.Add(this.metroDetay);
            this.metroTabControl2.Controls.Add(this.metroKullaniciYetkilendir);
            this.metroTabControl2.Controls.Add(this.metroTabPage1);
            this.metroTabControl2.Location = new System.Drawing.Point(7, 76);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 2;
            this.metroTabControl2.Size = new System.Drawing.Size(997, 206);
            this.metroTabControl2.TabIndex = 4;
            this.metroTabControl2.UseSelectable = true;
            this.metroTabControl2.SelectedIndexChanged += new System.EventHandler(this.metroTabControl2_SelectedIndexChanged);
            // 
            // metroCariKullaniciTanitimKarti
            // 
            this.metroCariKullaniciTanitimKarti.AccessibleDescription = "NULL";
            this.metroCariKullaniciTanitimKarti.Controls.Add(this.flowLayoutPanel1);
            this.metroCariKullaniciTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroCariKullaniciTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroCariKullaniciTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroCariKullaniciTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroCariKullaniciTanitimKarti.Name = "metroCariKullaniciTanitimKarti";
            this.metroCariKullaniciTanitimKarti.Size = new System.Drawing.Size(989, 164);
            this.metroCariKullaniciTanitimKarti.TabIndex = 0;
            this.metroCariKullaniciTanitimKarti.Text = "Kullanıcı Tanıtım Kartı";
            this.metroCariKullaniciTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroCariKullaniciTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroCariKullaniciTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroAd);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.metroSoyad);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel24);
            this.flowLayoutPanel1.Controls.Add(this.metroTelefon);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel14);
            this.flowLayoutPanel1.Controls.Add(this.metroDepo);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel7);
            this.flowLayoutPanel1.Controls.Add(this.metroRoller);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.metroKasa);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.metroAdres);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel15);
            this.flowLayoutPanel1.Controls.Add(this.metroEKod);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel16);
            this.flowLayoutPanel1.Controls.Add(this.metroSorumlulukKodu);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.metroKullaniciAdi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel28);
            this.flowLayoutPanel1.Controls.Add(this.metroSifre);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(989, 164);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(126, 25);
            this.metroLabel12.TabIndex = 4;
            this.metroLabel12.Text = "Ad : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAd
            // 
            this.metroAd.CustomButton.Image = null;
            this.metroAd.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.metroAd.CustomButton.Name = "";
            this.metroAd.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAd.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAd.CustomButton.TabIndex = 1;
            this.metroAd.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAd.CustomButton.UseSelectable = true;
            this.metroAd.CustomButton.Visible = false;
            this.metroAd.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAd.Lines = new string[0];
            this.metroAd.Location = new System.Drawing.Point(135, 3);
            this.metroAd.MaxLength = 32767;
            this.metroAd.Name = "metroAd";
            this.metroAd.PasswordChar = '\0';
            this.metroAd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAd.SelectedText = "";
            this.metroAd.SelectionLength = 0;
            this.metroAd.SelectionStart = 0;
            this.metroAd.ShortcutsEnabled = true;
            this.metroAd.Size = new System.Drawing.Size(162, 30);
            this.metroAd.TabIndex = 0;
            this.metroAd.Tag = "";
            this.metroAd.UseSelectable = true;
            this.metroAd.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAd.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(303, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 33);
            this.metroLabel1.TabIndex = 27;
            this.metroLabel1.Text = "Soyad : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSoyad
            // 
            this.metroSoyad.CustomButton.Image = null;
            this.metroSoyad.CustomButton.Location = new System.Drawing.Point(214, 2);
            this.metroSoyad.CustomButton.Name = "";
            this.metroSoyad.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSoyad.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSoyad.CustomButton.TabIndex = 1;
            this.metroSoyad.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSoyad.CustomButton.UseSelectable = true;
            this.metroSoyad.CustomButton.Visible = false;
            this.metroSoyad.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSoyad.Lines = new string[0];
            this.metroSoyad.Location = new System.Drawing.Point(417, 3);
            this.metroSoyad.MaxLength = 32767;
            this.metroSoyad.Name = "metroSoyad";
            this.metroSoyad.PasswordChar = '\0';
            this.metroSoyad.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSoyad.SelectedText = "";
            this.metroSoyad.SelectionLength = 0;
            this.metroSoyad.SelectionStart = 0;
            this.metroSoyad.ShortcutsEnabled = true;
            this.metroSoyad.Size = new System.Drawing.Size(242, 30);
            this.metroSoyad.TabIndex = 1;
            this.metroSoyad.Tag = "";
            this.metroSoyad.UseSelectable = true;
            this.metroSoyad.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSoyad.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AccessibleDescription = "NULL";
            this.metroLabel24.FontSizeW = 18F;
            this.metroLabel24.Location = new System.Drawing.Point(665, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(87, 33);
            this.metroLabel24.TabIndex = 22;
            this.metroLabel24.Text = "Telefon :";
            this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTelefon
            // 
            this.metroTelefon.CustomButton.Image = null;
            this.metroTelefon.CustomButton.Location = new System.Drawing.Point(200, 2);
            this.metroTelefon.CustomButton.Name = "";
            this.metroTelefon.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTelefon.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTelefon.CustomButton.TabIndex = 1;
            this.metroTelefon.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTelefon.CustomButton.UseSelectable = true;
            this.metroTelefon.CustomButton.Visible = false;
            this.metroTelefon.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTelefon.Lines = new string[0];
            this.metroTelefon.Location = new System.Drawing.Point(758, 3);
            this.metroTelefon.MaxLength = 32767;
            this.metroTelefon.Name = "metroTelefon";
            this.metroTelefon.PasswordChar = '\0';
            this.metroTelefon.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTelefon.SelectedText = "";
            this.metroTelefon.SelectionLength = 0;
            this.metroTelefon.SelectionStart = 0;
            this.metroTelefon.ShortcutsEnabled = true;
            this.metroTelefon.Size = new System.Drawing.Size(228, 30);
            this.metroTelefon.TabIndex = 2;
            this.metroTelefon.Tag = "";
            this.metroTelefon.UseSelectable = true;
            this.metroTelefon.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTelefon.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTelefon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.FontSizeW = 18F;
            this.metroLabel14.Location = new System.Drawing.Point(3, 36);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(126, 32);
            this.metroLabel14.TabIndex = 2;
            this.metroLabel14.Text = "Depo : ";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroDepo
            // 
            this.metroDepo.FormattingEnabled = true;
            this.metroDepo.ItemHeight = 23;
            this.metroDepo.Location = new System.Drawing.Point(135, 39);
            this.metroDepo.Name = "metroDepo";
            this.metroDepo.Size = new System.Drawing.Size(162, 29);
            this.metroDepo.TabIndex = 3;
            this.metroDepo.Tag = "";
            this.metroDepo.UseSelectable = true;
            this.metroDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(303, 36);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(108, 32);
            this.metroLabel7.TabIndex = 29;
            this.metroLabel7.Text = "Rol : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRoller
            // 
            this.metroRoller.FormattingEnabled = true;
            this.metroRoller.ItemHeight = 23;
            this.metroRoller.Location = new System.Drawing.Point(417, 39);
            this.metroRoller.Name = "metroRoller";
            this.metroRoller.Size = new System.Drawing.Size(242, 29);
            this.metroRoller.TabIndex = 4;
            this.metroRoller.Tag = "";
            this.metroRoller.UseSelectable = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(665, 36);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(87, 32);
            this.metroLabel3.TabIndex = 28;
            this.metroLabel3.Text = "Kasa : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKasa
            // 
            this.metroKasa.FormattingEnabled = true;
            this.metroKasa.ItemHeight = 23;
            this.metroKasa.Location = new System.Drawing.Point(758, 39);
            this.metroKasa.Name = "metroKasa";
            this.metroKasa.Size = new System.Drawing.Size(228, 29);
            this.metroKasa.TabIndex = 5;
            this.metroKasa.Tag = "";
            this.metroKasa.UseSelectable = true;
            this.metroKasa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 71);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(126, 33);
            this.metroLabel2.TabIndex = 7;
            this.metroLabel2.Text = "Adres : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAdres
            // 
            this.metroAdres.AccessibleDescription = "0";
            this.metroAdres.CustomButton.Image = null;
            this.metroAdres.CustomButton.Location = new System.Drawing.Point(496, 2);
            this.metroAdres.CustomButton.Name = "";
            this.metroAdres.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdres.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdres.CustomButton.TabIndex = 1;
            this.metroAdres.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdres.CustomButton.UseSelectable = true;
            this.metroAdres.CustomButton.Visible = false;
            this.metroAdres.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdres.Lines = new string[0];
            this.metroAdres.Location = new System.Drawing.Point(135, 74);
            this.metroAdres.MaxLength = 32767;
            this.metroAdres.Name = "metroAdres";
            this.metroAdres.PasswordChar = '\0';
            this.metroAdres.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdres.SelectedText = "";
            this.metroAdres.SelectionLength = 0;
            this.metroAdres.SelectionStart = 0;
            this.metroAdres.ShortcutsEnabled = true;
            this.metroAdres.Size = new System.Drawing.Size(524, 30);
            this.metroAdres.TabIndex = 6;
            this.metroAdres.Tag = "";
            this.metroAdres.UseSelectable = true;
            this.metroAdres.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAdres.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "NULL";
            this.metroLabel15.FontSizeW = 18F;
            this.metroLabel15.Location = new System.Drawing.Point(665, 71);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(87, 33);
            this.metroLabel15.TabIndex = 2;
            this.metroLabel15.Text = "E Kodu : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEKod
            // 
            this.metroEKod.CustomButton.Image = null;
            this.metroEKod.CustomButton.Location = new System.Drawing.Point(200, 2);
            this.metroEKod.CustomButton.Name = "";
            this.metroEKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEKod.CustomButton.TabIndex = 1;
            this.metroEKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEKod.CustomButton.UseSelectable = true;
            this.metroEKod.CustomButton.Visible = false;
            this.metroEKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEKod.Lines = new string[] {
        "0"};
            this.metroEKod.Location = new System.Drawing.Point(758, 74);
            this.metroEKod.MaxLength = 32767;
            this.metroEKod.Name = "metroEKod";
            this.metroEKod.PasswordChar = '\0';
            this.metroEKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEKod.SelectedText = "";
            this.metroEKod.SelectionLength = 0;
            this.metroEKod.SelectionStart = 0;
            this.metroEKod.ShortcutsEnabled = true;
            this.metroEKod.Size = new System.Drawing.Size(228, 30);
            this.metroEKod.TabIndex = 7;
            this.metroEKod.Tag = "double";
            this.metroEKod.Text = "0";
            this.metroEKod.UseSelectable = true;
            this.metroEKod.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AccessibleDescription = "NULL";
            this.metroLabel16.FontSizeW = 18F;
            this.metroLabel16.Location = new System.Drawing.Point(3, 107);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(126, 33);
            this.metroLabel16.TabIndex = 2;
            this.metroLabel16.Text = "S. Merkezi Kodu : ";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSorumlulukKodu
            // 
            this.metroSorumlulukKodu.CustomButton.Image = null;
            this.metroSorumlulukKodu.CustomButton.Location = new System.Drawing.Point(200, 2);
            this.metroSorumlulukKodu.CustomButton.Name = "";
            this.metroSorumlulukKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSorumlulukKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSorumlulukKodu.CustomButton.TabIndex = 1;
            this.metroSorumlulukKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSorumlulukKodu.CustomButton.UseSelectable = true;
            this.metroSorumlulukKodu.CustomButton.Visible = false;
            this.metroSorumlulukKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSorumlulukKodu.Lines = new string[] {
        "0"};
            this.metroSorumlulukKodu.Location = new System.Drawing.Point(135, 110);
            this.metroSorumlulukKodu.MaxLength = 32767;
            this.metroSorumlulukKodu.Name = "metroSorumlulukKodu";
            this.metroSorumlulukKodu.PasswordChar = '\0';
            this.metroSorumlulukKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSorumlulukKodu.SelectedText = "";
            this.metroSorumlulukKodu.SelectionLength = 0;
            this.metroSorumlulukKodu.SelectionStart = 0;
            this.metroSorumlulukKodu.ShortcutsEnabled = true;
            this.metroSorumlulukKodu.Size = new System.Drawing.Size(228, 30);
            this.metroSorumlulukKodu.TabIndex = 8;
            this.metroSorumlulukKodu.Tag = "double";
            this.metroSorumlulukKodu.Text = "0";
            this.metroSorumlulukKodu.UseSelectable = true;
            this.metroSorumlulukKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSorumlulukKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSorumlulukKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(369, 107);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(126, 33);
            this.metroLabel19.TabIndex = 7;
            this.metroLabel19.Text = "Kullanıcı Adı : ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKullaniciAdi
            // 
            this.metroKullaniciAdi.AccessibleDescription = "0";
            this.metroKullaniciAdi.CustomButton.Image = null;
            this.metroKullaniciAdi.CustomButton.Location = new System.Drawing.Point(130, 2);
            this.metroKullaniciAdi.CustomButton.Name = "";
            this.metroKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroKullaniciAdi.CustomButton.Visible = false;
            this.metroKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKullaniciAdi.Lines = new string[0];
            this.metroKullaniciAdi.Location = new System.Drawing.Point(501, 110);
            this.metroKullaniciAdi.MaxLength = 32767;
            this.metroKullaniciAdi.Name = "metroKullaniciAdi";
            this.metroKullaniciAdi.PasswordChar = '\0';
            this.metroKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKullaniciAdi.SelectedText = "";
            this.metroKullaniciAdi.SelectionLength = 0;
            this.metroKullaniciAdi.SelectionStart = 0;
            this.metroKullaniciAdi.ShortcutsEnabled = true;
            this.metroKullaniciAdi.Size = new System.Drawing.Size(158, 30);
            this.metroKullaniciAdi.TabIndex = 9;
            this.metroKullaniciAdi.Tag = "";
            this.metroKullaniciAdi.UseSelectable = true;
            this.metroKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKullaniciAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel28
            // 
            this.metroLabel28.AccessibleDescription = "NULL";
            this.metroLabel28.FontSizeW = 18F;
            this.metroLabel28.Location = new System.Drawing.Point(665, 107);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(87, 33);
            this.metroLabel28.TabIndex = 24;
            this.metroLabel28.Text = "Şifre : ";
            this.metroLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSifre
            // 
            this.metroSifre.CustomButton.Image = null;
            this.metroSifre.CustomButton.Location = new System.Drawing.Point(200, 2);
            this.metroSifre.CustomButton.Name = "";
            this.metroSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSifre.CustomButton.TabIndex = 1;
            this.metroSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSifre.CustomButton.UseSelectable = true;
            this.metroSifre.CustomButton.Visible = false;
            this.metroSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSifre.Lines = new string[0];
            this.metroSifre.Location = new System.Drawing.Point(758, 110);
            this.metroSifre.MaxLength = 32767;
            this.metroSifre.Name = "metroSifre";
            this.metroSifre.PasswordChar = '*';
            this.metroSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSifre.SelectedText = "";
            this.metroSifre.SelectionLength = 0;
            this.metroSifre.SelectionStart = 0;
            this.metroSifre.ShortcutsEnabled = true;
            this.metroSifre.Size = new System.Drawing.Size(228, 30);
            this.metroSifre.TabIndex = 10;
            this.metroSifre.Tag = "";
            this.metroSifre.UseSelectable = true;
            this.metroSifre.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroDetay
            // 
            this.metroDetay.Controls.Add(this.flowLayoutPanel2);
            this.metroDetay.HorizontalScrollbarBarColor = false;
            this.metroDetay.HorizontalScrollbarHighlightOnWheel = false;
            this.metroDetay.HorizontalScrollbarSize = 0;
            this.metroDetay.Location = new System.Drawing.Point(4, 38);
            this.metroDetay.Name = "metroDetay";
            this.metroDetay.Size = new System.Drawing.Size(989, 164);
            this.metroDetay.TabIndex = 1;
            this.metroDetay.Text = "Detay";
            this.metroDetay.VerticalScrollbarBarColor = false;
            this.metroDetay.VerticalScrollbarHighlightOnWheel = false;
            this.metroDetay.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.metroLabel4);
            this.flowLayoutPanel2.Controls.Add(this.metroVarsayilanEvrak);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel5);
            this.flowLayoutPanel2.Controls.Add(this.metroSube);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel6);
            this.flowLayoutPanel2.Controls.Add(this.metroPlasiyer);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel8);
            this.flowLayoutPanel2.Controls.Add(this.metroCari);
            this.flowLayoutPanel2.Controls.Add(this.btnCsriSec);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(989, 164);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(165, 33);
            this.metroLabel4.TabIndex = 32;
            this.metroLabel4.Text = "Varsayilan Evrak : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVarsayilanEvrak
            // 
            this.metroVarsayilanEvrak.FormattingEnabled = true;
            this.metroVarsayilanEvrak.ItemHeight = 23;
            this.metroVarsayilanEvrak.Location = new System.Drawing.Point(174, 3);
            this.metroVarsayilanEvrak.Name = "metroVarsayilanEvrak";
            this.metroVarsayilanEvrak.Size = new System.Drawing.Size(812, 29);
            this.metroVarsayilanEvrak.TabIndex = 10;
            this.metroVarsayilanEvrak.Tag = "";
            this.metroVarsayilanEvrak.UseSelectable = true;
            this.metroVarsayilanEvrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(3, 35);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(165, 32);
            this.metroLabel5.TabIndex = 33;
            this.metroLabel5.Text = "Şube : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSube
            // 
            this.metroSube.FormattingEnabled = true;
            this.metroSube.ItemHeight = 23;
            this.metroSube.Location = new System.Drawing.Point(174, 38);
            this.metroSube.Name = "metroSube";
            this.metroSube.Size = new System.Drawing.Size(812, 29);
            this.metroSube.TabIndex = 11;
            this.metroSube.Tag = "";
            this.metroSube.UseSelectable = true;
            this.metroSube.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 70);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(165, 32);
            this.metroLabel6.TabIndex = 35;
            this.metroLabel6.Text = "Plasiyer : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPlasiyer
            // 
            this.metroPlasiyer.FormattingEnabled = true;
            this.metroPlasiyer.ItemHeight = 23;
            this.metroPlasiyer.Location = new System.Drawing.Point(174, 73);
            this.metroPlasiyer.Name = "metroPlasiyer";
            this.metroPlasiyer.Size = new System.Drawing.Size(812, 29);
            this.metroPlasiyer.TabIndex = 34;
            this.metroPlasiyer.Tag = "";
            this.metroPlasiyer.UseSelectable = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(3, 105);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(165, 32);
            this.metroLabel8.TabIndex = 35;
            this.metroLabel8.Text = "Cari : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCari
            // 
            this.metroCari.AccessibleDescription = "";
            this.metroCari.CustomButton.Image = null;
            this.metroCari.CustomButton.Location = new System.Drawing.Point(727, 2);
            this.metroCari.CustomButton.Name = "";
            this.metroCari.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroCari.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroCari.CustomButton.TabIndex = 1;
            this.metroCari.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCari.CustomButton.UseSelectable = true;
            this.metroCari.CustomButton.Visible = false;
            this.metroCari.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroCari.Lines = new string[0];
            this.metroCari.Location = new System.Drawing.Point(174, 108);
            this.metroCari.MaxLength = 32767;
            this.metroCari.Name = "metroCari";
            this.metroCari.PasswordChar = '\0';
            this.metroCari.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroCari.SelectedText = "";
            this.metroCari.SelectionLength = 0;
            this.metroCari.SelectionStart = 0;
            this.metroCari.ShortcutsEnabled = true;
            this.metroCari.Size = new System.Drawing.Size(755, 30);
            this.metroCari.TabIndex = 36;
            this.metroCari.Tag = "";
            this.metroCari.UseSelectable = true;
            this.metroCari.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroCari.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnCsriSec
            // 
            this.btnCsriSec.AccessibleDescription = "NULL";
            this.btnCsriSec.AccessibleName = "";
            this.btnCsriSec.BackColor = System.Drawing.Color.Honeydew;
            this.btnCsriSec.FontSizeW = 0F;
            this.btnCsriSec.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCsriSec.Location = new System.Drawing.Point(935, 108);
            this.btnCsriSec.Name = "btnCsriSec";
            this.btnCsriSec.Size = new System.Drawing.Size(51, 30);
            this.btnCsriSec.TabIndex = 65;
            this.btnCsriSec.TabStop = false;
            this.btnCsriSec.Tag = "";
            this.btnCsriSec.Text = "...";
            this.btnCsriSec.UseCustomBackColor = true;
            this.btnCsriSec.UseSelectable = true;
            this.btnCsriSec.Click += new System.EventHandler(this.btnCsriSec_Click);
            // 
            // metroKullaniciYetkilendir
            // 
            this.metroKullaniciYetkilendir.AccessibleDescription = "NULL";
            this.metroKullaniciYetkilendir.Controls.Add(this.panel1);
            this.metroKullaniciYetkilendir.Controls.Add(this.panel2);
            this.metroKullaniciYetkilendir.HorizontalScrollbarBarColor = false;
            this.metroKullaniciYetkilendir.HorizontalScrollbarHighlightOnWheel = false;
            this.metroKullaniciYetkilendir.HorizontalScrollbarSize = 0;
            this.metroKullaniciYetkilendir.Location = new System.Drawing.Point(4, 38);
            this.metroKullaniciYetkilendir.Name = "metroKullaniciYetkilendir";
            this.metroKullaniciYetkilendir.Size = new System.Drawing.Size(989, 164);
            this.metroKullaniciYetkilendir.TabIndex = 2;
            this.metroKullaniciYetkilendir.Text = "Yetkilendirme";
            this.metroKullaniciYetkilendir.VerticalScrollbarBarColor = false;
            this.metroKullaniciYetkilendir.VerticalScrollbarHighlightOnWheel = false;
            this.metroKullaniciYetkilendir.VerticalScrollbarSize = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.metroGrid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 164);
            this.panel1.TabIndex = 4;
            // 
            // metroGrid1
            // 
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroGrid1.EnableHeadersVisualStyles = false;
            this.metroGrid1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.Location = new System.Drawing.Point(0, 0);
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(528, 164);
            this.metroGrid1.TabIndex = 3;
            this.metroGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroGrid1_CellContentClick);
            this.metroGrid1.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.flowLayoutPanel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(528, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(461, 164);
            this.panel2.TabIndex = 3;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Controls.Add(this.permissionUC1);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC1);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC2);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC3);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC4);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC5);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC6);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC7);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC8);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC9);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC10);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC11);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC12);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC13);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC14);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC15);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC16);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC17);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC18);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC19);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC20);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC21);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC22);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC23);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC24);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(461, 164);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // permissionUC1
            // 
            this.permissionUC1.DisplayName = "İskonto yapabilir : ";
            this.permissionUC1.Location = new System.Drawing.Point(3, 3);
            this.permissionUC1.Name = "permissionUC1";
            this.permissionUC1.ParameterName = "İskonto Yetkisi";
            this.permissionUC1.Size = new System.Drawing.Size(438, 42);
            this.permissionUC1.TabIndex = 6;
            this.permissionUC1.Value = false;
            // 
            // userPermissionUC1
            // 
            this.userPermissionUC1.DisplayName = "Kilitli işlem dışında sil";
            this.userPermissionUC1.Location = new System.Drawing.Point(3, 51);
            this.userPermissionUC1.Name = "userPermissionUC1";
            this.userPermissionUC1.ParameterName = "Sınırlı silme yetkisi";
            this.userPermissionUC1.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC1.TabIndex = 7;
            this.userPermissionUC1.Value = false;
            // 
            // userPermissionUC2
            // 
            this.userPermissionUC2.DisplayName = "Satırda fiyat düzeltebilir.";
            this.userPermissionUC2.Location = new System.Drawing.Point(3, 99);
            this.userPermissionUC2.Name = "userPermissionUC2";
            this.userPermissionUC2.ParameterName = "Satır fiyat düzeltme yetkisi";
            this.userPermissionUC2.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC2.TabIndex = 8;
            this.userPermissionUC2.Value = false;
            // 
            // userPermissionUC3
            // 
            this.userPermissionUC3.DisplayName = "Stok bakiyesi görebilir";
            this.userPermissionUC3.Location = new System.Drawing.Point(3, 147);
            this.userPermissionUC3.Name = "userPermissionUC3";
            this.userPermissionUC3.ParameterName = "Stok bakiyesi gör";
            this.userPermissionUC3.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC3.TabIndex = 9;
            this.userPermissionUC3.Value = false;
            // 
            // userPermissionUC4
            // 
            this.userPermissionUC4.DisplayName = "Cari bakiyesi görebilir";
            this.userPermissionUC4.Location = new System.Drawing.Point(3, 195);
            this.userPermissionUC4.Name = "userPermissionUC4";
            this.userPermissionUC4.ParameterName = "Cari bakiye gör";
            this.userPermissionUC4.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC4.TabIndex = 10;
            this.userPermissionUC4.Value = false;
            // 
            // userPermissionUC5
            // 
            this.userPermissionUC5.DisplayName = "Masa ikram yapabilir";
            this.userPermissionUC5.Location = new System.Drawing.Point(3, 243);
            this.userPermissionUC5.Name = "userPermissionUC5";
            this.userPermissionUC5.ParameterName = "İkram yapabilsin";
            this.userPermissionUC5.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC5.TabIndex = 11;
            this.userPermissionUC5.Value = false;
            // 
            // userPermissionUC6
            // 
            this.userPermissionUC6.DisplayName = "Masa ürün iptal edebilir";
            this.userPermissionUC6.Location = new System.Drawing.Point(3, 291);
            this.userPermissionUC6.Name = "userPermissionUC6";
            this.userPermissionUC6.ParameterName = "Masa ürün iptal edebilsin ";
            this.userPermissionUC6.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC6.TabIndex = 12;
            this.userPermissionUC6.Value = false;
            // 
            // userPermissionUC7
            // 
            this.userPermissionUC7.DisplayName = "İşlem temizleme yetkisi";
            this.userPermissionUC7.Location = new System.Drawing.Point(3, 339);
            this.userPermissionUC7.Name = "userPermissionUC7";
            this.userPermissionUC7.ParameterName = "İşlem temizle yetkisi";
            this.userPermissionUC7.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC7.TabIndex = 13;
            this.userPermissionUC7.Value = false;
            // 
            // userPermissionUC8
            // 
            this.userPermissionUC8.DisplayName = "Cari limit yükseltme yetkisi";
            this.userPermissionUC8.Location = new System.Drawing.Point(3, 387);
            this.userPermissionUC8.Name = "userPermissionUC8";
            this.userPermissionUC8.ParameterName = "Cari limit yükseltme yetkisi";
            this.userPermissionUC8.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC8.TabIndex = 14;
            this.userPermissionUC8.Value = false;
            // 
            // userPermissionUC9
            // 
            this.userPermissionUC9.DisplayName = "Cari limit düşürme yetkisi";
            this.userPermissionUC9.Location = new System.Drawing.Point(3, 435);
            this.userPermissionUC9.Name = "userPermissionUC9";
            this.userPermissionUC9.ParameterName = "Cari limit düşürme yetkisi";
            this.userPermissionUC9.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC9.TabIndex = 15;
            this.userPermissionUC9.Value = false;
            // 
            // userPermissionUC10
            // 
            this.userPermissionUC10.DisplayName = "Masa hesap kilit kaldır yetkisi";
            this.userPermissionUC10.Location = new System.Drawing.Point(3, 483);
            this.userPermissionUC10.Name = "userPermissionUC10";
            this.userPermissionUC10.ParameterName = "Masa hesap kilit kaldır yetkisi";
            this.userPermissionUC10.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC10.TabIndex = 16;
            this.userPermissionUC10.Value = false;
            // 
            // userPermissionUC11
            // 
            this.userPermissionUC11.DisplayName = "Barkod yazdırma yetkisi";
            this.userPermissionUC11.Location = new System.Drawing.Point(3, 531);
            this.userPermissionUC11.Name = "userPermissionUC11";
            this.userPermissionUC11.ParameterName = "Barkod yazdırma yetkisi";
            this.userPermissionUC11.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC11.TabIndex = 17;
            this.userPermissionUC11.Value = false;
            // 
            // userPermissionUC12
            // 
            this.userPermissionUC12.DisplayName = "Ekran dizayn edebilsin";
            this.userPermissionUC12.Location = new System.Drawing.Point(3, 579);
            this.userPermissionUC12.Name = "userPermissionUC12";
            this.userPermissionUC12.ParameterName = "Ekran dizayn et";
            this.userPermissionUC12.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC12.TabIndex = 18;
            this.userPermissionUC12.Value = false;
            // 
            // userPermissionUC13
            // 
            this.userPermissionUC13.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC13.DisplayName = "Dışarıya Aktarma Yetkisi";
            this.userPermissionUC13.Location = new System.Drawing.Point(3, 627);
            this.userPermissionUC13.Name = "userPermissionUC13";
            this.userPermissionUC13.ParameterName = "Dışarıya Aktarma Yetkisi";
            this.userPermissionUC13.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC13.TabIndex = 19;
            this.userPermissionUC13.Value = false;
            // 
            // userPermissionUC14
            // 
            this.userPermissionUC14.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC14.DisplayName = "Resmi Stok Bakiyesi Aktif";
            this.userPermissionUC14.Location = new System.Drawing.Point(3, 675);
            this.userPermissionUC14.Name = "userPermissionUC14";
            this.userPermissionUC14.ParameterName = "Resmi stok miktarı görebilsin";
            this.userPermissionUC14.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC14.TabIndex = 20;
            this.userPermissionUC14.Value = false;
            // 
            // userPermissionUC15
            // 
            this.userPermissionUC15.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC15.DisplayName = "İşlemde miktar düzeltme";
            this.userPermissionUC15.Location = new System.Drawing.Point(3, 723);
            this.userPermissionUC15.Name = "userPermissionUC15";
            this.userPermissionUC15.ParameterName = "İşlem satırında miktar düzeltme yetkisi";
            this.userPermissionUC15.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC15.TabIndex = 23;
            this.userPermissionUC15.Value = false;
            // 
            // userPermissionUC16
            // 
            this.userPermissionUC16.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC16.DisplayName = "Cari Dışarıya Aktarma Yetkisi";
            this.userPermissionUC16.Location = new System.Drawing.Point(3, 771);
            this.userPermissionUC16.Name = "userPermissionUC16";
            this.userPermissionUC16.ParameterName = "Cari Dışarıya Aktarma Yetkisi";
            this.userPermissionUC16.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC16.TabIndex = 24;
            this.userPermissionUC16.Value = false;
            // 
            // userPermissionUC17
            // 
            this.userPermissionUC17.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC17.DisplayName = "Stok Dışarıya Aktarma Yetkisi";
            this.userPermissionUC17.Location = new System.Drawing.Point(3, 819);
            this.userPermissionUC17.Name = "userPermissionUC17";
            this.userPermissionUC17.ParameterName = "Stok Dışarıya Aktarma Yetkisi";
            this.userPermissionUC17.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC17.TabIndex = 25;
            this.userPermissionUC17.Value = false;
            // 
            // userPermissionUC18
            // 
            this.userPermissionUC18.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC18.DisplayName = "Rapor Dışarıya Aktarma Yetkisi";
            this.userPermissionUC18.Location = new System.Drawing.Point(3, 867);
            this.userPermissionUC18.Name = "userPermissionUC18";
            this.userPermissionUC18.ParameterName = "Rapor Dışarıya Aktarma Yetkisi";
            this.userPermissionUC18.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC18.TabIndex = 26;
            this.userPermissionUC18.Value = false;
            // 
            // userPermissionUC19
            // 
            this.userPermissionUC19.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC19.DisplayName = "Ürün listeleme sayısı sınırsız";
            this.userPermissionUC19.Location = new System.Drawing.Point(3, 915);
            this.userPermissionUC19.Name = "userPermissionUC19";
            this.userPermissionUC19.ParameterName = "Ürün listeleme limitsiz";
            this.userPermissionUC19.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC19.TabIndex = 34;
            this.userPermissionUC19.Value = false;
            // 
            // userPermissionUC20
            // 
            this.userPermissionUC20.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC20.DisplayName = "Zamanlı Masa İptal Yetkisi";
            this.userPermissionUC20.Location = new System.Drawing.Point(3, 963);
            this.userPermissionUC20.Name = "userPermissionUC20";
            this.userPermissionUC20.ParameterName = "Zamanlı Masa İptal Yetkisi";
            this.userPermissionUC20.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC20.TabIndex = 35;
            this.userPermissionUC20.Value = false;
            // 
            // userPermissionUC21
            // 
            this.userPermissionUC21.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC21.DisplayName = "Masa Değiştirme Yetkisi";
            this.userPermissionUC21.Location = new System.Drawing.Point(3, 1011);
            this.userPermissionUC21.Name = "userPermissionUC21";
            this.userPermissionUC21.ParameterName = "Masa Değiştirme Yetkisi";
            this.userPermissionUC21.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC21.TabIndex = 38;
            this.userPermissionUC21.Value = false;
            // 
            // userPermissionUC22
            // 
            this.userPermissionUC22.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC22.DisplayName = "Evrak Kilit Kaldırma Yetkisi";
            this.userPermissionUC22.Location = new System.Drawing.Point(3, 1059);
            this.userPermissionUC22.Name = "userPermissionUC22";
            this.userPermissionUC22.ParameterName = "Kilit Kaldırma Yetkisi";
            this.userPermissionUC22.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC22.TabIndex = 39;
            this.userPermissionUC22.Value = false;
            // 
            // userPermissionUC23
            // 
            this.userPermissionUC23.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC23.DisplayName = "Evrak İptal Yetkisi";
            this.userPermissionUC23.Location = new System.Drawing.Point(3, 1107);
            this.userPermissionUC23.Name = "userPermissionUC23";
            this.userPermissionUC23.ParameterName = "Evrak İptal Yetkisi";
            this.userPermissionUC23.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC23.TabIndex = 40;
            this.userPermissionUC23.Value = false;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.tableLayoutPanel2);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 0;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(989, 164);
            this.metroTabPage1.TabIndex = 3;
            this.metroTabPage1.Text = "Parmak izi tanımlama";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(989, 164);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.metroLabel10);
            this.panel3.Controls.Add(this.metroLabel11);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.metroButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(497, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(489, 158);
            this.panel3.TabIndex = 7;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.AccessibleName = "";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Big;
            this.metroLabel10.FontSizeW = 18F;
            this.metroLabel10.Location = new System.Drawing.Point(3, 3);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(486, 119);
            this.metroLabel10.TabIndex = 48;
            this.metroLabel10.Text = "YAKINDA";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "NULL";
            this.metroLabel11.AccessibleName = "";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Big;
            this.metroLabel11.FontSizeW = 15F;
            this.metroLabel11.Location = new System.Drawing.Point(3, 122);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(316, 33);
            this.metroLabel11.TabIndex = 48;
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(327, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(158, 107);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(158, 107);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 47;
            this.pictureBox3.TabStop = false;
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroButton1.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton1.Location = new System.Drawing.Point(327, 125);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(158, 30);
            this.metroButton1.TabIndex = 46;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "F5";
            this.metroButton1.Text = "KURULUM QR OLUŞTUR";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureFingerPrint);
            this.panel4.Controls.Add(this.metroLabel9);
            this.panel4.Controls.Add(this.lblParmakiziHata);
            this.panel4.Controls.Add(this.fingerPrint2);
            this.panel4.Controls.Add(this.fingerPrint1);
            this.panel4.Controls.Add(this.btnParmakIziTara);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(488, 158);
            this.panel4.TabIndex = 6;
            // 
            // pictureFingerPrint
            // 
            this.pictureFingerPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureFingerPrint.Image = global::Welroria.Modules.UserModule.Properties.Resources.fingerprint;
            this.pictureFingerPrint.Location = new System.Drawing.Point(210, 72);
            this.pictureFingerPrint.Name = "pictureFingerPrint";
            this.pictureFingerPrint.Size = new System.Drawing.Size(111, 83);
            this.pictureFingerPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureFingerPrint.TabIndex = 50;
            this.pictureFingerPrint.TabStop = false;
            this.pictureFingerPrint.Visible = false;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Big;
            this.metroLabel9.FontSizeW = 18F;
            this.metroLabel9.Location = new System.Drawing.Point(167, 39);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(152, 33);
            this.metroLabel9.TabIndex = 48;
            this.metroLabel9.Text = "<------->";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParmakiziHata
            // 
            this.lblParmakiziHata.AccessibleDescription = "NULL";
            this.lblParmakiziHata.AccessibleName = "";
            this.lblParmakiziHata.FontSize = MetroFramework.MetroLabelSize.Big;
            this.lblParmakiziHata.FontSizeW = 15F;
            this.lblParmakiziHata.Location = new System.Drawing.Point(3, 122);
            this.lblParmakiziHata.Name = "lblParmakiziHata";
            this.lblParmakiziHata.Size = new System.Drawing.Size(316, 33);
            this.lblParmakiziHata.TabIndex = 48;
            this.lblParmakiziHata.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fingerPrint2
            // 
            this.fingerPrint2.Location = new System.Drawing.Point(327, 3);
            this.fingerPrint2.Name = "fingerPrint2";
            this.fingerPrint2.Size = new System.Drawing.Size(158, 107);
            this.fingerPrint2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fingerPrint2.TabIndex = 47;
            this.fingerPrint2.TabStop = false;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.Location = new System.Drawing.Point(3, 3);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(158, 107);
            this.fingerPrint1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fingerPrint1.TabIndex = 47;
            this.fingerPrint1.TabStop = false;
            // 
            // btnParmakIziTara
            // 
            this.btnParmakIziTara.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnParmakIziTara.BackColor = System.Drawing.Color.Honeydew;
            this.btnParmakIziTara.FontSizeW = 0F;
            this.btnParmakIziTara.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnParmakIziTara.Location = new System.Drawing.Point(327, 125);
            this.btnParmakIziTara.Name = "btnParmakIziTara";
            this.btnParmakIziTara.Size = new System.Drawing.Size(158, 30);
            this.btnParmakIziTara.TabIndex = 46;
            this.btnParmakIziTara.TabStop = false;
            this.btnParmakIziTara.Tag = "F5";
            this.btnParmakIziTara.Text = "TARA";
            this.btnParmakIziTara.UseCustomBackColor = true;
            this.btnParmakIziTara.UseSelectable = true;
            this.btnParmakIziTara.Click += new System.EventHandler(this.btnParmakIziTara_Click);
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 281);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(995, 91);
            this.subTitle1.TabIndex = 5;
            // 
            // userPermissionUC24
            // 
            this.userPermissionUC24.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC24.DisplayName = "Ürün Arama Yetkisi";
            this.userPermissionUC24.Location = new System.Drawing.Point(3, 1155);
            this.userPermissionUC24.Name = "userPermissionUC24";
            this.userPermissionUC24.ParameterName = "Ürün Arama Yetkisi";
            this.userPermissionUC24.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC24.TabIndex = 44;
            this.userPermissionUC24.Value = false;
            // 
            // UserNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 392);
            this.Controls.Add(this.subTitle1);
            this.Controls.Add(this.metroTabControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UserNew";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = " ";
            this.Load += new System.EventHandler(this.UserNew_Load);
            this.metroTabControl2.ResumeLayout(false);
            this.metroCariKullaniciTanitimKarti.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.metroDetay.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.metroKullaniciYetkilendir.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureFingerPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerPrint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerPrint1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroCariKullaniciTanitimKarti;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroAd;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroSoyad;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroTextBox metroTelefon;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroComboBox metroDepo;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox metroEKod;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroTextBox metroSorumlulukKodu;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox metroKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel28;
        private MetroFramework.Controls.MetroTextBox metroSifre;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroAdres;
        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox metroKasa;
        private MetroFramework.Controls.MetroTabPage metroDetay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox metroVarsayilanEvrak;
        private MetroFramework.Controls.MetroTabPage metroKullaniciYetkilendir;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroComboBox metroSube;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroComboBox metroPlasiyer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private UserPermissionUC permissionUC1;
        private UserPermissionUC userPermissionUC1;
        private UserPermissionUC userPermissionUC2;
        private UserPermissionUC userPermissionUC3;
        private UserPermissionUC userPermissionUC4;
        private UserPermissionUC userPermissionUC5;
        private UserPermissionUC userPermissionUC6;
        private UserPermissionUC userPermissionUC7;
        private UserPermissionUC userPermissionUC8;
        private UserPermissionUC userPermissionUC9;
        private UserPermissionUC userPermissionUC10;
        private UserPermissionUC userPermissionUC11;
        private UserPermissionUC userPermissionUC12;
        private MetroFramework.Controls.MetroGrid metroGrid1;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroComboBox metroRoller;
        private UserPermissionUC userPermissionUC13;
        private UserPermissionUC userPermissionUC14;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroCari;
        private MetroFramework.Controls.MetroButton btnCsriSec;
        private UserPermissionUC userPermissionUC15;
        private UserPermissionUC userPermissionUC16;
        private UserPermissionUC userPermissionUC17;
        private UserPermissionUC userPermissionUC18;
        private UserPermissionUC userPermissionUC19;
        private UserPermissionUC userPermissionUC20;
        private UserPermissionUC userPermissionUC21;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox fingerPrint2;
        private System.Windows.Forms.PictureBox fingerPrint1;
        private MetroFramework.Controls.MetroButton btnParmakIziTara;
        private MetroFramework.Controls.MetroLabel lblParmakiziHata;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private System.Windows.Forms.PictureBox pictureFingerPrint;
        private UserPermissionUC userPermissionUC22;
        private UserPermissionUC userPermissionUC23;
        private System.Windows.Forms.Panel panel3;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MetroFramework.Controls.MetroButton metroButton1;
        private UserPermissionUC userPermissionUC24;
    }
}
