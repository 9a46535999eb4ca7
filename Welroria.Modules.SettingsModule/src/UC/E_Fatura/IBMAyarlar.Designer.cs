namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    partial class IBMAyarlar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IBMAyarlar));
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textParameters10 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters117 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters9 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters101 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters8 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters69 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroEArsivSayi = new MetroFramework.Controls.MetroLabel();
            this.metroEFaturaSayi = new MetroFramework.Controls.MetroLabel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroHarcananKontor = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroEMustahsilFaturaNo = new MetroFramework.Controls.MetroTextBox();
            this.btnEIrsaliyeNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroAdisyonNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.toggleParameters8 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroEArsivSifre
            // 
            this.metroEArsivSifre.CustomButton.Image = null;
            this.metroEArsivSifre.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroEArsivSifre.Size = new System.Drawing.Size(404, 30);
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
            this.metroButtonSubeKaydet.Location = new System.Drawing.Point(206, 1137);
            this.metroButtonSubeKaydet.Name = "metroButtonSubeKaydet";
            this.metroButtonSubeKaydet.Size = new System.Drawing.Size(364, 52);
            this.metroButtonSubeKaydet.TabIndex = 21;
            this.metroButtonSubeKaydet.TabStop = false;
            this.metroButtonSubeKaydet.Text = "Kaydet";
            this.metroButtonSubeKaydet.UseSelectable = true;
            this.metroButtonSubeKaydet.Click += new System.EventHandler(this.metroButtonSubeKaydet_Click);
            // 
            // metroEArsivKullaniciAdi
            // 
            this.metroEArsivKullaniciAdi.CustomButton.Image = null;
            this.metroEArsivKullaniciAdi.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroEArsivKullaniciAdi.Size = new System.Drawing.Size(404, 30);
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
            this.metroEFaturaKullaniciAdi.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroEFaturaKullaniciAdi.Size = new System.Drawing.Size(404, 30);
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
            this.metroEFaturaSifre.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroEFaturaSifre.Size = new System.Drawing.Size(404, 30);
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
            this.metroArsivFaturaNo.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroArsivFaturaNo.Size = new System.Drawing.Size(404, 30);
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
            this.metroFaturaFaturaNo.CustomButton.Location = new System.Drawing.Point(376, 2);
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
            this.metroFaturaFaturaNo.Size = new System.Drawing.Size(404, 30);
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
            this.metroLabel7.Location = new System.Drawing.Point(8, 1089);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(562, 45);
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
            this.metroEntegrator.Location = new System.Drawing.Point(6, 1027);
            this.metroEntegrator.Name = "metroEntegrator";
            this.metroEntegrator.Size = new System.Drawing.Size(152, 45);
            this.metroEntegrator.TabIndex = 29;
            this.metroEntegrator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleParameters8);
            this.groupBox1.Controls.Add(this.textParameters10);
            this.groupBox1.Controls.Add(this.toggleParameters7);
            this.groupBox1.Controls.Add(this.textParameters117);
            this.groupBox1.Controls.Add(this.textParameters9);
            this.groupBox1.Controls.Add(this.toggleParameters6);
            this.groupBox1.Controls.Add(this.toggleParameters101);
            this.groupBox1.Controls.Add(this.textParameters8);
            this.groupBox1.Controls.Add(this.textParameters7);
            this.groupBox1.Controls.Add(this.textParameters6);
            this.groupBox1.Controls.Add(this.textParameters5);
            this.groupBox1.Controls.Add(this.textParameters2);
            this.groupBox1.Controls.Add(this.toggleParameters4);
            this.groupBox1.Controls.Add(this.toggleParameters3);
            this.groupBox1.Controls.Add(this.textParameters4);
            this.groupBox1.Controls.Add(this.textParameters3);
            this.groupBox1.Controls.Add(this.toggleParameters2);
            this.groupBox1.Controls.Add(this.textParameters1);
            this.groupBox1.Controls.Add(this.toggleParameters1);
            this.groupBox1.Controls.Add(this.textParameters69);
            this.groupBox1.Controls.Add(this.toggleParameters5);
            this.groupBox1.Location = new System.Drawing.Point(4, 331);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 697);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametreler";
            // 
            // textParameters10
            // 
            this.textParameters10.APropertyDisplayName = "Yazdırıldığında e-Adisyon gönderilecek yazıcı adı : ";
            this.textParameters10.APropertyMerkezParametresi = null;
            this.textParameters10.APropertyParameterDescription = "";
            this.textParameters10.APropertyParameterName = "YazdirildigindaAdisyonGonderilecekYaziciAdi";
            this.textParameters10.BackColor = System.Drawing.Color.White;
            this.textParameters10.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters10.Location = new System.Drawing.Point(3, 616);
            this.textParameters10.Name = "textParameters10";
            this.textParameters10.Size = new System.Drawing.Size(560, 36);
            this.textParameters10.TabIndex = 291;
            this.textParameters10.Value = "";
            // 
            // toggleParameters7
            // 
            this.toggleParameters7.BackColor = System.Drawing.Color.White;
            this.toggleParameters7.DisplayName = "İrsaliye Numaraları e-Fatura'da gönderilsin";
            this.toggleParameters7.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters7.Location = new System.Drawing.Point(3, 584);
            this.toggleParameters7.Name = "toggleParameters7";
            this.toggleParameters7.ParameterName = "EFaturaIrsaliyeNumaralariGonder";
            this.toggleParameters7.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters7.TabIndex = 290;
            this.toggleParameters7.Value = false;
            // 
            // textParameters117
            // 
            this.textParameters117.APropertyDisplayName = "e-Faturalarda kabul edilecek maksimum tutar farkı : ";
            this.textParameters117.APropertyMerkezParametresi = null;
            this.textParameters117.APropertyParameterDescription = "";
            this.textParameters117.APropertyParameterName = "EFaturalardaMaksimumKabulEdilecekTutarFarki";
            this.textParameters117.BackColor = System.Drawing.Color.White;
            this.textParameters117.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters117.Location = new System.Drawing.Point(3, 549);
            this.textParameters117.Name = "textParameters117";
            this.textParameters117.Size = new System.Drawing.Size(560, 35);
            this.textParameters117.TabIndex = 289;
            this.textParameters117.Value = "";
            // 
            // textParameters9
            // 
            this.textParameters9.APropertyDisplayName = "e-İrsaliye Plaka Açıklama Sırası";
            this.textParameters9.APropertyMerkezParametresi = null;
            this.textParameters9.APropertyParameterDescription = "";
            this.textParameters9.APropertyParameterName = "EIrsaliyePlakaAciklamaSirasi";
            this.textParameters9.BackColor = System.Drawing.Color.White;
            this.textParameters9.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters9.Location = new System.Drawing.Point(3, 522);
            this.textParameters9.Name = "textParameters9";
            this.textParameters9.Size = new System.Drawing.Size(560, 27);
            this.textParameters9.TabIndex = 262;
            this.textParameters9.Value = "";
            // 
            // toggleParameters6
            // 
            this.toggleParameters6.BackColor = System.Drawing.Color.White;
            this.toggleParameters6.DisplayName = "Merkez seri ve sıra numarası kullanılacak";
            this.toggleParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters6.Location = new System.Drawing.Point(3, 484);
            this.toggleParameters6.Name = "toggleParameters6";
            this.toggleParameters6.ParameterName = "EFaturaMerkezSeriSiraAktif";
            this.toggleParameters6.Size = new System.Drawing.Size(560, 38);
            this.toggleParameters6.TabIndex = 261;
            this.toggleParameters6.Value = false;
            // 
            // toggleParameters101
            // 
            this.toggleParameters101.BackColor = System.Drawing.Color.White;
            this.toggleParameters101.DisplayName = "Ürün fatura adı olarak Açıklama 2 kullanılacak.";
            this.toggleParameters101.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters101.Location = new System.Drawing.Point(3, 446);
            this.toggleParameters101.Name = "toggleParameters101";
            this.toggleParameters101.ParameterName = "UrunFaturaAdiAciklama2Kullanilacak";
            this.toggleParameters101.Size = new System.Drawing.Size(560, 38);
            this.toggleParameters101.TabIndex = 260;
            this.toggleParameters101.Value = false;
            // 
            // textParameters8
            // 
            this.textParameters8.APropertyDisplayName = "e-Arşiv Son Gönderim Tarihi";
            this.textParameters8.APropertyMerkezParametresi = null;
            this.textParameters8.APropertyParameterDescription = "";
            this.textParameters8.APropertyParameterName = "EArsivSonGonderimTarih";
            this.textParameters8.BackColor = System.Drawing.Color.White;
            this.textParameters8.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters8.Location = new System.Drawing.Point(3, 419);
            this.textParameters8.Name = "textParameters8";
            this.textParameters8.Size = new System.Drawing.Size(560, 27);
            this.textParameters8.TabIndex = 206;
            this.textParameters8.Value = "";
            // 
            // textParameters7
            // 
            this.textParameters7.APropertyDisplayName = "e-Fatura Son Gönderim Tarihi";
            this.textParameters7.APropertyMerkezParametresi = null;
            this.textParameters7.APropertyParameterDescription = "";
            this.textParameters7.APropertyParameterName = "EFaturaSonGonderimTarih";
            this.textParameters7.BackColor = System.Drawing.Color.White;
            this.textParameters7.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters7.Location = new System.Drawing.Point(3, 392);
            this.textParameters7.Name = "textParameters7";
            this.textParameters7.Size = new System.Drawing.Size(560, 27);
            this.textParameters7.TabIndex = 205;
            this.textParameters7.Value = "";
            // 
            // textParameters6
            // 
            this.textParameters6.APropertyDisplayName = "E-Fatura Makbuz Sayısı : ";
            this.textParameters6.APropertyMerkezParametresi = null;
            this.textParameters6.APropertyParameterDescription = "";
            this.textParameters6.APropertyParameterName = "EFaturaMakbuzSayisi";
            this.textParameters6.BackColor = System.Drawing.Color.White;
            this.textParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters6.Location = new System.Drawing.Point(3, 365);
            this.textParameters6.Name = "textParameters6";
            this.textParameters6.Size = new System.Drawing.Size(560, 27);
            this.textParameters6.TabIndex = 204;
            this.textParameters6.Value = "";
            // 
            // textParameters5
            // 
            this.textParameters5.APropertyDisplayName = "e-Fatura Gönderici Etiket : ";
            this.textParameters5.APropertyMerkezParametresi = null;
            this.textParameters5.APropertyParameterDescription = "";
            this.textParameters5.APropertyParameterName = "GondericiEtiketi";
            this.textParameters5.BackColor = System.Drawing.Color.White;
            this.textParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters5.Location = new System.Drawing.Point(3, 338);
            this.textParameters5.Name = "textParameters5";
            this.textParameters5.Size = new System.Drawing.Size(560, 27);
            this.textParameters5.TabIndex = 203;
            this.textParameters5.Value = "";
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "e-Fatura Ek Saha Açıklama Sırası : ";
            this.textParameters2.APropertyMerkezParametresi = null;
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "EFaturaEkSahaAlanAdi";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 311);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(560, 27);
            this.textParameters2.TabIndex = 202;
            this.textParameters2.Value = "";
            // 
            // toggleParameters4
            // 
            this.toggleParameters4.BackColor = System.Drawing.Color.White;
            this.toggleParameters4.DisplayName = "e-Fatura Ticari gönderilsin";
            this.toggleParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters4.Location = new System.Drawing.Point(3, 279);
            this.toggleParameters4.Name = "toggleParameters4";
            this.toggleParameters4.ParameterName = "EFaturaTicariFaturaGonder";
            this.toggleParameters4.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters4.TabIndex = 201;
            this.toggleParameters4.Value = false;
            // 
            // toggleParameters3
            // 
            this.toggleParameters3.BackColor = System.Drawing.Color.White;
            this.toggleParameters3.DisplayName = "e-Fatura Sevk tarihi Sipariş tarihine gönder";
            this.toggleParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters3.Location = new System.Drawing.Point(3, 247);
            this.toggleParameters3.Name = "toggleParameters3";
            this.toggleParameters3.ParameterName = "EfaturaSiparisTarihiSevkTarihiniGonder";
            this.toggleParameters3.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters3.TabIndex = 200;
            this.toggleParameters3.Value = false;
            // 
            // textParameters4
            // 
            this.textParameters4.APropertyDisplayName = "e-Fatura Sipariş No Açıklama Sırası :  ";
            this.textParameters4.APropertyMerkezParametresi = null;
            this.textParameters4.APropertyParameterDescription = "";
            this.textParameters4.APropertyParameterName = "EFaturaSiparisNoAlanAdi";
            this.textParameters4.BackColor = System.Drawing.Color.White;
            this.textParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters4.Location = new System.Drawing.Point(3, 220);
            this.textParameters4.Name = "textParameters4";
            this.textParameters4.Size = new System.Drawing.Size(560, 27);
            this.textParameters4.TabIndex = 199;
            this.textParameters4.Value = "";
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "e-Fatura aktif yıl : ";
            this.textParameters3.APropertyMerkezParametresi = null;
            this.textParameters3.APropertyParameterDescription = "e-Fatura kesilirken aktif yıl. Yıl değiştiğinde otomatik serilerin sıfırlanmasına olanak sağlıyor.";
            this.textParameters3.APropertyParameterName = "EFaturaYil";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 184);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(560, 36);
            this.textParameters3.TabIndex = 198;
            this.textParameters3.Value = "";
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = System.Drawing.Color.White;
            this.toggleParameters2.DisplayName = "Ürün seri numaraları gönderilmesin";
            this.toggleParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters2.Location = new System.Drawing.Point(3, 152);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "EFaturaUrunSeriNumaraFaturadaGoster";
            this.toggleParameters2.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters2.TabIndex = 197;
            this.toggleParameters2.Value = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Yazdırıldığında e-Fatura gönderilecek yazıcı adı : ";
            this.textParameters1.APropertyMerkezParametresi = null;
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
            this.textParameters69.APropertyMerkezParametresi = null;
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
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(8, 1223);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(562, 29);
            this.metroLabel8.TabIndex = 16;
            this.metroLabel8.Text = "Kontör Detayları";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel9.FontSizeW = 15F;
            this.metroLabel9.Location = new System.Drawing.Point(8, 1252);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(274, 29);
            this.metroLabel9.TabIndex = 16;
            this.metroLabel9.Text = "e-Arşiv";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.AccessibleName = "";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel10.FontSizeW = 15F;
            this.metroLabel10.Location = new System.Drawing.Point(288, 1252);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(281, 29);
            this.metroLabel10.TabIndex = 16;
            this.metroLabel10.Text = "e-Fatura";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroEArsivSayi
            // 
            this.metroEArsivSayi.AccessibleDescription = "NULL";
            this.metroEArsivSayi.AccessibleName = "";
            this.metroEArsivSayi.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroEArsivSayi.FontSizeW = 30F;
            this.metroEArsivSayi.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroEArsivSayi.Location = new System.Drawing.Point(8, 1281);
            this.metroEArsivSayi.Name = "metroEArsivSayi";
            this.metroEArsivSayi.Size = new System.Drawing.Size(274, 89);
            this.metroEArsivSayi.TabIndex = 16;
            this.metroEArsivSayi.Text = "HESAPLANMADI";
            this.metroEArsivSayi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroEFaturaSayi
            // 
            this.metroEFaturaSayi.AccessibleDescription = "NULL";
            this.metroEFaturaSayi.AccessibleName = "";
            this.metroEFaturaSayi.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroEFaturaSayi.FontSizeW = 30F;
            this.metroEFaturaSayi.Location = new System.Drawing.Point(288, 1281);
            this.metroEFaturaSayi.Name = "metroEFaturaSayi";
            this.metroEFaturaSayi.Size = new System.Drawing.Size(282, 89);
            this.metroEFaturaSayi.TabIndex = 16;
            this.metroEFaturaSayi.Text = "HESAPLANMADI";
            this.metroEFaturaSayi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "";
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.Location = new System.Drawing.Point(8, 1481);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(576, 52);
            this.metroButton1.TabIndex = 21;
            this.metroButton1.TabStop = false;
            this.metroButton1.Text = "KONTÖR DETAY HESAPLA GETİR";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "NULL";
            this.metroLabel11.AccessibleName = "";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel11.FontSizeW = 15F;
            this.metroLabel11.Location = new System.Drawing.Point(8, 1373);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(559, 29);
            this.metroLabel11.TabIndex = 16;
            this.metroLabel11.Text = "HARCANAN KONTÖR";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroHarcananKontor
            // 
            this.metroHarcananKontor.AccessibleDescription = "NULL";
            this.metroHarcananKontor.AccessibleName = "";
            this.metroHarcananKontor.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroHarcananKontor.FontSizeW = 40F;
            this.metroHarcananKontor.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroHarcananKontor.Location = new System.Drawing.Point(8, 1407);
            this.metroHarcananKontor.Name = "metroHarcananKontor";
            this.metroHarcananKontor.Size = new System.Drawing.Size(562, 69);
            this.metroHarcananKontor.TabIndex = 16;
            this.metroHarcananKontor.Text = "HESAPLANMADI";
            this.metroHarcananKontor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.AccessibleName = "";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel12.FontSizeW = 15F;
            this.metroLabel12.Location = new System.Drawing.Point(4, 223);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(164, 29);
            this.metroLabel12.TabIndex = 18;
            this.metroLabel12.Text = "e-Müstahsil Fatura No : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEMustahsilFaturaNo
            // 
            this.metroEMustahsilFaturaNo.CustomButton.Image = null;
            this.metroEMustahsilFaturaNo.CustomButton.Location = new System.Drawing.Point(376, 2);
            this.metroEMustahsilFaturaNo.CustomButton.Name = "";
            this.metroEMustahsilFaturaNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEMustahsilFaturaNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEMustahsilFaturaNo.CustomButton.TabIndex = 1;
            this.metroEMustahsilFaturaNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEMustahsilFaturaNo.CustomButton.UseSelectable = true;
            this.metroEMustahsilFaturaNo.CustomButton.Visible = false;
            this.metroEMustahsilFaturaNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEMustahsilFaturaNo.Lines = new string[0];
            this.metroEMustahsilFaturaNo.Location = new System.Drawing.Point(162, 223);
            this.metroEMustahsilFaturaNo.MaxLength = 32767;
            this.metroEMustahsilFaturaNo.Name = "metroEMustahsilFaturaNo";
            this.metroEMustahsilFaturaNo.PasswordChar = '\0';
            this.metroEMustahsilFaturaNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEMustahsilFaturaNo.SelectedText = "";
            this.metroEMustahsilFaturaNo.SelectionLength = 0;
            this.metroEMustahsilFaturaNo.SelectionStart = 0;
            this.metroEMustahsilFaturaNo.ShortcutsEnabled = true;
            this.metroEMustahsilFaturaNo.Size = new System.Drawing.Size(404, 30);
            this.metroEMustahsilFaturaNo.TabIndex = 13;
            this.metroEMustahsilFaturaNo.UseSelectable = true;
            this.metroEMustahsilFaturaNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEMustahsilFaturaNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnEIrsaliyeNumarasi
            // 
            this.btnEIrsaliyeNumarasi.CustomButton.Image = null;
            this.btnEIrsaliyeNumarasi.CustomButton.Location = new System.Drawing.Point(376, 2);
            this.btnEIrsaliyeNumarasi.CustomButton.Name = "";
            this.btnEIrsaliyeNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.btnEIrsaliyeNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnEIrsaliyeNumarasi.CustomButton.TabIndex = 1;
            this.btnEIrsaliyeNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnEIrsaliyeNumarasi.CustomButton.UseSelectable = true;
            this.btnEIrsaliyeNumarasi.CustomButton.Visible = false;
            this.btnEIrsaliyeNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.btnEIrsaliyeNumarasi.Lines = new string[0];
            this.btnEIrsaliyeNumarasi.Location = new System.Drawing.Point(162, 259);
            this.btnEIrsaliyeNumarasi.MaxLength = 32767;
            this.btnEIrsaliyeNumarasi.Name = "btnEIrsaliyeNumarasi";
            this.btnEIrsaliyeNumarasi.PasswordChar = '\0';
            this.btnEIrsaliyeNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.btnEIrsaliyeNumarasi.SelectedText = "";
            this.btnEIrsaliyeNumarasi.SelectionLength = 0;
            this.btnEIrsaliyeNumarasi.SelectionStart = 0;
            this.btnEIrsaliyeNumarasi.ShortcutsEnabled = true;
            this.btnEIrsaliyeNumarasi.Size = new System.Drawing.Size(404, 30);
            this.btnEIrsaliyeNumarasi.TabIndex = 46;
            this.btnEIrsaliyeNumarasi.UseSelectable = true;
            this.btnEIrsaliyeNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.btnEIrsaliyeNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "NULL";
            this.metroLabel13.AccessibleName = "";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel13.FontSizeW = 15F;
            this.metroLabel13.Location = new System.Drawing.Point(4, 259);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(164, 29);
            this.metroLabel13.TabIndex = 47;
            this.metroLabel13.Text = "e-İrsaliye Numarası : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.AccessibleName = "";
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel14.FontSizeW = 15F;
            this.metroLabel14.Location = new System.Drawing.Point(4, 295);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(164, 29);
            this.metroLabel14.TabIndex = 47;
            this.metroLabel14.Text = "e-Adisyon Numarası : ";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAdisyonNumarasi
            // 
            this.metroAdisyonNumarasi.CustomButton.Image = null;
            this.metroAdisyonNumarasi.CustomButton.Location = new System.Drawing.Point(376, 2);
            this.metroAdisyonNumarasi.CustomButton.Name = "";
            this.metroAdisyonNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdisyonNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdisyonNumarasi.CustomButton.TabIndex = 1;
            this.metroAdisyonNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdisyonNumarasi.CustomButton.UseSelectable = true;
            this.metroAdisyonNumarasi.CustomButton.Visible = false;
            this.metroAdisyonNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdisyonNumarasi.Lines = new string[0];
            this.metroAdisyonNumarasi.Location = new System.Drawing.Point(162, 295);
            this.metroAdisyonNumarasi.MaxLength = 32767;
            this.metroAdisyonNumarasi.Name = "metroAdisyonNumarasi";
            this.metroAdisyonNumarasi.PasswordChar = '\0';
            this.metroAdisyonNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdisyonNumarasi.SelectedText = "";
            this.metroAdisyonNumarasi.SelectionLength = 0;
            this.metroAdisyonNumarasi.SelectionStart = 0;
            this.metroAdisyonNumarasi.ShortcutsEnabled = true;
            this.metroAdisyonNumarasi.Size = new System.Drawing.Size(404, 30);
            this.metroAdisyonNumarasi.TabIndex = 46;
            this.metroAdisyonNumarasi.UseSelectable = true;
            this.metroAdisyonNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAdisyonNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // toggleParameters8
            // 
            this.toggleParameters8.BackColor = System.Drawing.Color.White;
            this.toggleParameters8.DisplayName = "Faturalarda Evrak Ölçü Birimi gönderilsin";
            this.toggleParameters8.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters8.Location = new System.Drawing.Point(3, 652);
            this.toggleParameters8.Name = "toggleParameters8";
            this.toggleParameters8.ParameterName = "EFaturaEvrakOlcuBirimiGonderilecek";
            this.toggleParameters8.Size = new System.Drawing.Size(560, 32);
            this.toggleParameters8.TabIndex = 293;
            this.toggleParameters8.Value = false;
            // 
            // IBMAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.metroAdisyonNumarasi);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.btnEIrsaliyeNumarasi);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroFaturaFaturaNo);
            this.Controls.Add(this.metroEntegrator);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroEArsivSifre);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroEMustahsilFaturaNo);
            this.Controls.Add(this.metroArsivFaturaNo);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.metroButtonSubeKaydet);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroEArsivKullaniciAdi);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroEFaturaKullaniciAdi);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroEFaturaSayi);
            this.Controls.Add(this.metroHarcananKontor);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.metroEArsivSayi);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroEFaturaSifre);
            this.Controls.Add(this.metroLabel5);
            this.Name = "IBMAyarlar";
            this.Size = new System.Drawing.Size(587, 1633);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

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
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters5;
        private System.Windows.Forms.GroupBox groupBox1;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters69;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters1;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters1;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroEArsivSayi;
        private MetroFramework.Controls.MetroLabel metroEFaturaSayi;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroHarcananKontor;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters2;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters4;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters3;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters3;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters4;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters2;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroEMustahsilFaturaNo;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters5;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters6;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters8;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters7;
        private MetroFramework.Controls.MetroTextBox btnEIrsaliyeNumarasi;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters101;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters6;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters9;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters117;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters7;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox metroAdisyonNumarasi;
        private Welroria.Modules.SettingsModule.UC.Parameters.TextParameters textParameters10;
        private Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters toggleParameters8;
    }
}
