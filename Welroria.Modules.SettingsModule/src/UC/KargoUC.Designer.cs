namespace Welroria.Modules.SettingsModule.UC
{
    partial class KargoUC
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.metroKargoKaydet = new MetroFramework.Controls.MetroButton();
            this.metroAdi = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.metroMusteriNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.metroAktif = new MetroFramework.Controls.MetroToggle();
            this.metroKargolar = new MetroFramework.Controls.MetroGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKargoKisaAdi = new MetroFramework.Controls.MetroTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.metroGonderimTuru = new MetroFramework.Controls.MetroComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.metroKargo = new MetroFramework.Controls.MetroComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.metroKargoGonderimSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroKargoGonderimSatisStokKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroKargoGonderimKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroKargoGonderimSatisOran = new MetroFramework.Controls.MetroTextBox();
            this.metroMusteriNo = new MetroFramework.Controls.MetroTextBox();
            this.metroKargoGonderimDurum = new MetroFramework.Controls.MetroGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.metroKargoGonderimDurumAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroAcilGonderi = new MetroFramework.Controls.MetroToggle();
            this.metroKargoGonderimDurumAktif = new MetroFramework.Controls.MetroToggle();
            this.metroTemizle = new MetroFramework.Controls.MetroButton();
            this.metroKargoGonderimDurumKaydet = new MetroFramework.Controls.MetroButton();
            this.metroKargoSatisStokKodu = new MetroFramework.Controls.MetroTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.metroKutuTemizle = new MetroFramework.Controls.MetroButton();
            this.metroKargoKutuKaydet = new MetroFramework.Controls.MetroButton();
            this.metroGridKutu = new MetroFramework.Controls.MetroGrid();
            this.label10 = new System.Windows.Forms.Label();
            this.metroKargoKutuAdi = new MetroFramework.Controls.MetroTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.metroKutuBarkodu = new MetroFramework.Controls.MetroTextBox();
            this.metroKargoKutuDesi = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.metroKargolar)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroKargoGonderimDurum)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGridKutu)).BeginInit();
            this.SuspendLayout();
            // 
            // metroKargoKaydet
            // 
            this.metroKargoKaydet.AccessibleDescription = "NULL";
            this.metroKargoKaydet.AccessibleName = "";
            this.metroKargoKaydet.BackColor = System.Drawing.Color.Honeydew;
            this.metroKargoKaydet.FontSizeW = 0F;
            this.metroKargoKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroKargoKaydet.Location = new System.Drawing.Point(300, 85);
            this.metroKargoKaydet.Name = "metroKargoKaydet";
            this.metroKargoKaydet.Size = new System.Drawing.Size(195, 33);
            this.metroKargoKaydet.TabIndex = 4;
            this.metroKargoKaydet.TabStop = false;
            this.metroKargoKaydet.Tag = "KASA SEÇİN";
            this.metroKargoKaydet.Text = "Kaydet";
            this.metroKargoKaydet.UseCustomBackColor = true;
            this.metroKargoKaydet.UseSelectable = true;
            this.metroKargoKaydet.Click += new System.EventHandler(this.metroKargoKaydet_Click);
            // 
            // metroAdi
            // 
            // 
            // 
            // 
            this.metroAdi.CustomButton.Image = null;
            this.metroAdi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroAdi.CustomButton.Name = "";
            this.metroAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdi.CustomButton.TabIndex = 1;
            this.metroAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroAdi.CustomButton.UseSelectable = true;
            this.metroAdi.CustomButton.Visible = false;
            this.metroAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroAdi.Lines = new string[0];
            this.metroAdi.Location = new System.Drawing.Point(134, 12);
            this.metroAdi.MaxLength = 32767;
            this.metroAdi.Name = "metroAdi";
            this.metroAdi.PasswordChar = '\0';
            this.metroAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdi.SelectedText = "";
            this.metroAdi.SelectionLength = 0;
            this.metroAdi.SelectionStart = 0;
            this.metroAdi.ShortcutsEnabled = true;
            this.metroAdi.Size = new System.Drawing.Size(113, 30);
            this.metroAdi.TabIndex = 0;
            this.metroAdi.UseSelectable = true;
            this.metroAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(1, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 30);
            this.label2.TabIndex = 56;
            this.label2.Text = "Adı : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(0, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(506, 33);
            this.metroLabel19.TabIndex = 55;
            this.metroLabel19.Text = "KARGO AYARLARI";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.Location = new System.Drawing.Point(249, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 30);
            this.label3.TabIndex = 56;
            this.label3.Text = "Müşteri Numarası : ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMusteriNumarasi
            // 
            // 
            // 
            // 
            this.metroMusteriNumarasi.CustomButton.Image = null;
            this.metroMusteriNumarasi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroMusteriNumarasi.CustomButton.Name = "";
            this.metroMusteriNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMusteriNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMusteriNumarasi.CustomButton.TabIndex = 1;
            this.metroMusteriNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroMusteriNumarasi.CustomButton.UseSelectable = true;
            this.metroMusteriNumarasi.CustomButton.Visible = false;
            this.metroMusteriNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroMusteriNumarasi.Lines = new string[0];
            this.metroMusteriNumarasi.Location = new System.Drawing.Point(382, 12);
            this.metroMusteriNumarasi.MaxLength = 32767;
            this.metroMusteriNumarasi.Name = "metroMusteriNumarasi";
            this.metroMusteriNumarasi.PasswordChar = '\0';
            this.metroMusteriNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMusteriNumarasi.SelectedText = "";
            this.metroMusteriNumarasi.SelectionLength = 0;
            this.metroMusteriNumarasi.SelectionStart = 0;
            this.metroMusteriNumarasi.ShortcutsEnabled = true;
            this.metroMusteriNumarasi.Size = new System.Drawing.Size(113, 30);
            this.metroMusteriNumarasi.TabIndex = 1;
            this.metroMusteriNumarasi.UseSelectable = true;
            this.metroMusteriNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMusteriNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(249, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 30);
            this.label4.TabIndex = 56;
            this.label4.Text = "Aktif : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAktif
            // 
            this.metroAktif.Checked = true;
            this.metroAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroAktif.DisplayStatus = false;
            this.metroAktif.Location = new System.Drawing.Point(382, 48);
            this.metroAktif.Name = "metroAktif";
            this.metroAktif.Size = new System.Drawing.Size(113, 31);
            this.metroAktif.TabIndex = 3;
            this.metroAktif.Text = "On";
            this.metroAktif.UseSelectable = true;
            this.metroAktif.UseStyleColors = true;
            // 
            // metroKargolar
            // 
            this.metroKargolar.AllowUserToAddRows = false;
            this.metroKargolar.AllowUserToDeleteRows = false;
            this.metroKargolar.AllowUserToOrderColumns = true;
            this.metroKargolar.AllowUserToResizeRows = false;
            this.metroKargolar.BackgroundColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKargolar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroKargolar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroKargolar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKargolar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroKargolar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroKargolar.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroKargolar.EnableHeadersVisualStyles = false;
            this.metroKargolar.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroKargolar.GridColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKargolar.Location = new System.Drawing.Point(2, 124);
            this.metroKargolar.Name = "metroKargolar";
            this.metroKargolar.ReadOnly = true;
            this.metroKargolar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKargolar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroKargolar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroKargolar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroKargolar.Size = new System.Drawing.Size(493, 200);
            this.metroKargolar.TabIndex = 57;
            this.metroKargolar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductList_CellClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(506, 637);
            this.tabControl1.TabIndex = 58;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.metroKargolar);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtKargoKisaAdi);
            this.tabPage1.Controls.Add(this.metroAdi);
            this.tabPage1.Controls.Add(this.metroAktif);
            this.tabPage1.Controls.Add(this.metroKargoKaydet);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.metroMusteriNumarasi);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(498, 611);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "KARGO TANIMLAMALARI";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label16.Location = new System.Drawing.Point(1, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(127, 30);
            this.label16.TabIndex = 56;
            this.label16.Text = "Kısa Adı : ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKargoKisaAdi
            // 
            // 
            // 
            // 
            this.txtKargoKisaAdi.CustomButton.Image = null;
            this.txtKargoKisaAdi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.txtKargoKisaAdi.CustomButton.Name = "";
            this.txtKargoKisaAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtKargoKisaAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKargoKisaAdi.CustomButton.TabIndex = 1;
            this.txtKargoKisaAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.txtKargoKisaAdi.CustomButton.UseSelectable = true;
            this.txtKargoKisaAdi.CustomButton.Visible = false;
            this.txtKargoKisaAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtKargoKisaAdi.Lines = new string[0];
            this.txtKargoKisaAdi.Location = new System.Drawing.Point(134, 48);
            this.txtKargoKisaAdi.MaxLength = 32767;
            this.txtKargoKisaAdi.Name = "txtKargoKisaAdi";
            this.txtKargoKisaAdi.PasswordChar = '\0';
            this.txtKargoKisaAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKargoKisaAdi.SelectedText = "";
            this.txtKargoKisaAdi.SelectionLength = 0;
            this.txtKargoKisaAdi.SelectionStart = 0;
            this.txtKargoKisaAdi.ShortcutsEnabled = true;
            this.txtKargoKisaAdi.Size = new System.Drawing.Size(113, 30);
            this.txtKargoKisaAdi.TabIndex = 2;
            this.txtKargoKisaAdi.UseSelectable = true;
            this.txtKargoKisaAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKargoKisaAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.metroGonderimTuru);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.metroKargo);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.metroKargoGonderimSifre);
            this.tabPage2.Controls.Add(this.metroKargoGonderimSatisStokKodu);
            this.tabPage2.Controls.Add(this.metroKargoGonderimKullaniciAdi);
            this.tabPage2.Controls.Add(this.metroKargoGonderimSatisOran);
            this.tabPage2.Controls.Add(this.metroMusteriNo);
            this.tabPage2.Controls.Add(this.metroKargoGonderimDurum);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.metroKargoGonderimDurumAdi);
            this.tabPage2.Controls.Add(this.metroAcilGonderi);
            this.tabPage2.Controls.Add(this.metroKargoGonderimDurumAktif);
            this.tabPage2.Controls.Add(this.metroTemizle);
            this.tabPage2.Controls.Add(this.metroKargoGonderimDurumKaydet);
            this.tabPage2.Controls.Add(this.metroKargoSatisStokKodu);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(498, 611);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "KARGO GÖNDERİM DURUM TANIMLAMALARI";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // metroGonderimTuru
            // 
            this.metroGonderimTuru.DropDownHeight = 85;
            this.metroGonderimTuru.DropDownWidth = 200;
            this.metroGonderimTuru.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.metroGonderimTuru.FormattingEnabled = true;
            this.metroGonderimTuru.IntegralHeight = false;
            this.metroGonderimTuru.ItemHeight = 29;
            this.metroGonderimTuru.Items.AddRange(new object[] {
            "GÖNDERİCİ ÖDEMELİ",
            "ALICI ÖDEMELİ",
            "GÖNDERİCİ ÖDEMELİ TAHSİLATLI KARGO",
            "ALICI ÖDEMELİ TAHSİLATLI KARGO",
            "GÖNDERİCİ ÖDEMELİ KREDİ KARTI TAHSİLATLI KARGO",
            "ALICI ÖDEMELİ KREDİ KARTI TAHSİLATLI KARGO"});
            this.metroGonderimTuru.Location = new System.Drawing.Point(137, 193);
            this.metroGonderimTuru.Name = "metroGonderimTuru";
            this.metroGonderimTuru.Size = new System.Drawing.Size(355, 35);
            this.metroGonderimTuru.TabIndex = 74;
            this.metroGonderimTuru.UseSelectable = true;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label17.Location = new System.Drawing.Point(4, 195);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(127, 30);
            this.label17.TabIndex = 75;
            this.label17.Text = "Gönderim Türü : ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKargo
            // 
            this.metroKargo.DropDownHeight = 85;
            this.metroKargo.DropDownWidth = 200;
            this.metroKargo.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.metroKargo.FormattingEnabled = true;
            this.metroKargo.IntegralHeight = false;
            this.metroKargo.ItemHeight = 29;
            this.metroKargo.Items.AddRange(new object[] {
            "GEÇİŞ ADEDİ SINIRLI",
            "ÜCRETLİ GEÇİŞ",
            "ÜCRETLİ GEÇİŞ VE GEÇİŞ ADEDİ SINIRLI"});
            this.metroKargo.Location = new System.Drawing.Point(137, 152);
            this.metroKargo.Name = "metroKargo";
            this.metroKargo.Size = new System.Drawing.Size(113, 35);
            this.metroKargo.TabIndex = 74;
            this.metroKargo.UseSelectable = true;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label9.Location = new System.Drawing.Point(4, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 30);
            this.label9.TabIndex = 75;
            this.label9.Text = "Kargo : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKargoGonderimSifre
            // 
            // 
            // 
            // 
            this.metroKargoGonderimSifre.CustomButton.Image = null;
            this.metroKargoGonderimSifre.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoGonderimSifre.CustomButton.Name = "";
            this.metroKargoGonderimSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoGonderimSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoGonderimSifre.CustomButton.TabIndex = 1;
            this.metroKargoGonderimSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoGonderimSifre.CustomButton.UseSelectable = true;
            this.metroKargoGonderimSifre.CustomButton.Visible = false;
            this.metroKargoGonderimSifre.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoGonderimSifre.Lines = new string[0];
            this.metroKargoGonderimSifre.Location = new System.Drawing.Point(385, 80);
            this.metroKargoGonderimSifre.MaxLength = 32767;
            this.metroKargoGonderimSifre.Name = "metroKargoGonderimSifre";
            this.metroKargoGonderimSifre.PasswordChar = '\0';
            this.metroKargoGonderimSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoGonderimSifre.SelectedText = "";
            this.metroKargoGonderimSifre.SelectionLength = 0;
            this.metroKargoGonderimSifre.SelectionStart = 0;
            this.metroKargoGonderimSifre.ShortcutsEnabled = true;
            this.metroKargoGonderimSifre.Size = new System.Drawing.Size(113, 30);
            this.metroKargoGonderimSifre.TabIndex = 5;
            this.metroKargoGonderimSifre.UseSelectable = true;
            this.metroKargoGonderimSifre.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoGonderimSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroKargoGonderimSatisStokKodu
            // 
            // 
            // 
            // 
            this.metroKargoGonderimSatisStokKodu.CustomButton.Image = null;
            this.metroKargoGonderimSatisStokKodu.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoGonderimSatisStokKodu.CustomButton.Name = "";
            this.metroKargoGonderimSatisStokKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoGonderimSatisStokKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoGonderimSatisStokKodu.CustomButton.TabIndex = 1;
            this.metroKargoGonderimSatisStokKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoGonderimSatisStokKodu.CustomButton.UseSelectable = true;
            this.metroKargoGonderimSatisStokKodu.CustomButton.Visible = false;
            this.metroKargoGonderimSatisStokKodu.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoGonderimSatisStokKodu.Lines = new string[0];
            this.metroKargoGonderimSatisStokKodu.Location = new System.Drawing.Point(137, 116);
            this.metroKargoGonderimSatisStokKodu.MaxLength = 32767;
            this.metroKargoGonderimSatisStokKodu.Name = "metroKargoGonderimSatisStokKodu";
            this.metroKargoGonderimSatisStokKodu.PasswordChar = '\0';
            this.metroKargoGonderimSatisStokKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoGonderimSatisStokKodu.SelectedText = "";
            this.metroKargoGonderimSatisStokKodu.SelectionLength = 0;
            this.metroKargoGonderimSatisStokKodu.SelectionStart = 0;
            this.metroKargoGonderimSatisStokKodu.ShortcutsEnabled = true;
            this.metroKargoGonderimSatisStokKodu.Size = new System.Drawing.Size(113, 30);
            this.metroKargoGonderimSatisStokKodu.TabIndex = 6;
            this.metroKargoGonderimSatisStokKodu.UseSelectable = true;
            this.metroKargoGonderimSatisStokKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoGonderimSatisStokKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroKargoGonderimKullaniciAdi
            // 
            // 
            // 
            // 
            this.metroKargoGonderimKullaniciAdi.CustomButton.Image = null;
            this.metroKargoGonderimKullaniciAdi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoGonderimKullaniciAdi.CustomButton.Name = "";
            this.metroKargoGonderimKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoGonderimKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoGonderimKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroKargoGonderimKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoGonderimKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroKargoGonderimKullaniciAdi.CustomButton.Visible = false;
            this.metroKargoGonderimKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoGonderimKullaniciAdi.Lines = new string[0];
            this.metroKargoGonderimKullaniciAdi.Location = new System.Drawing.Point(137, 80);
            this.metroKargoGonderimKullaniciAdi.MaxLength = 32767;
            this.metroKargoGonderimKullaniciAdi.Name = "metroKargoGonderimKullaniciAdi";
            this.metroKargoGonderimKullaniciAdi.PasswordChar = '\0';
            this.metroKargoGonderimKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoGonderimKullaniciAdi.SelectedText = "";
            this.metroKargoGonderimKullaniciAdi.SelectionLength = 0;
            this.metroKargoGonderimKullaniciAdi.SelectionStart = 0;
            this.metroKargoGonderimKullaniciAdi.ShortcutsEnabled = true;
            this.metroKargoGonderimKullaniciAdi.Size = new System.Drawing.Size(113, 30);
            this.metroKargoGonderimKullaniciAdi.TabIndex = 4;
            this.metroKargoGonderimKullaniciAdi.UseSelectable = true;
            this.metroKargoGonderimKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoGonderimKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroKargoGonderimSatisOran
            // 
            // 
            // 
            // 
            this.metroKargoGonderimSatisOran.CustomButton.Image = null;
            this.metroKargoGonderimSatisOran.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoGonderimSatisOran.CustomButton.Name = "";
            this.metroKargoGonderimSatisOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoGonderimSatisOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoGonderimSatisOran.CustomButton.TabIndex = 1;
            this.metroKargoGonderimSatisOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoGonderimSatisOran.CustomButton.UseSelectable = true;
            this.metroKargoGonderimSatisOran.CustomButton.Visible = false;
            this.metroKargoGonderimSatisOran.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoGonderimSatisOran.Lines = new string[0];
            this.metroKargoGonderimSatisOran.Location = new System.Drawing.Point(385, 44);
            this.metroKargoGonderimSatisOran.MaxLength = 32767;
            this.metroKargoGonderimSatisOran.Name = "metroKargoGonderimSatisOran";
            this.metroKargoGonderimSatisOran.PasswordChar = '\0';
            this.metroKargoGonderimSatisOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoGonderimSatisOran.SelectedText = "";
            this.metroKargoGonderimSatisOran.SelectionLength = 0;
            this.metroKargoGonderimSatisOran.SelectionStart = 0;
            this.metroKargoGonderimSatisOran.ShortcutsEnabled = true;
            this.metroKargoGonderimSatisOran.Size = new System.Drawing.Size(113, 30);
            this.metroKargoGonderimSatisOran.TabIndex = 3;
            this.metroKargoGonderimSatisOran.UseSelectable = true;
            this.metroKargoGonderimSatisOran.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoGonderimSatisOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroMusteriNo
            // 
            // 
            // 
            // 
            this.metroMusteriNo.CustomButton.Image = null;
            this.metroMusteriNo.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroMusteriNo.CustomButton.Name = "";
            this.metroMusteriNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMusteriNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMusteriNo.CustomButton.TabIndex = 1;
            this.metroMusteriNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroMusteriNo.CustomButton.UseSelectable = true;
            this.metroMusteriNo.CustomButton.Visible = false;
            this.metroMusteriNo.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroMusteriNo.Lines = new string[0];
            this.metroMusteriNo.Location = new System.Drawing.Point(137, 44);
            this.metroMusteriNo.MaxLength = 32767;
            this.metroMusteriNo.Name = "metroMusteriNo";
            this.metroMusteriNo.PasswordChar = '\0';
            this.metroMusteriNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMusteriNo.SelectedText = "";
            this.metroMusteriNo.SelectionLength = 0;
            this.metroMusteriNo.SelectionStart = 0;
            this.metroMusteriNo.ShortcutsEnabled = true;
            this.metroMusteriNo.Size = new System.Drawing.Size(113, 30);
            this.metroMusteriNo.TabIndex = 2;
            this.metroMusteriNo.UseSelectable = true;
            this.metroMusteriNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMusteriNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroKargoGonderimDurum
            // 
            this.metroKargoGonderimDurum.AllowUserToAddRows = false;
            this.metroKargoGonderimDurum.AllowUserToDeleteRows = false;
            this.metroKargoGonderimDurum.AllowUserToOrderColumns = true;
            this.metroKargoGonderimDurum.AllowUserToResizeRows = false;
            this.metroKargoGonderimDurum.BackgroundColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKargoGonderimDurum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroKargoGonderimDurum.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroKargoGonderimDurum.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKargoGonderimDurum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroKargoGonderimDurum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroKargoGonderimDurum.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroKargoGonderimDurum.EnableHeadersVisualStyles = false;
            this.metroKargoGonderimDurum.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroKargoGonderimDurum.GridColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKargoGonderimDurum.Location = new System.Drawing.Point(4, 274);
            this.metroKargoGonderimDurum.Name = "metroKargoGonderimDurum";
            this.metroKargoGonderimDurum.ReadOnly = true;
            this.metroKargoGonderimDurum.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKargoGonderimDurum.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroKargoGonderimDurum.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroKargoGonderimDurum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroKargoGonderimDurum.Size = new System.Drawing.Size(493, 200);
            this.metroKargoGonderimDurum.TabIndex = 73;
            this.metroKargoGonderimDurum.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroTurnikeGrup_CellClick);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label8.Location = new System.Drawing.Point(4, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 30);
            this.label8.TabIndex = 66;
            this.label8.Text = "Adı : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKargoGonderimDurumAdi
            // 
            // 
            // 
            // 
            this.metroKargoGonderimDurumAdi.CustomButton.Image = null;
            this.metroKargoGonderimDurumAdi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoGonderimDurumAdi.CustomButton.Name = "";
            this.metroKargoGonderimDurumAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoGonderimDurumAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoGonderimDurumAdi.CustomButton.TabIndex = 1;
            this.metroKargoGonderimDurumAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoGonderimDurumAdi.CustomButton.UseSelectable = true;
            this.metroKargoGonderimDurumAdi.CustomButton.Visible = false;
            this.metroKargoGonderimDurumAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoGonderimDurumAdi.Lines = new string[0];
            this.metroKargoGonderimDurumAdi.Location = new System.Drawing.Point(137, 8);
            this.metroKargoGonderimDurumAdi.MaxLength = 32767;
            this.metroKargoGonderimDurumAdi.Name = "metroKargoGonderimDurumAdi";
            this.metroKargoGonderimDurumAdi.PasswordChar = '\0';
            this.metroKargoGonderimDurumAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoGonderimDurumAdi.SelectedText = "";
            this.metroKargoGonderimDurumAdi.SelectionLength = 0;
            this.metroKargoGonderimDurumAdi.SelectionStart = 0;
            this.metroKargoGonderimDurumAdi.ShortcutsEnabled = true;
            this.metroKargoGonderimDurumAdi.Size = new System.Drawing.Size(113, 30);
            this.metroKargoGonderimDurumAdi.TabIndex = 0;
            this.metroKargoGonderimDurumAdi.UseSelectable = true;
            this.metroKargoGonderimDurumAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoGonderimDurumAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroAcilGonderi
            // 
            this.metroAcilGonderi.Checked = true;
            this.metroAcilGonderi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroAcilGonderi.DisplayStatus = false;
            this.metroAcilGonderi.Location = new System.Drawing.Point(386, 153);
            this.metroAcilGonderi.Name = "metroAcilGonderi";
            this.metroAcilGonderi.Size = new System.Drawing.Size(113, 31);
            this.metroAcilGonderi.TabIndex = 7;
            this.metroAcilGonderi.Text = "On";
            this.metroAcilGonderi.UseSelectable = true;
            this.metroAcilGonderi.UseStyleColors = true;
            // 
            // metroKargoGonderimDurumAktif
            // 
            this.metroKargoGonderimDurumAktif.Checked = true;
            this.metroKargoGonderimDurumAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroKargoGonderimDurumAktif.DisplayStatus = false;
            this.metroKargoGonderimDurumAktif.Location = new System.Drawing.Point(385, 116);
            this.metroKargoGonderimDurumAktif.Name = "metroKargoGonderimDurumAktif";
            this.metroKargoGonderimDurumAktif.Size = new System.Drawing.Size(113, 31);
            this.metroKargoGonderimDurumAktif.TabIndex = 7;
            this.metroKargoGonderimDurumAktif.Text = "On";
            this.metroKargoGonderimDurumAktif.UseSelectable = true;
            this.metroKargoGonderimDurumAktif.UseStyleColors = true;
            // 
            // metroTemizle
            // 
            this.metroTemizle.AccessibleDescription = "NULL";
            this.metroTemizle.AccessibleName = "";
            this.metroTemizle.BackColor = System.Drawing.Color.Honeydew;
            this.metroTemizle.FontSizeW = 0F;
            this.metroTemizle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroTemizle.Location = new System.Drawing.Point(183, 235);
            this.metroTemizle.Name = "metroTemizle";
            this.metroTemizle.Size = new System.Drawing.Size(109, 33);
            this.metroTemizle.TabIndex = 65;
            this.metroTemizle.TabStop = false;
            this.metroTemizle.Tag = "KASA SEÇİN";
            this.metroTemizle.Text = "Temizle";
            this.metroTemizle.UseCustomBackColor = true;
            this.metroTemizle.UseSelectable = true;
            this.metroTemizle.Click += new System.EventHandler(this.metroTemizle_Click);
            // 
            // metroKargoGonderimDurumKaydet
            // 
            this.metroKargoGonderimDurumKaydet.AccessibleDescription = "NULL";
            this.metroKargoGonderimDurumKaydet.AccessibleName = "";
            this.metroKargoGonderimDurumKaydet.BackColor = System.Drawing.Color.Honeydew;
            this.metroKargoGonderimDurumKaydet.FontSizeW = 0F;
            this.metroKargoGonderimDurumKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroKargoGonderimDurumKaydet.Location = new System.Drawing.Point(298, 235);
            this.metroKargoGonderimDurumKaydet.Name = "metroKargoGonderimDurumKaydet";
            this.metroKargoGonderimDurumKaydet.Size = new System.Drawing.Size(195, 33);
            this.metroKargoGonderimDurumKaydet.TabIndex = 65;
            this.metroKargoGonderimDurumKaydet.TabStop = false;
            this.metroKargoGonderimDurumKaydet.Tag = "KASA SEÇİN";
            this.metroKargoGonderimDurumKaydet.Text = "Kaydet";
            this.metroKargoGonderimDurumKaydet.UseCustomBackColor = true;
            this.metroKargoGonderimDurumKaydet.UseSelectable = true;
            this.metroKargoGonderimDurumKaydet.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroKargoSatisStokKodu
            // 
            // 
            // 
            // 
            this.metroKargoSatisStokKodu.CustomButton.Image = null;
            this.metroKargoSatisStokKodu.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoSatisStokKodu.CustomButton.Name = "";
            this.metroKargoSatisStokKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoSatisStokKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoSatisStokKodu.CustomButton.TabIndex = 1;
            this.metroKargoSatisStokKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoSatisStokKodu.CustomButton.UseSelectable = true;
            this.metroKargoSatisStokKodu.CustomButton.Visible = false;
            this.metroKargoSatisStokKodu.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoSatisStokKodu.Lines = new string[0];
            this.metroKargoSatisStokKodu.Location = new System.Drawing.Point(385, 8);
            this.metroKargoSatisStokKodu.MaxLength = 32767;
            this.metroKargoSatisStokKodu.Name = "metroKargoSatisStokKodu";
            this.metroKargoSatisStokKodu.PasswordChar = '\0';
            this.metroKargoSatisStokKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoSatisStokKodu.SelectedText = "";
            this.metroKargoSatisStokKodu.SelectionLength = 0;
            this.metroKargoSatisStokKodu.SelectionStart = 0;
            this.metroKargoSatisStokKodu.ShortcutsEnabled = true;
            this.metroKargoSatisStokKodu.Size = new System.Drawing.Size(113, 30);
            this.metroKargoSatisStokKodu.TabIndex = 1;
            this.metroKargoSatisStokKodu.UseSelectable = true;
            this.metroKargoSatisStokKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoSatisStokKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label7.Location = new System.Drawing.Point(4, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 31);
            this.label7.TabIndex = 71;
            this.label7.Text = "Satış Stok Kodu : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.Location = new System.Drawing.Point(252, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 31);
            this.label5.TabIndex = 71;
            this.label5.Text = "Şifre : ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(4, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 31);
            this.label1.TabIndex = 71;
            this.label1.Text = "Kullanıcı Adı : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label6.Location = new System.Drawing.Point(252, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 31);
            this.label6.TabIndex = 71;
            this.label6.Text = "Satış Oranı : ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label18.Location = new System.Drawing.Point(253, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(127, 30);
            this.label18.TabIndex = 72;
            this.label18.Text = "Acil Gönderi : ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label12.Location = new System.Drawing.Point(252, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 30);
            this.label12.TabIndex = 70;
            this.label12.Text = "Satış Stok Kodu : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label13.Location = new System.Drawing.Point(4, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(141, 31);
            this.label13.TabIndex = 71;
            this.label13.Text = "Müşteri Numarası : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label14.Location = new System.Drawing.Point(252, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 30);
            this.label14.TabIndex = 72;
            this.label14.Text = "Aktif : ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.metroKutuTemizle);
            this.tabPage3.Controls.Add(this.metroKargoKutuKaydet);
            this.tabPage3.Controls.Add(this.metroGridKutu);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.metroKargoKutuAdi);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.metroKutuBarkodu);
            this.tabPage3.Controls.Add(this.metroKargoKutuDesi);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(498, 611);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "KARGO KUTU TANIMLAMALARI";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // metroKutuTemizle
            // 
            this.metroKutuTemizle.AccessibleDescription = "NULL";
            this.metroKutuTemizle.AccessibleName = "";
            this.metroKutuTemizle.BackColor = System.Drawing.Color.Honeydew;
            this.metroKutuTemizle.FontSizeW = 0F;
            this.metroKutuTemizle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroKutuTemizle.Location = new System.Drawing.Point(185, 80);
            this.metroKutuTemizle.Name = "metroKutuTemizle";
            this.metroKutuTemizle.Size = new System.Drawing.Size(109, 33);
            this.metroKutuTemizle.TabIndex = 66;
            this.metroKutuTemizle.TabStop = false;
            this.metroKutuTemizle.Tag = "KASA SEÇİN";
            this.metroKutuTemizle.Text = "Temizle";
            this.metroKutuTemizle.UseCustomBackColor = true;
            this.metroKutuTemizle.UseSelectable = true;
            this.metroKutuTemizle.Click += new System.EventHandler(this.metroKutuTemizle_Click);
            // 
            // metroKargoKutuKaydet
            // 
            this.metroKargoKutuKaydet.AccessibleDescription = "NULL";
            this.metroKargoKutuKaydet.AccessibleName = "";
            this.metroKargoKutuKaydet.BackColor = System.Drawing.Color.Honeydew;
            this.metroKargoKutuKaydet.FontSizeW = 0F;
            this.metroKargoKutuKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroKargoKutuKaydet.Location = new System.Drawing.Point(300, 80);
            this.metroKargoKutuKaydet.Name = "metroKargoKutuKaydet";
            this.metroKargoKutuKaydet.Size = new System.Drawing.Size(195, 33);
            this.metroKargoKutuKaydet.TabIndex = 67;
            this.metroKargoKutuKaydet.TabStop = false;
            this.metroKargoKutuKaydet.Tag = "KASA SEÇİN";
            this.metroKargoKutuKaydet.Text = "Kaydet";
            this.metroKargoKutuKaydet.UseCustomBackColor = true;
            this.metroKargoKutuKaydet.UseSelectable = true;
            this.metroKargoKutuKaydet.Click += new System.EventHandler(this.metroKargoKutuKaydet_Click);
            // 
            // metroGridKutu
            // 
            this.metroGridKutu.AllowUserToAddRows = false;
            this.metroGridKutu.AllowUserToDeleteRows = false;
            this.metroGridKutu.AllowUserToOrderColumns = true;
            this.metroGridKutu.AllowUserToResizeRows = false;
            this.metroGridKutu.BackgroundColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGridKutu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGridKutu.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGridKutu.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGridKutu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.metroGridKutu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGridKutu.DefaultCellStyle = dataGridViewCellStyle8;
            this.metroGridKutu.EnableHeadersVisualStyles = false;
            this.metroGridKutu.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGridKutu.GridColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGridKutu.Location = new System.Drawing.Point(5, 119);
            this.metroGridKutu.Name = "metroGridKutu";
            this.metroGridKutu.ReadOnly = true;
            this.metroGridKutu.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGridKutu.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroGridKutu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGridKutu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGridKutu.Size = new System.Drawing.Size(493, 200);
            this.metroGridKutu.TabIndex = 64;
            this.metroGridKutu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroGridKutu_CellClick);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label10.Location = new System.Drawing.Point(3, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 30);
            this.label10.TabIndex = 61;
            this.label10.Text = "Adı : ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKargoKutuAdi
            // 
            // 
            // 
            // 
            this.metroKargoKutuAdi.CustomButton.Image = null;
            this.metroKargoKutuAdi.CustomButton.Location = new System.Drawing.Point(85, 2);
            this.metroKargoKutuAdi.CustomButton.Name = "";
            this.metroKargoKutuAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoKutuAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoKutuAdi.CustomButton.TabIndex = 1;
            this.metroKargoKutuAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoKutuAdi.CustomButton.UseSelectable = true;
            this.metroKargoKutuAdi.CustomButton.Visible = false;
            this.metroKargoKutuAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoKutuAdi.Lines = new string[0];
            this.metroKargoKutuAdi.Location = new System.Drawing.Point(136, 7);
            this.metroKargoKutuAdi.MaxLength = 32767;
            this.metroKargoKutuAdi.Name = "metroKargoKutuAdi";
            this.metroKargoKutuAdi.PasswordChar = '\0';
            this.metroKargoKutuAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoKutuAdi.SelectedText = "";
            this.metroKargoKutuAdi.SelectionLength = 0;
            this.metroKargoKutuAdi.SelectionStart = 0;
            this.metroKargoKutuAdi.ShortcutsEnabled = true;
            this.metroKargoKutuAdi.Size = new System.Drawing.Size(113, 30);
            this.metroKargoKutuAdi.TabIndex = 58;
            this.metroKargoKutuAdi.UseSelectable = true;
            this.metroKargoKutuAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoKutuAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label15.Location = new System.Drawing.Point(3, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(127, 30);
            this.label15.TabIndex = 62;
            this.label15.Text = "Kutu Barkodu : ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label11.Location = new System.Drawing.Point(255, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(127, 30);
            this.label11.TabIndex = 62;
            this.label11.Text = "Desi : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKutuBarkodu
            // 
            // 
            // 
            // 
            this.metroKutuBarkodu.CustomButton.Image = null;
            this.metroKutuBarkodu.CustomButton.Location = new System.Drawing.Point(331, 2);
            this.metroKutuBarkodu.CustomButton.Name = "";
            this.metroKutuBarkodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKutuBarkodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKutuBarkodu.CustomButton.TabIndex = 1;
            this.metroKutuBarkodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKutuBarkodu.CustomButton.UseSelectable = true;
            this.metroKutuBarkodu.CustomButton.Visible = false;
            this.metroKutuBarkodu.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKutuBarkodu.Lines = new string[0];
            this.metroKutuBarkodu.Location = new System.Drawing.Point(136, 44);
            this.metroKutuBarkodu.MaxLength = 32767;
            this.metroKutuBarkodu.Name = "metroKutuBarkodu";
            this.metroKutuBarkodu.PasswordChar = '\0';
            this.metroKutuBarkodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKutuBarkodu.SelectedText = "";
            this.metroKutuBarkodu.SelectionLength = 0;
            this.metroKutuBarkodu.SelectionStart = 0;
            this.metroKutuBarkodu.ShortcutsEnabled = true;
            this.metroKutuBarkodu.Size = new System.Drawing.Size(359, 30);
            this.metroKutuBarkodu.TabIndex = 59;
            this.metroKutuBarkodu.UseSelectable = true;
            this.metroKutuBarkodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKutuBarkodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroKargoKutuDesi
            // 
            // 
            // 
            // 
            this.metroKargoKutuDesi.CustomButton.Image = null;
            this.metroKargoKutuDesi.CustomButton.Location = new System.Drawing.Point(79, 2);
            this.metroKargoKutuDesi.CustomButton.Name = "";
            this.metroKargoKutuDesi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargoKutuDesi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargoKutuDesi.CustomButton.TabIndex = 1;
            this.metroKargoKutuDesi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroKargoKutuDesi.CustomButton.UseSelectable = true;
            this.metroKargoKutuDesi.CustomButton.Visible = false;
            this.metroKargoKutuDesi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroKargoKutuDesi.Lines = new string[0];
            this.metroKargoKutuDesi.Location = new System.Drawing.Point(388, 7);
            this.metroKargoKutuDesi.MaxLength = 32767;
            this.metroKargoKutuDesi.Name = "metroKargoKutuDesi";
            this.metroKargoKutuDesi.PasswordChar = '\0';
            this.metroKargoKutuDesi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargoKutuDesi.SelectedText = "";
            this.metroKargoKutuDesi.SelectionLength = 0;
            this.metroKargoKutuDesi.SelectionStart = 0;
            this.metroKargoKutuDesi.ShortcutsEnabled = true;
            this.metroKargoKutuDesi.Size = new System.Drawing.Size(107, 30);
            this.metroKargoKutuDesi.TabIndex = 59;
            this.metroKargoKutuDesi.UseSelectable = true;
            this.metroKargoKutuDesi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargoKutuDesi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // KargoUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.metroLabel19);
            this.Name = "KargoUC";
            this.Size = new System.Drawing.Size(506, 670);
            ((System.ComponentModel.ISupportInitialize)(this.metroKargolar)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroKargoGonderimDurum)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroGridKutu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private MetroFramework.Controls.MetroButton metroKargoKaydet;
        private MetroFramework.Controls.MetroTextBox metroAdi;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroTextBox metroMusteriNumarasi;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroToggle metroAktif;
        private MetroFramework.Controls.MetroGrid metroKargolar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MetroFramework.Controls.MetroGrid metroKargoGonderimDurum;
        private System.Windows.Forms.Label label8;
        private MetroFramework.Controls.MetroTextBox metroKargoGonderimDurumAdi;
        private MetroFramework.Controls.MetroToggle metroKargoGonderimDurumAktif;
        private MetroFramework.Controls.MetroButton metroKargoGonderimDurumKaydet;
        private MetroFramework.Controls.MetroTextBox metroKargoSatisStokKodu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private MetroFramework.Controls.MetroTextBox metroMusteriNo;
        private MetroFramework.Controls.MetroTextBox metroKargoGonderimSifre;
        private MetroFramework.Controls.MetroTextBox metroKargoGonderimSatisStokKodu;
        private MetroFramework.Controls.MetroTextBox metroKargoGonderimKullaniciAdi;
        private MetroFramework.Controls.MetroTextBox metroKargoGonderimSatisOran;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private MetroFramework.Controls.MetroComboBox metroKargo;
        private System.Windows.Forms.Label label9;
        private MetroFramework.Controls.MetroButton metroTemizle;
        private System.Windows.Forms.TabPage tabPage3;
        private MetroFramework.Controls.MetroGrid metroGridKutu;
        private System.Windows.Forms.Label label10;
        private MetroFramework.Controls.MetroTextBox metroKargoKutuAdi;
        private System.Windows.Forms.Label label11;
        private MetroFramework.Controls.MetroTextBox metroKargoKutuDesi;
        private MetroFramework.Controls.MetroButton metroKutuTemizle;
        private MetroFramework.Controls.MetroButton metroKargoKutuKaydet;
        private System.Windows.Forms.Label label15;
        private MetroFramework.Controls.MetroTextBox metroKutuBarkodu;
        private System.Windows.Forms.Label label16;
        private MetroFramework.Controls.MetroTextBox txtKargoKisaAdi;
        private MetroFramework.Controls.MetroToggle metroAcilGonderi;
        private System.Windows.Forms.Label label18;
        private MetroFramework.Controls.MetroComboBox metroGonderimTuru;
        private System.Windows.Forms.Label label17;
    }
}
