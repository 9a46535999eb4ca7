namespace Welroria.Modules.ProductModule
{
    partial class ProductGroupNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGroupNew));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroHizliTusSira = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroGrupSorumlusu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroERPEntegrasyonKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroYaziciAdi = new MetroFramework.Controls.MetroComboBox();
            this.metroToggleHizliTuslar = new MetroFramework.Controls.MetroToggle();
            this.metroAltGrup = new MetroFramework.Controls.MetroComboBox();
            this.metroButtonUzunluk = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonGenislik = new MetroFramework.Controls.MetroTextBox();
            this.metroYazarkasaKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroGrupKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroPuanOran = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroPuanOran);
            this.metroPanel1.Controls.Add(this.metroLabel10);
            this.metroPanel1.Controls.Add(this.metroHizliTusSira);
            this.metroPanel1.Controls.Add(this.metroLabel9);
            this.metroPanel1.Controls.Add(this.metroGrupSorumlusu);
            this.metroPanel1.Controls.Add(this.metroLabel8);
            this.metroPanel1.Controls.Add(this.metroERPEntegrasyonKodu);
            this.metroPanel1.Controls.Add(this.metroLabel7);
            this.metroPanel1.Controls.Add(this.metroYaziciAdi);
            this.metroPanel1.Controls.Add(this.metroToggleHizliTuslar);
            this.metroPanel1.Controls.Add(this.metroAltGrup);
            this.metroPanel1.Controls.Add(this.metroButtonUzunluk);
            this.metroPanel1.Controls.Add(this.metroButtonGenislik);
            this.metroPanel1.Controls.Add(this.metroYazarkasaKodu);
            this.metroPanel1.Controls.Add(this.metroLabel3);
            this.metroPanel1.Controls.Add(this.metroLabel5);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroLabel6);
            this.metroPanel1.Controls.Add(this.metroGrupKodu);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(13, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(725, 406);
            this.metroPanel1.TabIndex = 34;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroHizliTusSira
            // 
            // 
            // 
            // 
            this.metroHizliTusSira.CustomButton.Image = null;
            this.metroHizliTusSira.CustomButton.Location = new System.Drawing.Point(412, 2);
            this.metroHizliTusSira.CustomButton.Name = "";
            this.metroHizliTusSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHizliTusSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroHizliTusSira.CustomButton.TabIndex = 1;
            this.metroHizliTusSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHizliTusSira.CustomButton.UseSelectable = true;
            this.metroHizliTusSira.CustomButton.Visible = false;
            this.metroHizliTusSira.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroHizliTusSira.Lines = new string[0];
            this.metroHizliTusSira.Location = new System.Drawing.Point(279, 333);
            this.metroHizliTusSira.MaxLength = 32767;
            this.metroHizliTusSira.Name = "metroHizliTusSira";
            this.metroHizliTusSira.PasswordChar = '\0';
            this.metroHizliTusSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHizliTusSira.SelectedText = "";
            this.metroHizliTusSira.SelectionLength = 0;
            this.metroHizliTusSira.SelectionStart = 0;
            this.metroHizliTusSira.ShortcutsEnabled = true;
            this.metroHizliTusSira.Size = new System.Drawing.Size(440, 30);
            this.metroHizliTusSira.TabIndex = 9;
            this.metroHizliTusSira.UseSelectable = true;
            this.metroHizliTusSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroHizliTusSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroHizliTusSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroLabel9
            // 
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel9.FontSizeW = 8F;
            this.metroLabel9.Location = new System.Drawing.Point(4, 333);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(270, 25);
            this.metroLabel9.TabIndex = 12;
            this.metroLabel9.Text = "Hızlı Tuşlar Sıra : ";
            this.metroLabel9.AccessibleName = "NULL";
            this.metroLabel9.AccessibleDescription = "NULL";
            // 
            // metroGrupSorumlusu
            // 
            // 
            // 
            // 
            this.metroGrupSorumlusu.CustomButton.Image = null;
            this.metroGrupSorumlusu.CustomButton.Location = new System.Drawing.Point(412, 2);
            this.metroGrupSorumlusu.CustomButton.Name = "";
            this.metroGrupSorumlusu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroGrupSorumlusu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroGrupSorumlusu.CustomButton.TabIndex = 1;
            this.metroGrupSorumlusu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroGrupSorumlusu.CustomButton.UseSelectable = true;
            this.metroGrupSorumlusu.CustomButton.Visible = false;
            this.metroGrupSorumlusu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroGrupSorumlusu.Lines = new string[0];
            this.metroGrupSorumlusu.Location = new System.Drawing.Point(279, 297);
            this.metroGrupSorumlusu.MaxLength = 32767;
            this.metroGrupSorumlusu.Name = "metroGrupSorumlusu";
            this.metroGrupSorumlusu.PasswordChar = '\0';
            this.metroGrupSorumlusu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroGrupSorumlusu.SelectedText = "";
            this.metroGrupSorumlusu.SelectionLength = 0;
            this.metroGrupSorumlusu.SelectionStart = 0;
            this.metroGrupSorumlusu.ShortcutsEnabled = true;
            this.metroGrupSorumlusu.Size = new System.Drawing.Size(440, 30);
            this.metroGrupSorumlusu.TabIndex = 8;
            this.metroGrupSorumlusu.UseSelectable = true;
            this.metroGrupSorumlusu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroGrupSorumlusu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrupSorumlusu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroLabel8
            // 
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontSizeW = 8F;
            this.metroLabel8.Location = new System.Drawing.Point(4, 297);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(270, 25);
            this.metroLabel8.TabIndex = 10;
            this.metroLabel8.Text = "Grup Sorumlusu : ";
            this.metroLabel8.AccessibleName = "NULL";
            this.metroLabel8.AccessibleDescription = "NULL";
            // 
            // metroERPEntegrasyonKodu
            // 
            // 
            // 
            // 
            this.metroERPEntegrasyonKodu.CustomButton.Image = null;
            this.metroERPEntegrasyonKodu.CustomButton.Location = new System.Drawing.Point(412, 2);
            this.metroERPEntegrasyonKodu.CustomButton.Name = "";
            this.metroERPEntegrasyonKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroERPEntegrasyonKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroERPEntegrasyonKodu.CustomButton.TabIndex = 1;
            this.metroERPEntegrasyonKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroERPEntegrasyonKodu.CustomButton.UseSelectable = true;
            this.metroERPEntegrasyonKodu.CustomButton.Visible = false;
            this.metroERPEntegrasyonKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroERPEntegrasyonKodu.Lines = new string[0];
            this.metroERPEntegrasyonKodu.Location = new System.Drawing.Point(279, 261);
            this.metroERPEntegrasyonKodu.MaxLength = 32767;
            this.metroERPEntegrasyonKodu.Name = "metroERPEntegrasyonKodu";
            this.metroERPEntegrasyonKodu.PasswordChar = '\0';
            this.metroERPEntegrasyonKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroERPEntegrasyonKodu.SelectedText = "";
            this.metroERPEntegrasyonKodu.SelectionLength = 0;
            this.metroERPEntegrasyonKodu.SelectionStart = 0;
            this.metroERPEntegrasyonKodu.ShortcutsEnabled = true;
            this.metroERPEntegrasyonKodu.Size = new System.Drawing.Size(440, 30);
            this.metroERPEntegrasyonKodu.TabIndex = 7;
            this.metroERPEntegrasyonKodu.UseSelectable = true;
            this.metroERPEntegrasyonKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroERPEntegrasyonKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroERPEntegrasyonKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontSizeW = 8F;
            this.metroLabel7.Location = new System.Drawing.Point(4, 261);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(270, 25);
            this.metroLabel7.TabIndex = 10;
            this.metroLabel7.Text = "ERP Entegrasyon Kodu : ";
            this.metroLabel7.AccessibleName = "NULL";
            this.metroLabel7.AccessibleDescription = "NULL";
            // 
            // metroYaziciAdi
            // 
            this.metroYaziciAdi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroYaziciAdi.FormattingEnabled = true;
            this.metroYaziciAdi.ItemHeight = 29;
            this.metroYaziciAdi.Location = new System.Drawing.Point(279, 220);
            this.metroYaziciAdi.Name = "metroYaziciAdi";
            this.metroYaziciAdi.Size = new System.Drawing.Size(440, 35);
            this.metroYaziciAdi.TabIndex = 6;
            this.metroYaziciAdi.UseSelectable = true;
            this.metroYaziciAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroToggleHizliTuslar
            // 
            this.metroToggleHizliTuslar.DisplayStatus = false;
            this.metroToggleHizliTuslar.Location = new System.Drawing.Point(280, 142);
            this.metroToggleHizliTuslar.Name = "metroToggleHizliTuslar";
            this.metroToggleHizliTuslar.Size = new System.Drawing.Size(440, 36);
            this.metroToggleHizliTuslar.TabIndex = 3;
            this.metroToggleHizliTuslar.Text = "Off";
            this.metroToggleHizliTuslar.UseSelectable = true;
            this.metroToggleHizliTuslar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroAltGrup
            // 
            this.metroAltGrup.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroAltGrup.FormattingEnabled = true;
            this.metroAltGrup.ItemHeight = 29;
            this.metroAltGrup.Location = new System.Drawing.Point(280, 99);
            this.metroAltGrup.Name = "metroAltGrup";
            this.metroAltGrup.Size = new System.Drawing.Size(440, 35);
            this.metroAltGrup.TabIndex = 2;
            this.metroAltGrup.UseSelectable = true;
            this.metroAltGrup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroButtonUzunluk
            // 
            // 
            // 
            // 
            this.metroButtonUzunluk.CustomButton.Image = null;
            this.metroButtonUzunluk.CustomButton.Location = new System.Drawing.Point(181, 2);
            this.metroButtonUzunluk.CustomButton.Name = "";
            this.metroButtonUzunluk.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroButtonUzunluk.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroButtonUzunluk.CustomButton.TabIndex = 1;
            this.metroButtonUzunluk.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonUzunluk.CustomButton.UseSelectable = true;
            this.metroButtonUzunluk.CustomButton.Visible = false;
            this.metroButtonUzunluk.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroButtonUzunluk.Lines = new string[0];
            this.metroButtonUzunluk.Location = new System.Drawing.Point(511, 184);
            this.metroButtonUzunluk.MaxLength = 32767;
            this.metroButtonUzunluk.Name = "metroButtonUzunluk";
            this.metroButtonUzunluk.PasswordChar = '\0';
            this.metroButtonUzunluk.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroButtonUzunluk.SelectedText = "";
            this.metroButtonUzunluk.SelectionLength = 0;
            this.metroButtonUzunluk.SelectionStart = 0;
            this.metroButtonUzunluk.ShortcutsEnabled = true;
            this.metroButtonUzunluk.Size = new System.Drawing.Size(209, 30);
            this.metroButtonUzunluk.TabIndex = 5;
            this.metroButtonUzunluk.UseSelectable = true;
            this.metroButtonUzunluk.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroButtonUzunluk.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroButtonUzunluk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroButtonGenislik
            // 
            // 
            // 
            // 
            this.metroButtonGenislik.CustomButton.Image = null;
            this.metroButtonGenislik.CustomButton.Location = new System.Drawing.Point(198, 2);
            this.metroButtonGenislik.CustomButton.Name = "";
            this.metroButtonGenislik.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroButtonGenislik.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroButtonGenislik.CustomButton.TabIndex = 1;
            this.metroButtonGenislik.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonGenislik.CustomButton.UseSelectable = true;
            this.metroButtonGenislik.CustomButton.Visible = false;
            this.metroButtonGenislik.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroButtonGenislik.Lines = new string[0];
            this.metroButtonGenislik.Location = new System.Drawing.Point(279, 184);
            this.metroButtonGenislik.MaxLength = 32767;
            this.metroButtonGenislik.Name = "metroButtonGenislik";
            this.metroButtonGenislik.PasswordChar = '\0';
            this.metroButtonGenislik.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroButtonGenislik.SelectedText = "";
            this.metroButtonGenislik.SelectionLength = 0;
            this.metroButtonGenislik.SelectionStart = 0;
            this.metroButtonGenislik.ShortcutsEnabled = true;
            this.metroButtonGenislik.Size = new System.Drawing.Size(226, 30);
            this.metroButtonGenislik.TabIndex = 4;
            this.metroButtonGenislik.UseSelectable = true;
            this.metroButtonGenislik.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroButtonGenislik.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroButtonGenislik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroYazarkasaKodu
            // 
            // 
            // 
            // 
            this.metroYazarkasaKodu.CustomButton.Image = null;
            this.metroYazarkasaKodu.CustomButton.Location = new System.Drawing.Point(413, 2);
            this.metroYazarkasaKodu.CustomButton.Name = "";
            this.metroYazarkasaKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroYazarkasaKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroYazarkasaKodu.CustomButton.TabIndex = 1;
            this.metroYazarkasaKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroYazarkasaKodu.CustomButton.UseSelectable = true;
            this.metroYazarkasaKodu.CustomButton.Visible = false;
            this.metroYazarkasaKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroYazarkasaKodu.Lines = new string[0];
            this.metroYazarkasaKodu.Location = new System.Drawing.Point(280, 63);
            this.metroYazarkasaKodu.MaxLength = 32767;
            this.metroYazarkasaKodu.Name = "metroYazarkasaKodu";
            this.metroYazarkasaKodu.PasswordChar = '\0';
            this.metroYazarkasaKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroYazarkasaKodu.SelectedText = "";
            this.metroYazarkasaKodu.SelectionLength = 0;
            this.metroYazarkasaKodu.SelectionStart = 0;
            this.metroYazarkasaKodu.ShortcutsEnabled = true;
            this.metroYazarkasaKodu.Size = new System.Drawing.Size(441, 30);
            this.metroYazarkasaKodu.TabIndex = 1;
            this.metroYazarkasaKodu.UseSelectable = true;
            this.metroYazarkasaKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroYazarkasaKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroYazarkasaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.Location = new System.Drawing.Point(4, 140);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(233, 36);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Hızlı tuşlar : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel3.AccessibleName = "NULL";
            this.metroLabel3.AccessibleDescription = "NULL";
            // 
            // metroLabel5
            // 
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.Location = new System.Drawing.Point(4, 223);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(270, 25);
            this.metroLabel5.TabIndex = 4;
            this.metroLabel5.Text = "Restoran Mutfak Yazıcı : ";
            this.metroLabel5.AccessibleName = "NULL";
            this.metroLabel5.AccessibleDescription = "NULL";
            // 
            // metroLabel4
            // 
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 8F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 184);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(270, 25);
            this.metroLabel4.TabIndex = 4;
            this.metroLabel4.Text = "Button Boyut : (G/Y)";
            this.metroLabel4.AccessibleName = "NULL";
            this.metroLabel4.AccessibleDescription = "NULL";
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(4, 97);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(269, 35);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Üst Grup : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.AccessibleName = "NULL";
            this.metroLabel2.AccessibleDescription = "NULL";
            // 
            // metroLabel6
            // 
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontSizeW = 8F;
            this.metroLabel6.Location = new System.Drawing.Point(4, 68);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(270, 25);
            this.metroLabel6.TabIndex = 4;
            this.metroLabel6.Text = "Yazarkasa Departman Kodu : ";
            this.metroLabel6.AccessibleName = "Ekran_ProductGroup_EKod";
            // 
            // metroGrupKodu
            // 
            // 
            // 
            // 
            this.metroGrupKodu.CustomButton.Image = null;
            this.metroGrupKodu.CustomButton.Location = new System.Drawing.Point(413, 2);
            this.metroGrupKodu.CustomButton.Name = "";
            this.metroGrupKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroGrupKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroGrupKodu.CustomButton.TabIndex = 1;
            this.metroGrupKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroGrupKodu.CustomButton.UseSelectable = true;
            this.metroGrupKodu.CustomButton.Visible = false;
            this.metroGrupKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroGrupKodu.Lines = new string[0];
            this.metroGrupKodu.Location = new System.Drawing.Point(280, 27);
            this.metroGrupKodu.MaxLength = 32767;
            this.metroGrupKodu.Name = "metroGrupKodu";
            this.metroGrupKodu.PasswordChar = '\0';
            this.metroGrupKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroGrupKodu.SelectedText = "";
            this.metroGrupKodu.SelectionLength = 0;
            this.metroGrupKodu.SelectionStart = 0;
            this.metroGrupKodu.ShortcutsEnabled = true;
            this.metroGrupKodu.Size = new System.Drawing.Size(441, 30);
            this.metroGrupKodu.TabIndex = 0;
            this.metroGrupKodu.UseSelectable = true;
            this.metroGrupKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroGrupKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrupKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(4, 30);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(244, 25);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Grup Adı : ";
            this.metroLabel1.AccessibleName = "Ekran_ProductGroup_GroupName";
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(13, 474);
            this.subTitle1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(728, 91);
            this.subTitle1.TabIndex = 2;
            // 
            // metroLabel10
            // 
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel10.FontSizeW = 8F;
            this.metroLabel10.Location = new System.Drawing.Point(4, 369);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(270, 25);
            this.metroLabel10.TabIndex = 12;
            this.metroLabel10.Text = "Puan Oran : ";
            this.metroLabel10.AccessibleName = "NULL";
            this.metroLabel10.AccessibleDescription = "NULL";
            // 
            // metroPuanOran
            // 
            // 
            // 
            // 
            this.metroPuanOran.CustomButton.Image = null;
            this.metroPuanOran.CustomButton.Location = new System.Drawing.Point(412, 2);
            this.metroPuanOran.CustomButton.Name = "";
            this.metroPuanOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPuanOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPuanOran.CustomButton.TabIndex = 1;
            this.metroPuanOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPuanOran.CustomButton.UseSelectable = true;
            this.metroPuanOran.CustomButton.Visible = false;
            this.metroPuanOran.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPuanOran.Lines = new string[0];
            this.metroPuanOran.Location = new System.Drawing.Point(279, 369);
            this.metroPuanOran.MaxLength = 32767;
            this.metroPuanOran.Name = "metroPuanOran";
            this.metroPuanOran.PasswordChar = '\0';
            this.metroPuanOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPuanOran.SelectedText = "";
            this.metroPuanOran.SelectionLength = 0;
            this.metroPuanOran.SelectionStart = 0;
            this.metroPuanOran.ShortcutsEnabled = true;
            this.metroPuanOran.Size = new System.Drawing.Size(440, 30);
            this.metroPuanOran.TabIndex = 10;
            this.metroPuanOran.UseSelectable = true;
            this.metroPuanOran.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPuanOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPuanOran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_KeyDown);
            // 
            // ProductGroupNew
            // 
            this.AccessibleName = "Ekran_ProductGroup";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 578);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ProductGroupNew";
            this.Padding = new System.Windows.Forms.Padding(13, 60, 13, 13);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ProductGroupNew";
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox metroYazarkasaKodu;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroGrupKodu;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox metroAltGrup;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroToggle metroToggleHizliTuslar;
        private MetroFramework.Controls.MetroTextBox metroButtonUzunluk;
        private MetroFramework.Controls.MetroTextBox metroButtonGenislik;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox metroYaziciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroERPEntegrasyonKodu;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroGrupSorumlusu;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroHizliTusSira;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox metroPuanOran;
        private MetroFramework.Controls.MetroLabel metroLabel10;
    }
}
