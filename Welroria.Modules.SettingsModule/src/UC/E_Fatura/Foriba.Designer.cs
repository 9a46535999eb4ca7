namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    partial class Foriba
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Foriba));
            this.metroEArsivSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroButtonSubeKaydet = new MetroFramework.Controls.MetroButton();
            this.metroEArsivKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroEFaturaKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroEFaturaSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroArsivFaturaNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroFaturaFaturaNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrator = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroGondericiEtiketi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroPostaKutusuEtiketi = new MetroFramework.Controls.MetroTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters69 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroEArsivSifre
            // 
            this.metroEArsivSifre.CustomButton.Image = null;
            this.metroEArsivSifre.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroEArsivSifre.CustomButton.Name = "";
            this.metroEArsivSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEArsivSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEArsivSifre.CustomButton.TabIndex = 1;
            this.metroEArsivSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEArsivSifre.CustomButton.UseSelectable = true;
            this.metroEArsivSifre.CustomButton.Visible = false;
            this.metroEArsivSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEArsivSifre.Lines = new string[0];
            this.metroEArsivSifre.Location = new System.Drawing.Point(162, 110);
            this.metroEArsivSifre.MaxLength = 32767;
            this.metroEArsivSifre.Name = "metroEArsivSifre";
            this.metroEArsivSifre.PasswordChar = '\0';
            this.metroEArsivSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEArsivSifre.SelectedText = "";
            this.metroEArsivSifre.SelectionLength = 0;
            this.metroEArsivSifre.SelectionStart = 0;
            this.metroEArsivSifre.ShortcutsEnabled = true;
            this.metroEArsivSifre.Size = new System.Drawing.Size(407, 30);
            this.metroEArsivSifre.TabIndex = 14;
            this.metroEArsivSifre.UseSelectable = true;
            this.metroEArsivSifre.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEArsivSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.AccessibleName = "";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel6.FontSizeW = 15F;
            this.metroLabel6.Location = new System.Drawing.Point(4, 110);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(110, 29);
            this.metroLabel6.TabIndex = 29;
            this.metroLabel6.Text = "E-Arşiv Şifre : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroButtonSubeKaydet
            // 
            this.metroButtonSubeKaydet.AccessibleName = "";
            this.metroButtonSubeKaydet.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonSubeKaydet.FontSizeW = 0F;
            this.metroButtonSubeKaydet.Location = new System.Drawing.Point(162, 553);
            this.metroButtonSubeKaydet.Name = "metroButtonSubeKaydet";
            this.metroButtonSubeKaydet.Size = new System.Drawing.Size(404, 52);
            this.metroButtonSubeKaydet.TabIndex = 21;
            this.metroButtonSubeKaydet.TabStop = false;
            this.metroButtonSubeKaydet.Text = "Kaydet";
            this.metroButtonSubeKaydet.UseSelectable = true;
            this.metroButtonSubeKaydet.Click += new System.EventHandler(this.metroButtonSubeKaydet_Click);
            // 
            // metroEArsivKullaniciAdi
            // 
            this.metroEArsivKullaniciAdi.CustomButton.Image = null;
            this.metroEArsivKullaniciAdi.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroEArsivKullaniciAdi.CustomButton.Name = "";
            this.metroEArsivKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEArsivKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEArsivKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroEArsivKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEArsivKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroEArsivKullaniciAdi.CustomButton.Visible = false;
            this.metroEArsivKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEArsivKullaniciAdi.Lines = new string[0];
            this.metroEArsivKullaniciAdi.Location = new System.Drawing.Point(162, 74);
            this.metroEArsivKullaniciAdi.MaxLength = 32767;
            this.metroEArsivKullaniciAdi.Name = "metroEArsivKullaniciAdi";
            this.metroEArsivKullaniciAdi.PasswordChar = '\0';
            this.metroEArsivKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEArsivKullaniciAdi.SelectedText = "";
            this.metroEArsivKullaniciAdi.SelectionLength = 0;
            this.metroEArsivKullaniciAdi.SelectionStart = 0;
            this.metroEArsivKullaniciAdi.ShortcutsEnabled = true;
            this.metroEArsivKullaniciAdi.Size = new System.Drawing.Size(407, 30);
            this.metroEArsivKullaniciAdi.TabIndex = 13;
            this.metroEArsivKullaniciAdi.UseSelectable = true;
            this.metroEArsivKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEArsivKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 15F;
            this.metroLabel1.Location = new System.Drawing.Point(4, 74);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(154, 29);
            this.metroLabel1.TabIndex = 18;
            this.metroLabel1.Text = "E-Arşiv Kullanıcı Adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEFaturaKullaniciAdi
            // 
            this.metroEFaturaKullaniciAdi.CustomButton.Image = null;
            this.metroEFaturaKullaniciAdi.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroEFaturaKullaniciAdi.CustomButton.Name = "";
            this.metroEFaturaKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEFaturaKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEFaturaKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroEFaturaKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEFaturaKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroEFaturaKullaniciAdi.CustomButton.Visible = false;
            this.metroEFaturaKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEFaturaKullaniciAdi.Lines = new string[0];
            this.metroEFaturaKullaniciAdi.Location = new System.Drawing.Point(162, 3);
            this.metroEFaturaKullaniciAdi.MaxLength = 32767;
            this.metroEFaturaKullaniciAdi.Name = "metroEFaturaKullaniciAdi";
            this.metroEFaturaKullaniciAdi.PasswordChar = '\0';
            this.metroEFaturaKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEFaturaKullaniciAdi.SelectedText = "";
            this.metroEFaturaKullaniciAdi.SelectionLength = 0;
            this.metroEFaturaKullaniciAdi.SelectionStart = 0;
            this.metroEFaturaKullaniciAdi.ShortcutsEnabled = true;
            this.metroEFaturaKullaniciAdi.Size = new System.Drawing.Size(407, 30);
            this.metroEFaturaKullaniciAdi.TabIndex = 11;
            this.metroEFaturaKullaniciAdi.UseSelectable = true;
            this.metroEFaturaKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEFaturaKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.AccessibleName = "";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 15F;
            this.metroLabel2.Location = new System.Drawing.Point(4, 3);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(164, 29);
            this.metroLabel2.TabIndex = 16;
            this.metroLabel2.Text = "E-Fatura Kullanıcı Adı : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEFaturaSifre
            // 
            this.metroEFaturaSifre.CustomButton.Image = null;
            this.metroEFaturaSifre.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroEFaturaSifre.CustomButton.Name = "";
            this.metroEFaturaSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEFaturaSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEFaturaSifre.CustomButton.TabIndex = 1;
            this.metroEFaturaSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEFaturaSifre.CustomButton.UseSelectable = true;
            this.metroEFaturaSifre.CustomButton.Visible = false;
            this.metroEFaturaSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEFaturaSifre.Lines = new string[0];
            this.metroEFaturaSifre.Location = new System.Drawing.Point(162, 38);
            this.metroEFaturaSifre.MaxLength = 32767;
            this.metroEFaturaSifre.Name = "metroEFaturaSifre";
            this.metroEFaturaSifre.PasswordChar = '\0';
            this.metroEFaturaSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEFaturaSifre.SelectedText = "";
            this.metroEFaturaSifre.SelectionLength = 0;
            this.metroEFaturaSifre.SelectionStart = 0;
            this.metroEFaturaSifre.ShortcutsEnabled = true;
            this.metroEFaturaSifre.Size = new System.Drawing.Size(407, 30);
            this.metroEFaturaSifre.TabIndex = 12;
            this.metroEFaturaSifre.UseSelectable = true;
            this.metroEFaturaSifre.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEFaturaSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.AccessibleName = "";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel5.FontSizeW = 15F;
            this.metroLabel5.Location = new System.Drawing.Point(4, 38);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(110, 29);
            this.metroLabel5.TabIndex = 15;
            this.metroLabel5.Text = "E-Fatura Şifre : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.AccessibleName = "";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel3.FontSizeW = 15F;
            this.metroLabel3.Location = new System.Drawing.Point(4, 151);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(154, 29);
            this.metroLabel3.TabIndex = 18;
            this.metroLabel3.Text = "E-Arşiv Fatura No : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroArsivFaturaNo
            // 
            this.metroArsivFaturaNo.CustomButton.Image = null;
            this.metroArsivFaturaNo.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroArsivFaturaNo.CustomButton.Name = "";
            this.metroArsivFaturaNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroArsivFaturaNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroArsivFaturaNo.CustomButton.TabIndex = 1;
            this.metroArsivFaturaNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroArsivFaturaNo.CustomButton.UseSelectable = true;
            this.metroArsivFaturaNo.CustomButton.Visible = false;
            this.metroArsivFaturaNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroArsivFaturaNo.Lines = new string[0];
            this.metroArsivFaturaNo.Location = new System.Drawing.Point(162, 151);
            this.metroArsivFaturaNo.MaxLength = 32767;
            this.metroArsivFaturaNo.Name = "metroArsivFaturaNo";
            this.metroArsivFaturaNo.PasswordChar = '\0';
            this.metroArsivFaturaNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroArsivFaturaNo.SelectedText = "";
            this.metroArsivFaturaNo.SelectionLength = 0;
            this.metroArsivFaturaNo.SelectionStart = 0;
            this.metroArsivFaturaNo.ShortcutsEnabled = true;
            this.metroArsivFaturaNo.Size = new System.Drawing.Size(407, 30);
            this.metroArsivFaturaNo.TabIndex = 13;
            this.metroArsivFaturaNo.UseSelectable = true;
            this.metroArsivFaturaNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroArsivFaturaNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.AccessibleName = "";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel4.FontSizeW = 15F;
            this.metroLabel4.Location = new System.Drawing.Point(4, 187);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(154, 29);
            this.metroLabel4.TabIndex = 29;
            this.metroLabel4.Text = "E-Fatura Fatura No : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFaturaFaturaNo
            // 
            this.metroFaturaFaturaNo.CustomButton.Image = null;
            this.metroFaturaFaturaNo.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroFaturaFaturaNo.CustomButton.Name = "";
            this.metroFaturaFaturaNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroFaturaFaturaNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroFaturaFaturaNo.CustomButton.TabIndex = 1;
            this.metroFaturaFaturaNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroFaturaFaturaNo.CustomButton.UseSelectable = true;
            this.metroFaturaFaturaNo.CustomButton.Visible = false;
            this.metroFaturaFaturaNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroFaturaFaturaNo.Lines = new string[0];
            this.metroFaturaFaturaNo.Location = new System.Drawing.Point(162, 187);
            this.metroFaturaFaturaNo.MaxLength = 32767;
            this.metroFaturaFaturaNo.Name = "metroFaturaFaturaNo";
            this.metroFaturaFaturaNo.PasswordChar = '\0';
            this.metroFaturaFaturaNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroFaturaFaturaNo.SelectedText = "";
            this.metroFaturaFaturaNo.SelectionLength = 0;
            this.metroFaturaFaturaNo.SelectionStart = 0;
            this.metroFaturaFaturaNo.ShortcutsEnabled = true;
            this.metroFaturaFaturaNo.Size = new System.Drawing.Size(407, 30);
            this.metroFaturaFaturaNo.TabIndex = 14;
            this.metroFaturaFaturaNo.UseSelectable = true;
            this.metroFaturaFaturaNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroFaturaFaturaNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.AccessibleName = "";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel7.FontSizeW = 11F;
            this.metroLabel7.Location = new System.Drawing.Point(4, 505);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(526, 45);
            this.metroLabel7.TabIndex = 29;
            this.metroLabel7.Text = resources.GetString("metroLabel7.Text");
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrator
            // 
            this.metroEntegrator.AccessibleDescription = "NULL";
            this.metroEntegrator.AccessibleName = "";
            this.metroEntegrator.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroEntegrator.FontSizeW = 11F;
            this.metroEntegrator.Location = new System.Drawing.Point(3, 560);
            this.metroEntegrator.Name = "metroEntegrator";
            this.metroEntegrator.Size = new System.Drawing.Size(152, 45);
            this.metroEntegrator.TabIndex = 29;
            this.metroEntegrator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(4, 225);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(154, 29);
            this.metroLabel8.TabIndex = 18;
            this.metroLabel8.Text = "Gönderici Etiketi : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroGondericiEtiketi
            // 
            this.metroGondericiEtiketi.CustomButton.Image = null;
            this.metroGondericiEtiketi.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroGondericiEtiketi.CustomButton.Name = "";
            this.metroGondericiEtiketi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroGondericiEtiketi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroGondericiEtiketi.CustomButton.TabIndex = 1;
            this.metroGondericiEtiketi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroGondericiEtiketi.CustomButton.UseSelectable = true;
            this.metroGondericiEtiketi.CustomButton.Visible = false;
            this.metroGondericiEtiketi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroGondericiEtiketi.Lines = new string[0];
            this.metroGondericiEtiketi.Location = new System.Drawing.Point(162, 225);
            this.metroGondericiEtiketi.MaxLength = 32767;
            this.metroGondericiEtiketi.Name = "metroGondericiEtiketi";
            this.metroGondericiEtiketi.PasswordChar = '\0';
            this.metroGondericiEtiketi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroGondericiEtiketi.SelectedText = "";
            this.metroGondericiEtiketi.SelectionLength = 0;
            this.metroGondericiEtiketi.SelectionStart = 0;
            this.metroGondericiEtiketi.ShortcutsEnabled = true;
            this.metroGondericiEtiketi.Size = new System.Drawing.Size(407, 30);
            this.metroGondericiEtiketi.TabIndex = 13;
            this.metroGondericiEtiketi.UseSelectable = true;
            this.metroGondericiEtiketi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroGondericiEtiketi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel9.FontSizeW = 15F;
            this.metroLabel9.Location = new System.Drawing.Point(4, 261);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(154, 29);
            this.metroLabel9.TabIndex = 29;
            this.metroLabel9.Text = "Posta Kutusu Etiketi : ";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPostaKutusuEtiketi
            // 
            this.metroPostaKutusuEtiketi.CustomButton.Image = null;
            this.metroPostaKutusuEtiketi.CustomButton.Location = new System.Drawing.Point(379, 2);
            this.metroPostaKutusuEtiketi.CustomButton.Name = "";
            this.metroPostaKutusuEtiketi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPostaKutusuEtiketi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPostaKutusuEtiketi.CustomButton.TabIndex = 1;
            this.metroPostaKutusuEtiketi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPostaKutusuEtiketi.CustomButton.UseSelectable = true;
            this.metroPostaKutusuEtiketi.CustomButton.Visible = false;
            this.metroPostaKutusuEtiketi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPostaKutusuEtiketi.Lines = new string[0];
            this.metroPostaKutusuEtiketi.Location = new System.Drawing.Point(162, 261);
            this.metroPostaKutusuEtiketi.MaxLength = 32767;
            this.metroPostaKutusuEtiketi.Name = "metroPostaKutusuEtiketi";
            this.metroPostaKutusuEtiketi.PasswordChar = '\0';
            this.metroPostaKutusuEtiketi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPostaKutusuEtiketi.SelectedText = "";
            this.metroPostaKutusuEtiketi.SelectionLength = 0;
            this.metroPostaKutusuEtiketi.SelectionStart = 0;
            this.metroPostaKutusuEtiketi.ShortcutsEnabled = true;
            this.metroPostaKutusuEtiketi.Size = new System.Drawing.Size(407, 30);
            this.metroPostaKutusuEtiketi.TabIndex = 14;
            this.metroPostaKutusuEtiketi.UseSelectable = true;
            this.metroPostaKutusuEtiketi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPostaKutusuEtiketi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textParameters2);
            this.groupBox1.Controls.Add(this.textParameters1);
            this.groupBox1.Controls.Add(this.toggleParameters1);
            this.groupBox1.Controls.Add(this.textParameters69);
            this.groupBox1.Controls.Add(this.toggleParameters5);
            this.groupBox1.Location = new System.Drawing.Point(3, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 196);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametreler";
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "e-Fatura aktif yıl : ";
            this.textParameters2.APropertyParameterDescription = "e-Fatura kesilirken aktif yıl. Yıl değiştiğinde otomatik serilerin sıfırlanmasına olanak sağlıyor.";
            this.textParameters2.APropertyParameterName = "EFaturaYil";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 152);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(560, 33);
            this.textParameters2.TabIndex = 196;
            this.textParameters2.Value = "";
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Yazdırıldığında e-Fatura gönderilecek yazıcı adı : ";
            this.textParameters1.APropertyParameterDescription = "";
            this.textParameters1.APropertyParameterName = "YazdirildigindaeFaturaGonderilecekYaziciAdi";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 116);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(560, 36);
            this.textParameters1.TabIndex = 195;
            this.textParameters1.Value = "";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "Offline e-Fatura";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 84);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "eFaturaOffline";
            this.toggleParameters1.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters1.TabIndex = 194;
            this.toggleParameters1.Value = false;
            // 
            // textParameters69
            // 
            this.textParameters69.APropertyDisplayName = "Carisiz işlemlerde kullanılacak cari kodu : ";
            this.textParameters69.APropertyParameterDescription = "";
            this.textParameters69.APropertyParameterName = "eFaturaCarisizIslemdeKullanilacakCariKodu";
            this.textParameters69.BackColor = System.Drawing.Color.White;
            this.textParameters69.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters69.Location = new System.Drawing.Point(3, 48);
            this.textParameters69.Name = "textParameters69";
            this.textParameters69.Size = new System.Drawing.Size(560, 36);
            this.textParameters69.TabIndex = 193;
            this.textParameters69.Value = "";
            // 
            // toggleParameters5
            // 
            this.toggleParameters5.BackColor = System.Drawing.Color.White;
            this.toggleParameters5.DisplayName = "Faturalar ana para birimi ile gönderilsin ";
            this.toggleParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters5.Location = new System.Drawing.Point(3, 16);
            this.toggleParameters5.Name = "toggleParameters5";
            this.toggleParameters5.ParameterName = "FaturalarAnaParaBirimiIleGonderilsin";
            this.toggleParameters5.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters5.TabIndex = 44;
            this.toggleParameters5.Value = false;
            // 
            // Foriba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroPostaKutusuEtiketi);
            this.Controls.Add(this.metroFaturaFaturaNo);
            this.Controls.Add(this.metroEntegrator);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroEArsivSifre);
            this.Controls.Add(this.metroGondericiEtiketi);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroArsivFaturaNo);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroButtonSubeKaydet);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroEArsivKullaniciAdi);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroEFaturaKullaniciAdi);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroEFaturaSifre);
            this.Controls.Add(this.metroLabel5);
            this.Name = "Foriba";
            this.Size = new System.Drawing.Size(576, 615);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox metroEArsivSifre;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroButton metroButtonSubeKaydet;
        private MetroFramework.Controls.MetroTextBox metroEArsivKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroEFaturaKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroEFaturaSifre;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroArsivFaturaNo;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroFaturaFaturaNo;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroEntegrator;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroGondericiEtiketi;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox metroPostaKutusuEtiketi;
        private System.Windows.Forms.GroupBox groupBox1;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters2;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters1;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters1;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters69;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters5;
    }
}
