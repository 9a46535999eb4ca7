namespace Welroria.Modules.EntegraModule
{
    partial class EntegraAktarimForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntegraAktarimForm));
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroURL = new MetroFramework.Controls.MetroTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.metroTarihSec = new MetroFramework.Controls.MetroTile();
            this.metroAyarKaydet = new MetroFramework.Controls.MetroTile();
            this.metroSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroBitisTarih = new MetroFramework.Controls.MetroLabel();
            this.metroBaslangicTarih = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroSayfa = new MetroFramework.Controls.MetroTextBox();
            this.lblSayfa = new MetroFramework.Controls.MetroLabel();
            this.metroLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroVerileriGetir = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.metroSayi = new MetroFramework.Controls.MetroLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroStokMiktarGrid = new MetroFramework.Controls.MetroGrid();
            this.metroStokMiktariGuncelle = new MetroFramework.Controls.MetroTile();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStokMiktarGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "";
            this.metroLabel12.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(2, 23);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(125, 25);
            this.metroLabel12.TabIndex = 6;
            this.metroLabel12.Text = "API URL : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroURL
            // 
            // 
            // 
            // 
            this.metroURL.CustomButton.Image = null;
            this.metroURL.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.metroURL.CustomButton.Name = "";
            this.metroURL.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroURL.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroURL.CustomButton.TabIndex = 1;
            this.metroURL.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroURL.CustomButton.UseSelectable = true;
            this.metroURL.CustomButton.Visible = false;
            this.metroURL.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroURL.Lines = new string[0];
            this.metroURL.Location = new System.Drawing.Point(131, 23);
            this.metroURL.MaxLength = 32767;
            this.metroURL.Name = "metroURL";
            this.metroURL.PasswordChar = '\0';
            this.metroURL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroURL.SelectedText = "";
            this.metroURL.SelectionLength = 0;
            this.metroURL.SelectionStart = 0;
            this.metroURL.ShortcutsEnabled = true;
            this.metroURL.Size = new System.Drawing.Size(183, 30);
            this.metroURL.TabIndex = 0;
            this.metroURL.UseSelectable = true;
            this.metroURL.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroURL.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroLimit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.metroTarihSec);
            this.groupBox1.Controls.Add(this.metroAyarKaydet);
            this.groupBox1.Controls.Add(this.metroSifre);
            this.groupBox1.Controls.Add(this.metroBitisTarih);
            this.groupBox1.Controls.Add(this.metroBaslangicTarih);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.metroKullaniciAdi);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroSayfa);
            this.groupBox1.Controls.Add(this.lblSayfa);
            this.groupBox1.Controls.Add(this.metroLabel3);
            this.groupBox1.Controls.Add(this.metroURL);
            this.groupBox1.Controls.Add(this.metroLabel12);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.groupBox1.Location = new System.Drawing.Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(571, 172);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AYARLAR";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label1.Location = new System.Drawing.Point(327, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(238, 26);
            this.label1.TabIndex = 9;
            this.label1.Text = "Aradığınız sipariş bulunamıyorsa sayfa numarasını \r\narttırıp verilerli getirmeniz " +
    "gerekebilir. ";
            // 
            // metroTarihSec
            // 
            this.metroTarihSec.AccessibleDescription = "NULL";
            this.metroTarihSec.AccessibleName = "";
            this.metroTarihSec.ActiveControl = null;
            this.metroTarihSec.Location = new System.Drawing.Point(327, 129);
            this.metroTarihSec.Name = "metroTarihSec";
            this.metroTarihSec.Size = new System.Drawing.Size(117, 37);
            this.metroTarihSec.TabIndex = 5;
            this.metroTarihSec.Text = "TARİH SEÇ";
            this.metroTarihSec.UseSelectable = true;
            this.metroTarihSec.Click += new System.EventHandler(this.metroTarihSec_Click);
            // 
            // metroAyarKaydet
            // 
            this.metroAyarKaydet.AccessibleDescription = "NULL";
            this.metroAyarKaydet.AccessibleName = "";
            this.metroAyarKaydet.ActiveControl = null;
            this.metroAyarKaydet.Location = new System.Drawing.Point(448, 129);
            this.metroAyarKaydet.Name = "metroAyarKaydet";
            this.metroAyarKaydet.Size = new System.Drawing.Size(117, 37);
            this.metroAyarKaydet.TabIndex = 5;
            this.metroAyarKaydet.Text = "KAYDET";
            this.metroAyarKaydet.UseSelectable = true;
            this.metroAyarKaydet.Click += new System.EventHandler(this.metroAyarKaydet_Click);
            // 
            // metroSifre
            // 
            // 
            // 
            // 
            this.metroSifre.CustomButton.Image = null;
            this.metroSifre.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.metroSifre.CustomButton.Name = "";
            this.metroSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSifre.CustomButton.TabIndex = 1;
            this.metroSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSifre.CustomButton.UseSelectable = true;
            this.metroSifre.CustomButton.Visible = false;
            this.metroSifre.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroSifre.Lines = new string[0];
            this.metroSifre.Location = new System.Drawing.Point(131, 95);
            this.metroSifre.MaxLength = 32767;
            this.metroSifre.Name = "metroSifre";
            this.metroSifre.PasswordChar = '*';
            this.metroSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSifre.SelectedText = "";
            this.metroSifre.SelectionLength = 0;
            this.metroSifre.SelectionStart = 0;
            this.metroSifre.ShortcutsEnabled = true;
            this.metroSifre.Size = new System.Drawing.Size(183, 30);
            this.metroSifre.TabIndex = 2;
            this.metroSifre.UseSelectable = true;
            this.metroSifre.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroBitisTarih
            // 
            this.metroBitisTarih.AccessibleDescription = "";
            this.metroBitisTarih.AccessibleName = "";
            this.metroBitisTarih.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroBitisTarih.FontSizeW = 18F;
            this.metroBitisTarih.Location = new System.Drawing.Point(2, 154);
            this.metroBitisTarih.Name = "metroBitisTarih";
            this.metroBitisTarih.Size = new System.Drawing.Size(176, 25);
            this.metroBitisTarih.TabIndex = 6;
            this.metroBitisTarih.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBaslangicTarih
            // 
            this.metroBaslangicTarih.AccessibleDescription = "";
            this.metroBaslangicTarih.AccessibleName = "";
            this.metroBaslangicTarih.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroBaslangicTarih.FontSizeW = 18F;
            this.metroBaslangicTarih.Location = new System.Drawing.Point(2, 129);
            this.metroBaslangicTarih.Name = "metroBaslangicTarih";
            this.metroBaslangicTarih.Size = new System.Drawing.Size(176, 25);
            this.metroBaslangicTarih.TabIndex = 6;
            this.metroBaslangicTarih.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(2, 95);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(89, 25);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "Şifre : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKullaniciAdi
            // 
            // 
            // 
            // 
            this.metroKullaniciAdi.CustomButton.Image = null;
            this.metroKullaniciAdi.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.metroKullaniciAdi.CustomButton.Name = "";
            this.metroKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroKullaniciAdi.CustomButton.Visible = false;
            this.metroKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroKullaniciAdi.Lines = new string[0];
            this.metroKullaniciAdi.Location = new System.Drawing.Point(131, 59);
            this.metroKullaniciAdi.MaxLength = 32767;
            this.metroKullaniciAdi.Name = "metroKullaniciAdi";
            this.metroKullaniciAdi.PasswordChar = '\0';
            this.metroKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKullaniciAdi.SelectedText = "";
            this.metroKullaniciAdi.SelectionLength = 0;
            this.metroKullaniciAdi.SelectionStart = 0;
            this.metroKullaniciAdi.ShortcutsEnabled = true;
            this.metroKullaniciAdi.Size = new System.Drawing.Size(183, 30);
            this.metroKullaniciAdi.TabIndex = 1;
            this.metroKullaniciAdi.UseSelectable = true;
            this.metroKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(2, 59);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(125, 25);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "Kullanıcı Adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSayfa
            // 
            // 
            // 
            // 
            this.metroSayfa.CustomButton.Image = null;
            this.metroSayfa.CustomButton.Location = new System.Drawing.Point(89, 2);
            this.metroSayfa.CustomButton.Name = "";
            this.metroSayfa.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSayfa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSayfa.CustomButton.TabIndex = 1;
            this.metroSayfa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSayfa.CustomButton.UseSelectable = true;
            this.metroSayfa.CustomButton.Visible = false;
            this.metroSayfa.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroSayfa.Lines = new string[0];
            this.metroSayfa.Location = new System.Drawing.Point(448, 59);
            this.metroSayfa.MaxLength = 32767;
            this.metroSayfa.Name = "metroSayfa";
            this.metroSayfa.PasswordChar = '\0';
            this.metroSayfa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSayfa.SelectedText = "";
            this.metroSayfa.SelectionLength = 0;
            this.metroSayfa.SelectionStart = 0;
            this.metroSayfa.ShortcutsEnabled = true;
            this.metroSayfa.Size = new System.Drawing.Size(117, 30);
            this.metroSayfa.TabIndex = 4;
            this.metroSayfa.UseSelectable = true;
            this.metroSayfa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSayfa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSayfa
            // 
            this.lblSayfa.AccessibleDescription = "";
            this.lblSayfa.AccessibleName = "Ekran_Urun_Barkod";
            this.lblSayfa.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSayfa.FontSizeW = 18F;
            this.lblSayfa.Location = new System.Drawing.Point(319, 59);
            this.lblSayfa.Name = "lblSayfa";
            this.lblSayfa.Size = new System.Drawing.Size(125, 25);
            this.lblSayfa.TabIndex = 6;
            this.lblSayfa.Text = "Sayfa : ";
            this.lblSayfa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLimit
            // 
            // 
            // 
            // 
            this.metroLimit.CustomButton.Image = null;
            this.metroLimit.CustomButton.Location = new System.Drawing.Point(89, 2);
            this.metroLimit.CustomButton.Name = "";
            this.metroLimit.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLimit.CustomButton.TabIndex = 1;
            this.metroLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLimit.CustomButton.UseSelectable = true;
            this.metroLimit.CustomButton.Visible = false;
            this.metroLimit.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroLimit.Lines = new string[] {
        "10"};
            this.metroLimit.Location = new System.Drawing.Point(448, 23);
            this.metroLimit.MaxLength = 32767;
            this.metroLimit.Name = "metroLimit";
            this.metroLimit.PasswordChar = '\0';
            this.metroLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroLimit.SelectedText = "";
            this.metroLimit.SelectionLength = 0;
            this.metroLimit.SelectionStart = 0;
            this.metroLimit.ShortcutsEnabled = true;
            this.metroLimit.Size = new System.Drawing.Size(117, 30);
            this.metroLimit.TabIndex = 3;
            this.metroLimit.Text = "10";
            this.metroLimit.UseSelectable = true;
            this.metroLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "";
            this.metroLabel3.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(319, 23);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(125, 25);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Max Sayfa : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVerileriGetir
            // 
            this.metroVerileriGetir.AccessibleDescription = "NULL";
            this.metroVerileriGetir.AccessibleName = "";
            this.metroVerileriGetir.ActiveControl = null;
            this.metroVerileriGetir.Location = new System.Drawing.Point(695, 207);
            this.metroVerileriGetir.Name = "metroVerileriGetir";
            this.metroVerileriGetir.Size = new System.Drawing.Size(117, 37);
            this.metroVerileriGetir.TabIndex = 7;
            this.metroVerileriGetir.Text = "VERİLERİ GETİR";
            this.metroVerileriGetir.UseSelectable = true;
            this.metroVerileriGetir.Click += new System.EventHandler(this.metroVerileriGetir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroProductList);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Location = new System.Drawing.Point(23, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 204);
            this.panel1.TabIndex = 8;
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = dataGridViewCellStyle7;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroProductList.Location = new System.Drawing.Point(0, 23);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(789, 181);
            this.metroProductList.TabIndex = 13;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(789, 23);
            this.progressBar1.TabIndex = 12;
            // 
            // metroSayi
            // 
            this.metroSayi.AccessibleDescription = "";
            this.metroSayi.AccessibleName = "Ekran_Urun_Barkod";
            this.metroSayi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSayi.FontSizeW = 18F;
            this.metroSayi.Location = new System.Drawing.Point(600, 210);
            this.metroSayi.Name = "metroSayi";
            this.metroSayi.Size = new System.Drawing.Size(89, 25);
            this.metroSayi.TabIndex = 6;
            this.metroSayi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.metroStokMiktarGrid);
            this.panel2.Location = new System.Drawing.Point(23, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 204);
            this.panel2.TabIndex = 15;
            // 
            // metroStokMiktarGrid
            // 
            this.metroStokMiktarGrid.AllowUserToAddRows = false;
            this.metroStokMiktarGrid.AllowUserToDeleteRows = false;
            this.metroStokMiktarGrid.AllowUserToOrderColumns = true;
            this.metroStokMiktarGrid.AllowUserToResizeRows = false;
            this.metroStokMiktarGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroStokMiktarGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroStokMiktarGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroStokMiktarGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokMiktarGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroStokMiktarGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroStokMiktarGrid.DefaultCellStyle = dataGridViewCellStyle10;
            this.metroStokMiktarGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroStokMiktarGrid.EnableHeadersVisualStyles = false;
            this.metroStokMiktarGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroStokMiktarGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroStokMiktarGrid.Location = new System.Drawing.Point(0, 0);
            this.metroStokMiktarGrid.Name = "metroStokMiktarGrid";
            this.metroStokMiktarGrid.ReadOnly = true;
            this.metroStokMiktarGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokMiktarGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.metroStokMiktarGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroStokMiktarGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroStokMiktarGrid.Size = new System.Drawing.Size(789, 204);
            this.metroStokMiktarGrid.TabIndex = 13;
            // 
            // metroStokMiktariGuncelle
            // 
            this.metroStokMiktariGuncelle.AccessibleDescription = "NULL";
            this.metroStokMiktariGuncelle.AccessibleName = "";
            this.metroStokMiktariGuncelle.ActiveControl = null;
            this.metroStokMiktariGuncelle.Location = new System.Drawing.Point(637, 725);
            this.metroStokMiktariGuncelle.Name = "metroStokMiktariGuncelle";
            this.metroStokMiktariGuncelle.Size = new System.Drawing.Size(175, 37);
            this.metroStokMiktariGuncelle.TabIndex = 14;
            this.metroStokMiktariGuncelle.Text = "STOK MİKTARI GÜNCELLE";
            this.metroStokMiktariGuncelle.UseSelectable = true;
            this.metroStokMiktariGuncelle.Visible = false;
            this.metroStokMiktariGuncelle.Click += new System.EventHandler(this.metroStokMiktariGuncelle_Click);
            // 
            // EntegraAktarimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.metroStokMiktariGuncelle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroVerileriGetir);
            this.Controls.Add(this.metroSayi);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EntegraAktarimForm";
            this.Text = "Entegra Aktarım";
            this.Load += new System.EventHandler(this.EntegraAktarimForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStokMiktarGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroURL;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTile metroAyarKaydet;
        private MetroFramework.Controls.MetroTextBox metroSifre;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTile metroVerileriGetir;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroGrid metroProductList;
        private System.Windows.Forms.ProgressBar progressBar1;
        private MetroFramework.Controls.MetroLabel metroSayi;
        private MetroFramework.Controls.MetroTextBox metroSayfa;
        private MetroFramework.Controls.MetroLabel lblSayfa;
        private MetroFramework.Controls.MetroTextBox metroLimit;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroGrid metroStokMiktarGrid;
        private MetroFramework.Controls.MetroTile metroStokMiktariGuncelle;
        private MetroFramework.Controls.MetroTile metroTarihSec;
        private MetroFramework.Controls.MetroLabel metroBitisTarih;
        private MetroFramework.Controls.MetroLabel metroBaslangicTarih;
    }
}
