namespace Welroria.Modules.SettingsModule
{
  partial class CompanyUC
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
      this.metroUnvan = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
      this.metroAdres = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
      this.metroSubeAdi = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
      this.metroSubeKodu = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
      this.metroEvrakSeri = new MetroFramework.Controls.MetroTextBox();
      this.metroButtonSubeKaydet = new MetroFramework.Controls.MetroButton();
      this.listCompanyBox = new System.Windows.Forms.ListBox();
      this.metroNewButton = new MetroFramework.Controls.MetroButton();
      this.metroDeleteButton = new MetroFramework.Controls.MetroButton();
      this.metroVergiDairesi = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
      this.metroVergiNumarasi = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
      this.metroWebAdresi = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
      this.metroIl = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
      this.metroIlce = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
      this.metroMersisNo = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
      this.metroSorumlulukMerkezi = new MetroFramework.Controls.MetroComboBox();
      this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
      this.cmFiyatTipi = new MetroFramework.Controls.MetroComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.checkedKasaBox = new System.Windows.Forms.CheckedListBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnKasaKaydet = new MetroFramework.Controls.MetroButton();
      this.metroKasaKaydet = new MetroFramework.Controls.MetroButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.checkedDepoList = new System.Windows.Forms.CheckedListBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.btnDepoKaydet = new MetroFramework.Controls.MetroButton();
      this.btnDepoSec = new MetroFramework.Controls.MetroButton();
      this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
      this.metroDepo = new MetroFramework.Controls.MetroComboBox();
      this.lblSubeId = new MetroFramework.Controls.MetroLabel();
      this.groupBox1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // metroUnvan
      // 
      this.metroUnvan.CustomButton.Image = null;
      this.metroUnvan.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroUnvan.CustomButton.Name = "";
      this.metroUnvan.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroUnvan.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroUnvan.CustomButton.TabIndex = 1;
      this.metroUnvan.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroUnvan.CustomButton.UseSelectable = true;
      this.metroUnvan.CustomButton.Visible = false;
      this.metroUnvan.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroUnvan.Lines = new string[0];
      this.metroUnvan.Location = new System.Drawing.Point(275, 38);
      this.metroUnvan.MaxLength = 32767;
      this.metroUnvan.Name = "metroUnvan";
      this.metroUnvan.PasswordChar = '\0';
      this.metroUnvan.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroUnvan.SelectedText = "";
      this.metroUnvan.SelectionLength = 0;
      this.metroUnvan.SelectionStart = 0;
      this.metroUnvan.ShortcutsEnabled = true;
      this.metroUnvan.Size = new System.Drawing.Size(406, 30);
      this.metroUnvan.TabIndex = 1;
      this.metroUnvan.UseSelectable = true;
      this.metroUnvan.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroUnvan.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel5
      // 
      this.metroLabel5.AccessibleDescription = "NULL";
      this.metroLabel5.AccessibleName = "";
      this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel5.FontSizeW = 15F;
      this.metroLabel5.Location = new System.Drawing.Point(159, 38);
      this.metroLabel5.Name = "metroLabel5";
      this.metroLabel5.Size = new System.Drawing.Size(110, 29);
      this.metroLabel5.TabIndex = 4;
      this.metroLabel5.Text = "Ünvan : ";
      this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroLabel1
      // 
      this.metroLabel1.AccessibleDescription = "NULL";
      this.metroLabel1.AccessibleName = "";
      this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel1.FontSizeW = 15F;
      this.metroLabel1.Location = new System.Drawing.Point(159, 74);
      this.metroLabel1.Name = "metroLabel1";
      this.metroLabel1.Size = new System.Drawing.Size(110, 29);
      this.metroLabel1.TabIndex = 4;
      this.metroLabel1.Text = "Adres : ";
      this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroAdres
      // 
      this.metroAdres.CustomButton.Image = null;
      this.metroAdres.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroAdres.CustomButton.Name = "";
      this.metroAdres.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroAdres.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroAdres.CustomButton.TabIndex = 1;
      this.metroAdres.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroAdres.CustomButton.UseSelectable = true;
      this.metroAdres.CustomButton.Visible = false;
      this.metroAdres.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroAdres.Lines = new string[0];
      this.metroAdres.Location = new System.Drawing.Point(275, 74);
      this.metroAdres.MaxLength = 32767;
      this.metroAdres.Name = "metroAdres";
      this.metroAdres.PasswordChar = '\0';
      this.metroAdres.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroAdres.SelectedText = "";
      this.metroAdres.SelectionLength = 0;
      this.metroAdres.SelectionStart = 0;
      this.metroAdres.ShortcutsEnabled = true;
      this.metroAdres.Size = new System.Drawing.Size(406, 30);
      this.metroAdres.TabIndex = 2;
      this.metroAdres.UseSelectable = true;
      this.metroAdres.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroAdres.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel2
      // 
      this.metroLabel2.AccessibleDescription = "NULL";
      this.metroLabel2.AccessibleName = "";
      this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel2.FontSizeW = 15F;
      this.metroLabel2.Location = new System.Drawing.Point(159, 3);
      this.metroLabel2.Name = "metroLabel2";
      this.metroLabel2.Size = new System.Drawing.Size(110, 29);
      this.metroLabel2.TabIndex = 4;
      this.metroLabel2.Text = "Şube : ";
      this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroSubeAdi
      // 
      this.metroSubeAdi.CustomButton.Image = null;
      this.metroSubeAdi.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroSubeAdi.CustomButton.Name = "";
      this.metroSubeAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroSubeAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroSubeAdi.CustomButton.TabIndex = 1;
      this.metroSubeAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroSubeAdi.CustomButton.UseSelectable = true;
      this.metroSubeAdi.CustomButton.Visible = false;
      this.metroSubeAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroSubeAdi.Lines = new string[0];
      this.metroSubeAdi.Location = new System.Drawing.Point(275, 3);
      this.metroSubeAdi.MaxLength = 32767;
      this.metroSubeAdi.Name = "metroSubeAdi";
      this.metroSubeAdi.PasswordChar = '\0';
      this.metroSubeAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroSubeAdi.SelectedText = "";
      this.metroSubeAdi.SelectionLength = 0;
      this.metroSubeAdi.SelectionStart = 0;
      this.metroSubeAdi.ShortcutsEnabled = true;
      this.metroSubeAdi.Size = new System.Drawing.Size(406, 30);
      this.metroSubeAdi.TabIndex = 0;
      this.metroSubeAdi.UseSelectable = true;
      this.metroSubeAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroSubeAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel3
      // 
      this.metroLabel3.AccessibleDescription = "NULL";
      this.metroLabel3.AccessibleName = "";
      this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel3.FontSizeW = 15F;
      this.metroLabel3.Location = new System.Drawing.Point(159, 220);
      this.metroLabel3.Name = "metroLabel3";
      this.metroLabel3.Size = new System.Drawing.Size(110, 29);
      this.metroLabel3.TabIndex = 4;
      this.metroLabel3.Text = "E. Şube Kodu : ";
      this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroSubeKodu
      // 
      this.metroSubeKodu.CustomButton.Image = null;
      this.metroSubeKodu.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroSubeKodu.CustomButton.Name = "";
      this.metroSubeKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroSubeKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroSubeKodu.CustomButton.TabIndex = 1;
      this.metroSubeKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroSubeKodu.CustomButton.UseSelectable = true;
      this.metroSubeKodu.CustomButton.Visible = false;
      this.metroSubeKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroSubeKodu.Lines = new string[] { "0" };
      this.metroSubeKodu.Location = new System.Drawing.Point(275, 220);
      this.metroSubeKodu.MaxLength = 32767;
      this.metroSubeKodu.Name = "metroSubeKodu";
      this.metroSubeKodu.PasswordChar = '\0';
      this.metroSubeKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroSubeKodu.SelectedText = "";
      this.metroSubeKodu.SelectionLength = 0;
      this.metroSubeKodu.SelectionStart = 0;
      this.metroSubeKodu.ShortcutsEnabled = true;
      this.metroSubeKodu.Size = new System.Drawing.Size(406, 30);
      this.metroSubeKodu.TabIndex = 8;
      this.metroSubeKodu.Text = "0";
      this.metroSubeKodu.UseSelectable = true;
      this.metroSubeKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroSubeKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel4
      // 
      this.metroLabel4.AccessibleDescription = "NULL";
      this.metroLabel4.AccessibleName = "";
      this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel4.FontSizeW = 15F;
      this.metroLabel4.Location = new System.Drawing.Point(159, 256);
      this.metroLabel4.Name = "metroLabel4";
      this.metroLabel4.Size = new System.Drawing.Size(110, 29);
      this.metroLabel4.TabIndex = 4;
      this.metroLabel4.Text = "E. Evrak Seri : ";
      this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroEvrakSeri
      // 
      this.metroEvrakSeri.CustomButton.Image = null;
      this.metroEvrakSeri.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroEvrakSeri.CustomButton.Name = "";
      this.metroEvrakSeri.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroEvrakSeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroEvrakSeri.CustomButton.TabIndex = 1;
      this.metroEvrakSeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroEvrakSeri.CustomButton.UseSelectable = true;
      this.metroEvrakSeri.CustomButton.Visible = false;
      this.metroEvrakSeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroEvrakSeri.Lines = new string[0];
      this.metroEvrakSeri.Location = new System.Drawing.Point(275, 256);
      this.metroEvrakSeri.MaxLength = 32767;
      this.metroEvrakSeri.Name = "metroEvrakSeri";
      this.metroEvrakSeri.PasswordChar = '\0';
      this.metroEvrakSeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroEvrakSeri.SelectedText = "";
      this.metroEvrakSeri.SelectionLength = 0;
      this.metroEvrakSeri.SelectionStart = 0;
      this.metroEvrakSeri.ShortcutsEnabled = true;
      this.metroEvrakSeri.Size = new System.Drawing.Size(406, 30);
      this.metroEvrakSeri.TabIndex = 9;
      this.metroEvrakSeri.UseSelectable = true;
      this.metroEvrakSeri.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroEvrakSeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroButtonSubeKaydet
      // 
      this.metroButtonSubeKaydet.AccessibleName = "";
      this.metroButtonSubeKaydet.FontSize = MetroFramework.MetroButtonSize.Tall;
      this.metroButtonSubeKaydet.FontSizeW = 0F;
      this.metroButtonSubeKaydet.Location = new System.Drawing.Point(275, 410);
      this.metroButtonSubeKaydet.Name = "metroButtonSubeKaydet";
      this.metroButtonSubeKaydet.Size = new System.Drawing.Size(295, 52);
      this.metroButtonSubeKaydet.TabIndex = 5;
      this.metroButtonSubeKaydet.TabStop = false;
      this.metroButtonSubeKaydet.Text = "Kaydet";
      this.metroButtonSubeKaydet.UseSelectable = true;
      this.metroButtonSubeKaydet.Click += new System.EventHandler(this.SaveCompany);
      // 
      // listCompanyBox
      // 
      this.listCompanyBox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.listCompanyBox.FormattingEnabled = true;
      this.listCompanyBox.ItemHeight = 18;
      this.listCompanyBox.Location = new System.Drawing.Point(3, 3);
      this.listCompanyBox.Name = "listCompanyBox";
      this.listCompanyBox.Size = new System.Drawing.Size(153, 454);
      this.listCompanyBox.TabIndex = 8;
      // 
      // metroNewButton
      // 
      this.metroNewButton.AccessibleName = "";
      this.metroNewButton.FontSize = MetroFramework.MetroButtonSize.Tall;
      this.metroNewButton.FontSizeW = 0F;
      this.metroNewButton.Location = new System.Drawing.Point(162, 410);
      this.metroNewButton.Name = "metroNewButton";
      this.metroNewButton.Size = new System.Drawing.Size(107, 52);
      this.metroNewButton.TabIndex = 5;
      this.metroNewButton.TabStop = false;
      this.metroNewButton.Text = "Yeni";
      this.metroNewButton.UseSelectable = true;
      this.metroNewButton.Click += new System.EventHandler(this.metroNewButton_Click);
      // 
      // metroDeleteButton
      // 
      this.metroDeleteButton.AccessibleName = "";
      this.metroDeleteButton.FontSize = MetroFramework.MetroButtonSize.Tall;
      this.metroDeleteButton.FontSizeW = 0F;
      this.metroDeleteButton.Location = new System.Drawing.Point(574, 410);
      this.metroDeleteButton.Name = "metroDeleteButton";
      this.metroDeleteButton.Size = new System.Drawing.Size(107, 52);
      this.metroDeleteButton.TabIndex = 5;
      this.metroDeleteButton.TabStop = false;
      this.metroDeleteButton.Text = "Sil";
      this.metroDeleteButton.UseSelectable = true;
      this.metroDeleteButton.Click += new System.EventHandler(this.metroDeleteButton_Click);
      // 
      // metroVergiDairesi
      // 
      this.metroVergiDairesi.CustomButton.Image = null;
      this.metroVergiDairesi.CustomButton.Location = new System.Drawing.Point(110, 2);
      this.metroVergiDairesi.CustomButton.Name = "";
      this.metroVergiDairesi.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroVergiDairesi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroVergiDairesi.CustomButton.TabIndex = 1;
      this.metroVergiDairesi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroVergiDairesi.CustomButton.UseSelectable = true;
      this.metroVergiDairesi.CustomButton.Visible = false;
      this.metroVergiDairesi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroVergiDairesi.Lines = new string[0];
      this.metroVergiDairesi.Location = new System.Drawing.Point(275, 110);
      this.metroVergiDairesi.MaxLength = 32767;
      this.metroVergiDairesi.Name = "metroVergiDairesi";
      this.metroVergiDairesi.PasswordChar = '\0';
      this.metroVergiDairesi.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroVergiDairesi.SelectedText = "";
      this.metroVergiDairesi.SelectionLength = 0;
      this.metroVergiDairesi.SelectionStart = 0;
      this.metroVergiDairesi.ShortcutsEnabled = true;
      this.metroVergiDairesi.Size = new System.Drawing.Size(138, 30);
      this.metroVergiDairesi.TabIndex = 3;
      this.metroVergiDairesi.UseSelectable = true;
      this.metroVergiDairesi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroVergiDairesi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel6
      // 
      this.metroLabel6.AccessibleDescription = "NULL";
      this.metroLabel6.AccessibleName = "";
      this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel6.FontSizeW = 15F;
      this.metroLabel6.Location = new System.Drawing.Point(159, 110);
      this.metroLabel6.Name = "metroLabel6";
      this.metroLabel6.Size = new System.Drawing.Size(110, 29);
      this.metroLabel6.TabIndex = 10;
      this.metroLabel6.Text = "Vergi Dairesi : ";
      this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroLabel7
      // 
      this.metroLabel7.AccessibleDescription = "NULL";
      this.metroLabel7.AccessibleName = "";
      this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel7.FontSizeW = 15F;
      this.metroLabel7.Location = new System.Drawing.Point(414, 110);
      this.metroLabel7.Name = "metroLabel7";
      this.metroLabel7.Size = new System.Drawing.Size(122, 29);
      this.metroLabel7.TabIndex = 10;
      this.metroLabel7.Text = "Vergi Numarası : ";
      this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroVergiNumarasi
      // 
      this.metroVergiNumarasi.CustomButton.Image = null;
      this.metroVergiNumarasi.CustomButton.Location = new System.Drawing.Point(120, 2);
      this.metroVergiNumarasi.CustomButton.Name = "";
      this.metroVergiNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroVergiNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroVergiNumarasi.CustomButton.TabIndex = 1;
      this.metroVergiNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroVergiNumarasi.CustomButton.UseSelectable = true;
      this.metroVergiNumarasi.CustomButton.Visible = false;
      this.metroVergiNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroVergiNumarasi.Lines = new string[0];
      this.metroVergiNumarasi.Location = new System.Drawing.Point(533, 110);
      this.metroVergiNumarasi.MaxLength = 32767;
      this.metroVergiNumarasi.Name = "metroVergiNumarasi";
      this.metroVergiNumarasi.PasswordChar = '\0';
      this.metroVergiNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroVergiNumarasi.SelectedText = "";
      this.metroVergiNumarasi.SelectionLength = 0;
      this.metroVergiNumarasi.SelectionStart = 0;
      this.metroVergiNumarasi.ShortcutsEnabled = true;
      this.metroVergiNumarasi.Size = new System.Drawing.Size(148, 30);
      this.metroVergiNumarasi.TabIndex = 4;
      this.metroVergiNumarasi.UseSelectable = true;
      this.metroVergiNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroVergiNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel8
      // 
      this.metroLabel8.AccessibleDescription = "NULL";
      this.metroLabel8.AccessibleName = "";
      this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel8.FontSizeW = 15F;
      this.metroLabel8.Location = new System.Drawing.Point(159, 184);
      this.metroLabel8.Name = "metroLabel8";
      this.metroLabel8.Size = new System.Drawing.Size(110, 29);
      this.metroLabel8.TabIndex = 10;
      this.metroLabel8.Text = "Web Adresi : ";
      this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroWebAdresi
      // 
      this.metroWebAdresi.CustomButton.Image = null;
      this.metroWebAdresi.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroWebAdresi.CustomButton.Name = "";
      this.metroWebAdresi.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroWebAdresi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroWebAdresi.CustomButton.TabIndex = 1;
      this.metroWebAdresi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroWebAdresi.CustomButton.UseSelectable = true;
      this.metroWebAdresi.CustomButton.Visible = false;
      this.metroWebAdresi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroWebAdresi.Lines = new string[0];
      this.metroWebAdresi.Location = new System.Drawing.Point(275, 184);
      this.metroWebAdresi.MaxLength = 32767;
      this.metroWebAdresi.Name = "metroWebAdresi";
      this.metroWebAdresi.PasswordChar = '\0';
      this.metroWebAdresi.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroWebAdresi.SelectedText = "";
      this.metroWebAdresi.SelectionLength = 0;
      this.metroWebAdresi.SelectionStart = 0;
      this.metroWebAdresi.ShortcutsEnabled = true;
      this.metroWebAdresi.Size = new System.Drawing.Size(406, 30);
      this.metroWebAdresi.TabIndex = 7;
      this.metroWebAdresi.UseSelectable = true;
      this.metroWebAdresi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroWebAdresi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel9
      // 
      this.metroLabel9.AccessibleDescription = "NULL";
      this.metroLabel9.AccessibleName = "";
      this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel9.FontSizeW = 15F;
      this.metroLabel9.Location = new System.Drawing.Point(159, 146);
      this.metroLabel9.Name = "metroLabel9";
      this.metroLabel9.Size = new System.Drawing.Size(110, 29);
      this.metroLabel9.TabIndex = 10;
      this.metroLabel9.Text = "İl : ";
      this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroIl
      // 
      this.metroIl.CustomButton.Image = null;
      this.metroIl.CustomButton.Location = new System.Drawing.Point(110, 2);
      this.metroIl.CustomButton.Name = "";
      this.metroIl.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroIl.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroIl.CustomButton.TabIndex = 1;
      this.metroIl.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroIl.CustomButton.UseSelectable = true;
      this.metroIl.CustomButton.Visible = false;
      this.metroIl.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroIl.Lines = new string[0];
      this.metroIl.Location = new System.Drawing.Point(275, 146);
      this.metroIl.MaxLength = 32767;
      this.metroIl.Name = "metroIl";
      this.metroIl.PasswordChar = '\0';
      this.metroIl.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroIl.SelectedText = "";
      this.metroIl.SelectionLength = 0;
      this.metroIl.SelectionStart = 0;
      this.metroIl.ShortcutsEnabled = true;
      this.metroIl.Size = new System.Drawing.Size(138, 30);
      this.metroIl.TabIndex = 5;
      this.metroIl.UseSelectable = true;
      this.metroIl.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroIl.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel10
      // 
      this.metroLabel10.AccessibleDescription = "NULL";
      this.metroLabel10.AccessibleName = "";
      this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel10.FontSizeW = 15F;
      this.metroLabel10.Location = new System.Drawing.Point(414, 146);
      this.metroLabel10.Name = "metroLabel10";
      this.metroLabel10.Size = new System.Drawing.Size(122, 29);
      this.metroLabel10.TabIndex = 10;
      this.metroLabel10.Text = "İlçe : ";
      this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroIlce
      // 
      this.metroIlce.CustomButton.Image = null;
      this.metroIlce.CustomButton.Location = new System.Drawing.Point(120, 2);
      this.metroIlce.CustomButton.Name = "";
      this.metroIlce.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroIlce.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroIlce.CustomButton.TabIndex = 1;
      this.metroIlce.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroIlce.CustomButton.UseSelectable = true;
      this.metroIlce.CustomButton.Visible = false;
      this.metroIlce.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroIlce.Lines = new string[0];
      this.metroIlce.Location = new System.Drawing.Point(533, 146);
      this.metroIlce.MaxLength = 32767;
      this.metroIlce.Name = "metroIlce";
      this.metroIlce.PasswordChar = '\0';
      this.metroIlce.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroIlce.SelectedText = "";
      this.metroIlce.SelectionLength = 0;
      this.metroIlce.SelectionStart = 0;
      this.metroIlce.ShortcutsEnabled = true;
      this.metroIlce.Size = new System.Drawing.Size(148, 30);
      this.metroIlce.TabIndex = 6;
      this.metroIlce.UseSelectable = true;
      this.metroIlce.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroIlce.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel11
      // 
      this.metroLabel11.AccessibleDescription = "NULL";
      this.metroLabel11.AccessibleName = "";
      this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel11.FontSizeW = 15F;
      this.metroLabel11.Location = new System.Drawing.Point(159, 292);
      this.metroLabel11.Name = "metroLabel11";
      this.metroLabel11.Size = new System.Drawing.Size(110, 29);
      this.metroLabel11.TabIndex = 4;
      this.metroLabel11.Text = "Mersis No : ";
      this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroMersisNo
      // 
      this.metroMersisNo.CustomButton.Image = null;
      this.metroMersisNo.CustomButton.Location = new System.Drawing.Point(378, 2);
      this.metroMersisNo.CustomButton.Name = "";
      this.metroMersisNo.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.metroMersisNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.metroMersisNo.CustomButton.TabIndex = 1;
      this.metroMersisNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.metroMersisNo.CustomButton.UseSelectable = true;
      this.metroMersisNo.CustomButton.Visible = false;
      this.metroMersisNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
      this.metroMersisNo.Lines = new string[0];
      this.metroMersisNo.Location = new System.Drawing.Point(275, 292);
      this.metroMersisNo.MaxLength = 32767;
      this.metroMersisNo.Name = "metroMersisNo";
      this.metroMersisNo.PasswordChar = '\0';
      this.metroMersisNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.metroMersisNo.SelectedText = "";
      this.metroMersisNo.SelectionLength = 0;
      this.metroMersisNo.SelectionStart = 0;
      this.metroMersisNo.ShortcutsEnabled = true;
      this.metroMersisNo.Size = new System.Drawing.Size(406, 30);
      this.metroMersisNo.TabIndex = 10;
      this.metroMersisNo.UseSelectable = true;
      this.metroMersisNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.metroMersisNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel12
      // 
      this.metroLabel12.AccessibleDescription = "NULL";
      this.metroLabel12.AccessibleName = "";
      this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel12.FontSizeW = 15F;
      this.metroLabel12.Location = new System.Drawing.Point(159, 328);
      this.metroLabel12.Name = "metroLabel12";
      this.metroLabel12.Size = new System.Drawing.Size(110, 29);
      this.metroLabel12.TabIndex = 4;
      this.metroLabel12.Text = "S. Merkezi : ";
      this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroSorumlulukMerkezi
      // 
      this.metroSorumlulukMerkezi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
      this.metroSorumlulukMerkezi.FormattingEnabled = true;
      this.metroSorumlulukMerkezi.ItemHeight = 29;
      this.metroSorumlulukMerkezi.Location = new System.Drawing.Point(275, 328);
      this.metroSorumlulukMerkezi.Name = "metroSorumlulukMerkezi";
      this.metroSorumlulukMerkezi.Size = new System.Drawing.Size(406, 35);
      this.metroSorumlulukMerkezi.TabIndex = 11;
      this.metroSorumlulukMerkezi.UseSelectable = true;
      // 
      // metroLabel13
      // 
      this.metroLabel13.AccessibleDescription = "NULL";
      this.metroLabel13.AccessibleName = "";
      this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel13.FontSizeW = 15F;
      this.metroLabel13.Location = new System.Drawing.Point(159, 369);
      this.metroLabel13.Name = "metroLabel13";
      this.metroLabel13.Size = new System.Drawing.Size(110, 29);
      this.metroLabel13.TabIndex = 4;
      this.metroLabel13.Text = "Fiyat : ";
      this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmFiyatTipi
      // 
      this.cmFiyatTipi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
      this.cmFiyatTipi.FormattingEnabled = true;
      this.cmFiyatTipi.ItemHeight = 29;
      this.cmFiyatTipi.Location = new System.Drawing.Point(275, 369);
      this.cmFiyatTipi.Name = "cmFiyatTipi";
      this.cmFiyatTipi.Size = new System.Drawing.Size(138, 35);
      this.cmFiyatTipi.TabIndex = 11;
      this.cmFiyatTipi.UseSelectable = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.checkedKasaBox);
      this.groupBox1.Controls.Add(this.panel1);
      this.groupBox1.Location = new System.Drawing.Point(687, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(237, 165);
      this.groupBox1.TabIndex = 12;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Kullanılabilecek Kasalar";
      // 
      // checkedKasaBox
      // 
      this.checkedKasaBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkedKasaBox.FormattingEnabled = true;
      this.checkedKasaBox.Location = new System.Drawing.Point(3, 16);
      this.checkedKasaBox.Name = "checkedKasaBox";
      this.checkedKasaBox.Size = new System.Drawing.Size(231, 116);
      this.checkedKasaBox.TabIndex = 15;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnKasaKaydet);
      this.panel1.Controls.Add(this.metroKasaKaydet);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(3, 132);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(231, 30);
      this.panel1.TabIndex = 0;
      // 
      // btnKasaKaydet
      // 
      this.btnKasaKaydet.AccessibleDescription = "NULL";
      this.btnKasaKaydet.FontSize = MetroFramework.MetroButtonSize.Custom;
      this.btnKasaKaydet.FontSizeW = 10F;
      this.btnKasaKaydet.Location = new System.Drawing.Point(117, 5);
      this.btnKasaKaydet.Name = "btnKasaKaydet";
      this.btnKasaKaydet.Size = new System.Drawing.Size(112, 21);
      this.btnKasaKaydet.TabIndex = 15;
      this.btnKasaKaydet.TabStop = false;
      this.btnKasaKaydet.Tag = "F2";
      this.btnKasaKaydet.Text = "KAYDET";
      this.btnKasaKaydet.UseCustomBackColor = true;
      this.btnKasaKaydet.UseCustomForeColor = true;
      this.btnKasaKaydet.Click += new System.EventHandler(this.btnKasaKaydet_Click);
      // 
      // metroKasaKaydet
      // 
      this.metroKasaKaydet.AccessibleDescription = "NULL";
      this.metroKasaKaydet.FontSize = MetroFramework.MetroButtonSize.Custom;
      this.metroKasaKaydet.FontSizeW = 10F;
      this.metroKasaKaydet.Location = new System.Drawing.Point(0, 5);
      this.metroKasaKaydet.Name = "metroKasaKaydet";
      this.metroKasaKaydet.Size = new System.Drawing.Size(112, 21);
      this.metroKasaKaydet.TabIndex = 14;
      this.metroKasaKaydet.TabStop = false;
      this.metroKasaKaydet.Tag = "F2";
      this.metroKasaKaydet.Text = "TÜMÜNÜ SEÇ/KALDIR";
      this.metroKasaKaydet.UseCustomBackColor = true;
      this.metroKasaKaydet.UseCustomForeColor = true;
      this.metroKasaKaydet.Click += new System.EventHandler(this.metroKasaKaydet_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.checkedDepoList);
      this.groupBox2.Controls.Add(this.panel2);
      this.groupBox2.Location = new System.Drawing.Point(687, 174);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(237, 165);
      this.groupBox2.TabIndex = 13;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Kullanılabilecek Depolar";
      // 
      // checkedDepoList
      // 
      this.checkedDepoList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkedDepoList.FormattingEnabled = true;
      this.checkedDepoList.Location = new System.Drawing.Point(3, 16);
      this.checkedDepoList.Name = "checkedDepoList";
      this.checkedDepoList.Size = new System.Drawing.Size(231, 116);
      this.checkedDepoList.TabIndex = 15;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.btnDepoKaydet);
      this.panel2.Controls.Add(this.btnDepoSec);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(3, 132);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(231, 30);
      this.panel2.TabIndex = 0;
      // 
      // btnDepoKaydet
      // 
      this.btnDepoKaydet.AccessibleDescription = "NULL";
      this.btnDepoKaydet.FontSize = MetroFramework.MetroButtonSize.Custom;
      this.btnDepoKaydet.FontSizeW = 10F;
      this.btnDepoKaydet.Location = new System.Drawing.Point(117, 5);
      this.btnDepoKaydet.Name = "btnDepoKaydet";
      this.btnDepoKaydet.Size = new System.Drawing.Size(112, 21);
      this.btnDepoKaydet.TabIndex = 15;
      this.btnDepoKaydet.TabStop = false;
      this.btnDepoKaydet.Tag = "F2";
      this.btnDepoKaydet.Text = "KAYDET";
      this.btnDepoKaydet.UseCustomBackColor = true;
      this.btnDepoKaydet.UseCustomForeColor = true;
      this.btnDepoKaydet.Click += new System.EventHandler(this.btnDepoKaydet_Click);
      // 
      // btnDepoSec
      // 
      this.btnDepoSec.AccessibleDescription = "NULL";
      this.btnDepoSec.FontSize = MetroFramework.MetroButtonSize.Custom;
      this.btnDepoSec.FontSizeW = 10F;
      this.btnDepoSec.Location = new System.Drawing.Point(0, 5);
      this.btnDepoSec.Name = "btnDepoSec";
      this.btnDepoSec.Size = new System.Drawing.Size(112, 21);
      this.btnDepoSec.TabIndex = 14;
      this.btnDepoSec.TabStop = false;
      this.btnDepoSec.Tag = "F2";
      this.btnDepoSec.Text = "TÜMÜNÜ SEÇ/KALDIR";
      this.btnDepoSec.UseCustomBackColor = true;
      this.btnDepoSec.UseCustomForeColor = true;
      this.btnDepoSec.Click += new System.EventHandler(this.btnDepoSec_Click);
      // 
      // metroLabel14
      // 
      this.metroLabel14.AccessibleDescription = "NULL";
      this.metroLabel14.AccessibleName = "";
      this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.metroLabel14.FontSizeW = 15F;
      this.metroLabel14.Location = new System.Drawing.Point(414, 372);
      this.metroLabel14.Name = "metroLabel14";
      this.metroLabel14.Size = new System.Drawing.Size(59, 29);
      this.metroLabel14.TabIndex = 4;
      this.metroLabel14.Text = "Depo : ";
      this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // metroDepo
      // 
      this.metroDepo.FontSize = MetroFramework.MetroComboBoxSize.Tall;
      this.metroDepo.FormattingEnabled = true;
      this.metroDepo.ItemHeight = 29;
      this.metroDepo.Location = new System.Drawing.Point(479, 369);
      this.metroDepo.Name = "metroDepo";
      this.metroDepo.Size = new System.Drawing.Size(202, 35);
      this.metroDepo.TabIndex = 11;
      this.metroDepo.UseSelectable = true;
      // 
      // lblSubeId
      // 
      this.lblSubeId.AccessibleDescription = "NULL";
      this.lblSubeId.AccessibleName = "";
      this.lblSubeId.FontSize = MetroFramework.MetroLabelSize.Custom;
      this.lblSubeId.FontSizeW = 15F;
      this.lblSubeId.Location = new System.Drawing.Point(687, 372);
      this.lblSubeId.Name = "lblSubeId";
      this.lblSubeId.Size = new System.Drawing.Size(234, 29);
      this.lblSubeId.TabIndex = 14;
      this.lblSubeId.Text = "ID : ";
      this.lblSubeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CompanyUC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.lblSubeId);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.metroDepo);
      this.Controls.Add(this.cmFiyatTipi);
      this.Controls.Add(this.metroSorumlulukMerkezi);
      this.Controls.Add(this.metroIlce);
      this.Controls.Add(this.metroLabel10);
      this.Controls.Add(this.metroVergiNumarasi);
      this.Controls.Add(this.metroLabel7);
      this.Controls.Add(this.metroWebAdresi);
      this.Controls.Add(this.metroIl);
      this.Controls.Add(this.metroLabel8);
      this.Controls.Add(this.metroLabel9);
      this.Controls.Add(this.metroVergiDairesi);
      this.Controls.Add(this.metroLabel6);
      this.Controls.Add(this.listCompanyBox);
      this.Controls.Add(this.metroDeleteButton);
      this.Controls.Add(this.metroNewButton);
      this.Controls.Add(this.metroLabel14);
      this.Controls.Add(this.metroLabel13);
      this.Controls.Add(this.metroButtonSubeKaydet);
      this.Controls.Add(this.metroLabel12);
      this.Controls.Add(this.metroMersisNo);
      this.Controls.Add(this.metroLabel11);
      this.Controls.Add(this.metroEvrakSeri);
      this.Controls.Add(this.metroLabel4);
      this.Controls.Add(this.metroSubeKodu);
      this.Controls.Add(this.metroLabel3);
      this.Controls.Add(this.metroAdres);
      this.Controls.Add(this.metroLabel1);
      this.Controls.Add(this.metroSubeAdi);
      this.Controls.Add(this.metroLabel2);
      this.Controls.Add(this.metroUnvan);
      this.Controls.Add(this.metroLabel5);
      this.Name = "CompanyUC";
      this.Size = new System.Drawing.Size(927, 470);
      this.groupBox1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private MetroFramework.Controls.MetroTextBox metroUnvan;
    private MetroFramework.Controls.MetroLabel metroLabel5;
    private MetroFramework.Controls.MetroLabel metroLabel1;
    private MetroFramework.Controls.MetroTextBox metroAdres;
    private MetroFramework.Controls.MetroLabel metroLabel2;
    private MetroFramework.Controls.MetroTextBox metroSubeAdi;
    private MetroFramework.Controls.MetroLabel metroLabel3;
    private MetroFramework.Controls.MetroTextBox metroSubeKodu;
    private MetroFramework.Controls.MetroLabel metroLabel4;
    private MetroFramework.Controls.MetroTextBox metroEvrakSeri;
    private MetroFramework.Controls.MetroButton metroButtonSubeKaydet;
    private System.Windows.Forms.ListBox listCompanyBox;
    private MetroFramework.Controls.MetroButton metroNewButton;
    private MetroFramework.Controls.MetroButton metroDeleteButton;
    private MetroFramework.Controls.MetroTextBox metroVergiDairesi;
    private MetroFramework.Controls.MetroLabel metroLabel6;
    private MetroFramework.Controls.MetroLabel metroLabel7;
    private MetroFramework.Controls.MetroTextBox metroVergiNumarasi;
    private MetroFramework.Controls.MetroLabel metroLabel8;
    private MetroFramework.Controls.MetroTextBox metroWebAdresi;
    private MetroFramework.Controls.MetroLabel metroLabel9;
    private MetroFramework.Controls.MetroTextBox metroIl;
    private MetroFramework.Controls.MetroLabel metroLabel10;
    private MetroFramework.Controls.MetroTextBox metroIlce;
    private MetroFramework.Controls.MetroLabel metroLabel11;
    private MetroFramework.Controls.MetroTextBox metroMersisNo;
    private MetroFramework.Controls.MetroLabel metroLabel12;
    private MetroFramework.Controls.MetroComboBox metroSorumlulukMerkezi;
    private MetroFramework.Controls.MetroLabel metroLabel13;
    private MetroFramework.Controls.MetroComboBox cmFiyatTipi;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckedListBox checkedKasaBox;
    private System.Windows.Forms.Panel panel1;
    private MetroFramework.Controls.MetroButton btnKasaKaydet;
    private MetroFramework.Controls.MetroButton metroKasaKaydet;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckedListBox checkedDepoList;
    private System.Windows.Forms.Panel panel2;
    private MetroFramework.Controls.MetroButton btnDepoKaydet;
    private MetroFramework.Controls.MetroButton btnDepoSec;
    private MetroFramework.Controls.MetroLabel metroLabel14;
    private MetroFramework.Controls.MetroComboBox metroDepo;
    private MetroFramework.Controls.MetroLabel lblSubeId;
  }
}
