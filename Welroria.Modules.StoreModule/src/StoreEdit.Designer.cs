namespace Welroria.Modules.StoreModule
{
    partial class StoreEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreEdit));
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroCariKodu = new MetroFramework.Controls.MetroTextBox();
            this.btnCariSec = new MetroFramework.Controls.MetroButton();
            this.metroVergiNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroVergiDairesi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroAdres = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroUnvan = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroSube = new MetroFramework.Controls.MetroComboBox();
            this.metroEntegrasyonKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelSube = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroDepoAd = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 408);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(730, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroLabel7);
            this.metroPanel1.Controls.Add(this.metroCariKodu);
            this.metroPanel1.Controls.Add(this.btnCariSec);
            this.metroPanel1.Controls.Add(this.metroVergiNumarasi);
            this.metroPanel1.Controls.Add(this.metroLabel5);
            this.metroPanel1.Controls.Add(this.metroVergiDairesi);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroAdres);
            this.metroPanel1.Controls.Add(this.metroLabel3);
            this.metroPanel1.Controls.Add(this.metroUnvan);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroSube);
            this.metroPanel1.Controls.Add(this.metroEntegrasyonKod);
            this.metroPanel1.Controls.Add(this.metroLabelSube);
            this.metroPanel1.Controls.Add(this.metroLabel6);
            this.metroPanel1.Controls.Add(this.metroDepoAd);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(730, 342);
            this.metroPanel1.TabIndex = 1;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(3, 275);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(175, 33);
            this.metroLabel7.TabIndex = 77779;
            this.metroLabel7.Text = "Cari Ünvan : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCariKodu
            // 
            // 
            // 
            // 
            this.metroCariKodu.CustomButton.Image = null;
            this.metroCariKodu.CustomButton.Location = new System.Drawing.Point(417, 2);
            this.metroCariKodu.CustomButton.Name = "";
            this.metroCariKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroCariKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroCariKodu.CustomButton.TabIndex = 1;
            this.metroCariKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCariKodu.CustomButton.UseSelectable = true;
            this.metroCariKodu.CustomButton.Visible = false;
            this.metroCariKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroCariKodu.Lines = new string[0];
            this.metroCariKodu.Location = new System.Drawing.Point(207, 278);
            this.metroCariKodu.MaxLength = 100;
            this.metroCariKodu.Name = "metroCariKodu";
            this.metroCariKodu.PasswordChar = '\0';
            this.metroCariKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroCariKodu.SelectedText = "";
            this.metroCariKodu.SelectionLength = 0;
            this.metroCariKodu.SelectionStart = 0;
            this.metroCariKodu.ShortcutsEnabled = true;
            this.metroCariKodu.Size = new System.Drawing.Size(445, 30);
            this.metroCariKodu.TabIndex = 77778;
            this.metroCariKodu.Tag = "";
            this.metroCariKodu.UseSelectable = true;
            this.metroCariKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroCariKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroCariKodu.TextChanged += new System.EventHandler(this.metroCariKodu_TextChanged);
            // 
            // btnCariSec
            // 
            this.btnCariSec.AccessibleDescription = "NULL";
            this.btnCariSec.FontSizeW = 0F;
            this.btnCariSec.Location = new System.Drawing.Point(658, 278);
            this.btnCariSec.Name = "btnCariSec";
            this.btnCariSec.Size = new System.Drawing.Size(69, 30);
            this.btnCariSec.TabIndex = 77780;
            this.btnCariSec.TabStop = false;
            this.btnCariSec.Tag = "F2";
            this.btnCariSec.Text = "SEÇ";
            this.btnCariSec.Click += new System.EventHandler(this.btnCariSec_Click);
            // 
            // metroVergiNumarasi
            // 
            // 
            // 
            // 
            this.metroVergiNumarasi.CustomButton.Image = null;
            this.metroVergiNumarasi.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroVergiNumarasi.CustomButton.Name = "";
            this.metroVergiNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVergiNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVergiNumarasi.CustomButton.TabIndex = 1;
            this.metroVergiNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVergiNumarasi.CustomButton.UseSelectable = true;
            this.metroVergiNumarasi.CustomButton.Visible = false;
            this.metroVergiNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVergiNumarasi.Lines = new string[0];
            this.metroVergiNumarasi.Location = new System.Drawing.Point(207, 242);
            this.metroVergiNumarasi.MaxLength = 32767;
            this.metroVergiNumarasi.Name = "metroVergiNumarasi";
            this.metroVergiNumarasi.PasswordChar = '\0';
            this.metroVergiNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVergiNumarasi.SelectedText = "";
            this.metroVergiNumarasi.SelectionLength = 0;
            this.metroVergiNumarasi.SelectionStart = 0;
            this.metroVergiNumarasi.ShortcutsEnabled = true;
            this.metroVergiNumarasi.Size = new System.Drawing.Size(520, 30);
            this.metroVergiNumarasi.TabIndex = 6;
            this.metroVergiNumarasi.UseSelectable = true;
            this.metroVergiNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroVergiNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroVergiNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleName = "Ekran_StoreEdit_VergiNumarasi";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.Location = new System.Drawing.Point(3, 242);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(198, 25);
            this.metroLabel5.TabIndex = 777;
            this.metroLabel5.Text = "Vergi Numarası : ";
            // 
            // metroVergiDairesi
            // 
            // 
            // 
            // 
            this.metroVergiDairesi.CustomButton.Image = null;
            this.metroVergiDairesi.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroVergiDairesi.CustomButton.Name = "";
            this.metroVergiDairesi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVergiDairesi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVergiDairesi.CustomButton.TabIndex = 1;
            this.metroVergiDairesi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVergiDairesi.CustomButton.UseSelectable = true;
            this.metroVergiDairesi.CustomButton.Visible = false;
            this.metroVergiDairesi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVergiDairesi.Lines = new string[0];
            this.metroVergiDairesi.Location = new System.Drawing.Point(207, 206);
            this.metroVergiDairesi.MaxLength = 32767;
            this.metroVergiDairesi.Name = "metroVergiDairesi";
            this.metroVergiDairesi.PasswordChar = '\0';
            this.metroVergiDairesi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVergiDairesi.SelectedText = "";
            this.metroVergiDairesi.SelectionLength = 0;
            this.metroVergiDairesi.SelectionStart = 0;
            this.metroVergiDairesi.ShortcutsEnabled = true;
            this.metroVergiDairesi.Size = new System.Drawing.Size(520, 30);
            this.metroVergiDairesi.TabIndex = 5;
            this.metroVergiDairesi.UseSelectable = true;
            this.metroVergiDairesi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroVergiDairesi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroVergiDairesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleName = "Ekran_StoreEdit_VergiDairesi";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 8F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 206);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(198, 25);
            this.metroLabel4.TabIndex = 777;
            this.metroLabel4.Text = "Vergi Dairesi : ";
            // 
            // metroAdres
            // 
            // 
            // 
            // 
            this.metroAdres.CustomButton.Image = null;
            this.metroAdres.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroAdres.CustomButton.Name = "";
            this.metroAdres.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdres.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdres.CustomButton.TabIndex = 1;
            this.metroAdres.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdres.CustomButton.UseSelectable = true;
            this.metroAdres.CustomButton.Visible = false;
            this.metroAdres.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdres.Lines = new string[0];
            this.metroAdres.Location = new System.Drawing.Point(207, 170);
            this.metroAdres.MaxLength = 32767;
            this.metroAdres.Name = "metroAdres";
            this.metroAdres.PasswordChar = '\0';
            this.metroAdres.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdres.SelectedText = "";
            this.metroAdres.SelectionLength = 0;
            this.metroAdres.SelectionStart = 0;
            this.metroAdres.ShortcutsEnabled = true;
            this.metroAdres.Size = new System.Drawing.Size(520, 30);
            this.metroAdres.TabIndex = 4;
            this.metroAdres.UseSelectable = true;
            this.metroAdres.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAdres.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleName = "Ekran_StoreEdit_Adres";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.Location = new System.Drawing.Point(3, 170);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(198, 25);
            this.metroLabel3.TabIndex = 777;
            this.metroLabel3.Text = "Adres : ";
            // 
            // metroUnvan
            // 
            // 
            // 
            // 
            this.metroUnvan.CustomButton.Image = null;
            this.metroUnvan.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroUnvan.CustomButton.Name = "";
            this.metroUnvan.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroUnvan.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroUnvan.CustomButton.TabIndex = 1;
            this.metroUnvan.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroUnvan.CustomButton.UseSelectable = true;
            this.metroUnvan.CustomButton.Visible = false;
            this.metroUnvan.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroUnvan.Lines = new string[0];
            this.metroUnvan.Location = new System.Drawing.Point(207, 134);
            this.metroUnvan.MaxLength = 32767;
            this.metroUnvan.Name = "metroUnvan";
            this.metroUnvan.PasswordChar = '\0';
            this.metroUnvan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroUnvan.SelectedText = "";
            this.metroUnvan.SelectionLength = 0;
            this.metroUnvan.SelectionStart = 0;
            this.metroUnvan.ShortcutsEnabled = true;
            this.metroUnvan.Size = new System.Drawing.Size(520, 30);
            this.metroUnvan.TabIndex = 3;
            this.metroUnvan.UseSelectable = true;
            this.metroUnvan.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroUnvan.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleName = "Ekran_StoreEdit_Unvan";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 134);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(204, 25);
            this.metroLabel2.TabIndex = 777;
            this.metroLabel2.Text = "Ünvan : ";
            // 
            // metroSube
            // 
            this.metroSube.FormattingEnabled = true;
            this.metroSube.ItemHeight = 23;
            this.metroSube.Location = new System.Drawing.Point(207, 99);
            this.metroSube.Name = "metroSube";
            this.metroSube.Size = new System.Drawing.Size(520, 29);
            this.metroSube.TabIndex = 2;
            this.metroSube.Tag = "";
            this.metroSube.UseSelectable = true;
            this.metroSube.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroEntegrasyonKod
            // 
            // 
            // 
            // 
            this.metroEntegrasyonKod.CustomButton.Image = null;
            this.metroEntegrasyonKod.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroEntegrasyonKod.CustomButton.Name = "";
            this.metroEntegrasyonKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonKod.CustomButton.TabIndex = 1;
            this.metroEntegrasyonKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonKod.CustomButton.UseSelectable = true;
            this.metroEntegrasyonKod.CustomButton.Visible = false;
            this.metroEntegrasyonKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonKod.Lines = new string[0];
            this.metroEntegrasyonKod.Location = new System.Drawing.Point(207, 63);
            this.metroEntegrasyonKod.MaxLength = 32767;
            this.metroEntegrasyonKod.Name = "metroEntegrasyonKod";
            this.metroEntegrasyonKod.PasswordChar = '\0';
            this.metroEntegrasyonKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonKod.SelectedText = "";
            this.metroEntegrasyonKod.SelectionLength = 0;
            this.metroEntegrasyonKod.SelectionStart = 0;
            this.metroEntegrasyonKod.ShortcutsEnabled = true;
            this.metroEntegrasyonKod.Size = new System.Drawing.Size(520, 30);
            this.metroEntegrasyonKod.TabIndex = 1;
            this.metroEntegrasyonKod.UseSelectable = true;
            this.metroEntegrasyonKod.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEntegrasyonKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabelSube
            // 
            this.metroLabelSube.AccessibleName = "Ekran_StoreEdit_Sube";
            this.metroLabelSube.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelSube.FontSizeW = 8F;
            this.metroLabelSube.Location = new System.Drawing.Point(3, 97);
            this.metroLabelSube.Name = "metroLabelSube";
            this.metroLabelSube.Size = new System.Drawing.Size(193, 25);
            this.metroLabelSube.TabIndex = 7777;
            this.metroLabelSube.Text = "Şube : ";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleName = "Ekran_StoreEdit_EntegrasyonKodu";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontSizeW = 8F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 63);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(204, 25);
            this.metroLabel6.TabIndex = 7777;
            this.metroLabel6.Text = "E. Kodu : ";
            // 
            // metroDepoAd
            // 
            // 
            // 
            // 
            this.metroDepoAd.CustomButton.Image = null;
            this.metroDepoAd.CustomButton.Location = new System.Drawing.Point(492, 2);
            this.metroDepoAd.CustomButton.Name = "";
            this.metroDepoAd.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroDepoAd.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroDepoAd.CustomButton.TabIndex = 1;
            this.metroDepoAd.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroDepoAd.CustomButton.UseSelectable = true;
            this.metroDepoAd.CustomButton.Visible = false;
            this.metroDepoAd.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroDepoAd.Lines = new string[0];
            this.metroDepoAd.Location = new System.Drawing.Point(207, 27);
            this.metroDepoAd.MaxLength = 32767;
            this.metroDepoAd.Name = "metroDepoAd";
            this.metroDepoAd.PasswordChar = '\0';
            this.metroDepoAd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroDepoAd.SelectedText = "";
            this.metroDepoAd.SelectionLength = 0;
            this.metroDepoAd.SelectionStart = 0;
            this.metroDepoAd.ShortcutsEnabled = true;
            this.metroDepoAd.Size = new System.Drawing.Size(520, 30);
            this.metroDepoAd.TabIndex = 0;
            this.metroDepoAd.UseSelectable = true;
            this.metroDepoAd.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroDepoAd.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroDepoAd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleName = "Ekran_StoreEdit_DepoAd";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 27);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(175, 25);
            this.metroLabel1.TabIndex = 77777;
            this.metroLabel1.Text = "Depo Adı : ";
            // 
            // StoreEdit
            // 
            this.AccessibleName = "Ekran_StoreEdit";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 519);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StoreEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "StoreEdit";
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonKod;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroDepoAd;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox metroSube;
        private MetroFramework.Controls.MetroLabel metroLabelSube;
        private MetroFramework.Controls.MetroTextBox metroVergiNumarasi;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroVergiDairesi;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroAdres;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroUnvan;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroCariKodu;
        private MetroFramework.Controls.MetroButton btnCariSec;
    }
}
