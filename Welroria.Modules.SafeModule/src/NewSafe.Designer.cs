namespace Welroria.Modules.SafeModule
{
    partial class NewSafe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSafe));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroToggleCikis = new MetroFramework.Controls.MetroToggle();
            this.metroComboParaBirimi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroComboKasaCinsi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroOdemeModulId = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroBakiye = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroTextKasaAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroToggleGiris = new MetroFramework.Controls.MetroToggle();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroYazarkasaKrediSira = new MetroFramework.Controls.MetroTextBox();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroToggleCikis);
            this.metroPanel1.Controls.Add(this.metroComboParaBirimi);
            this.metroPanel1.Controls.Add(this.metroLabel3);
            this.metroPanel1.Controls.Add(this.metroComboKasaCinsi);
            this.metroPanel1.Controls.Add(this.metroLabel5);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroYazarkasaKrediSira);
            this.metroPanel1.Controls.Add(this.metroLabel9);
            this.metroPanel1.Controls.Add(this.metroOdemeModulId);
            this.metroPanel1.Controls.Add(this.metroLabel8);
            this.metroPanel1.Controls.Add(this.metroBakiye);
            this.metroPanel1.Controls.Add(this.metroLabel7);
            this.metroPanel1.Controls.Add(this.metroEntegrasyonKod);
            this.metroPanel1.Controls.Add(this.metroLabel6);
            this.metroPanel1.Controls.Add(this.metroTextKasaAdi);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.metroToggleGiris);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(833, 251);
            this.metroPanel1.TabIndex = 0;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroToggleCikis
            // 
            this.metroToggleCikis.Location = new System.Drawing.Point(487, 98);
            this.metroToggleCikis.Name = "metroToggleCikis";
            this.metroToggleCikis.Size = new System.Drawing.Size(234, 27);
            this.metroToggleCikis.TabIndex = 4;
            this.metroToggleCikis.Text = "Off";
            this.metroToggleCikis.UseSelectable = true;
            this.metroToggleCikis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroComboParaBirimi
            // 
            this.metroComboParaBirimi.FormattingEnabled = true;
            this.metroComboParaBirimi.ItemHeight = 23;
            this.metroComboParaBirimi.Location = new System.Drawing.Point(517, 63);
            this.metroComboParaBirimi.Name = "metroComboParaBirimi";
            this.metroComboParaBirimi.Size = new System.Drawing.Size(204, 29);
            this.metroComboParaBirimi.TabIndex = 2;
            this.metroComboParaBirimi.UseSelectable = true;
            this.metroComboParaBirimi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleName = "Ekran_NewSafe_ParaBirimi";
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.Location = new System.Drawing.Point(411, 64);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(107, 25);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Para Birimi : ";
            // 
            // metroComboKasaCinsi
            // 
            this.metroComboKasaCinsi.FormattingEnabled = true;
            this.metroComboKasaCinsi.ItemHeight = 23;
            this.metroComboKasaCinsi.Location = new System.Drawing.Point(230, 63);
            this.metroComboKasaCinsi.Name = "metroComboKasaCinsi";
            this.metroComboKasaCinsi.Size = new System.Drawing.Size(175, 29);
            this.metroComboKasaCinsi.TabIndex = 1;
            this.metroComboKasaCinsi.UseSelectable = true;
            this.metroComboKasaCinsi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleName = "Ekran_NewSafe_Cikis";
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.Location = new System.Drawing.Point(411, 100);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(60, 25);
            this.metroLabel5.TabIndex = 4;
            this.metroLabel5.Text = "Çıkış : ";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleName = "Ekran_NewSafe_Giris";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 8F;
            this.metroLabel4.Location = new System.Drawing.Point(49, 97);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(174, 25);
            this.metroLabel4.TabIndex = 4;
            this.metroLabel4.Text = "Giriş : ";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleName = "Ekran_NewSafe_KasaCinsi";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(49, 63);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(174, 25);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Kasa Cinsi : ";
            // 
            // metroOdemeModulId
            // 
            this.metroOdemeModulId.CustomButton.Image = null;
            this.metroOdemeModulId.CustomButton.Location = new System.Drawing.Point(182, 2);
            this.metroOdemeModulId.CustomButton.Name = "";
            this.metroOdemeModulId.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOdemeModulId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOdemeModulId.CustomButton.TabIndex = 1;
            this.metroOdemeModulId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOdemeModulId.CustomButton.UseSelectable = true;
            this.metroOdemeModulId.CustomButton.Visible = false;
            this.metroOdemeModulId.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOdemeModulId.Lines = new string[0];
            this.metroOdemeModulId.Location = new System.Drawing.Point(511, 203);
            this.metroOdemeModulId.MaxLength = 32767;
            this.metroOdemeModulId.Name = "metroOdemeModulId";
            this.metroOdemeModulId.PasswordChar = '\0';
            this.metroOdemeModulId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOdemeModulId.SelectedText = "";
            this.metroOdemeModulId.SelectionLength = 0;
            this.metroOdemeModulId.SelectionStart = 0;
            this.metroOdemeModulId.ShortcutsEnabled = true;
            this.metroOdemeModulId.Size = new System.Drawing.Size(210, 30);
            this.metroOdemeModulId.TabIndex = 8;
            this.metroOdemeModulId.UseSelectable = true;
            this.metroOdemeModulId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroOdemeModulId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroOdemeModulId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontSizeW = 8F;
            this.metroLabel8.Location = new System.Drawing.Point(411, 203);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(107, 25);
            this.metroLabel8.TabIndex = 4;
            this.metroLabel8.Text = "Modül Id : ";
            // 
            // metroBakiye
            // 
            this.metroBakiye.CustomButton.Image = null;
            this.metroBakiye.CustomButton.Location = new System.Drawing.Point(463, 2);
            this.metroBakiye.CustomButton.Name = "";
            this.metroBakiye.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBakiye.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBakiye.CustomButton.TabIndex = 1;
            this.metroBakiye.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBakiye.CustomButton.UseSelectable = true;
            this.metroBakiye.CustomButton.Visible = false;
            this.metroBakiye.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBakiye.Lines = new string[0];
            this.metroBakiye.Location = new System.Drawing.Point(230, 167);
            this.metroBakiye.MaxLength = 32767;
            this.metroBakiye.Name = "metroBakiye";
            this.metroBakiye.PasswordChar = '\0';
            this.metroBakiye.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBakiye.SelectedText = "";
            this.metroBakiye.SelectionLength = 0;
            this.metroBakiye.SelectionStart = 0;
            this.metroBakiye.ShortcutsEnabled = true;
            this.metroBakiye.Size = new System.Drawing.Size(491, 30);
            this.metroBakiye.TabIndex = 6;
            this.metroBakiye.UseSelectable = true;
            this.metroBakiye.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroBakiye.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.AccessibleName = "";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontSizeW = 8F;
            this.metroLabel7.Location = new System.Drawing.Point(49, 167);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(174, 25);
            this.metroLabel7.TabIndex = 4;
            this.metroLabel7.Text = "Bakiye : ";
            // 
            // metroEntegrasyonKod
            // 
            this.metroEntegrasyonKod.CustomButton.Image = null;
            this.metroEntegrasyonKod.CustomButton.Location = new System.Drawing.Point(463, 2);
            this.metroEntegrasyonKod.CustomButton.Name = "";
            this.metroEntegrasyonKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonKod.CustomButton.TabIndex = 1;
            this.metroEntegrasyonKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonKod.CustomButton.UseSelectable = true;
            this.metroEntegrasyonKod.CustomButton.Visible = false;
            this.metroEntegrasyonKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonKod.Lines = new string[0];
            this.metroEntegrasyonKod.Location = new System.Drawing.Point(230, 131);
            this.metroEntegrasyonKod.MaxLength = 32767;
            this.metroEntegrasyonKod.Name = "metroEntegrasyonKod";
            this.metroEntegrasyonKod.PasswordChar = '\0';
            this.metroEntegrasyonKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonKod.SelectedText = "";
            this.metroEntegrasyonKod.SelectionLength = 0;
            this.metroEntegrasyonKod.SelectionStart = 0;
            this.metroEntegrasyonKod.ShortcutsEnabled = true;
            this.metroEntegrasyonKod.Size = new System.Drawing.Size(491, 30);
            this.metroEntegrasyonKod.TabIndex = 5;
            this.metroEntegrasyonKod.UseSelectable = true;
            this.metroEntegrasyonKod.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEntegrasyonKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleName = "Ekran_Safes_EntegrasyonKodu";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontSizeW = 8F;
            this.metroLabel6.Location = new System.Drawing.Point(49, 131);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(174, 25);
            this.metroLabel6.TabIndex = 4;
            this.metroLabel6.Text = "E. Kodu : ";
            // 
            // metroTextKasaAdi
            // 
            this.metroTextKasaAdi.CustomButton.Image = null;
            this.metroTextKasaAdi.CustomButton.Location = new System.Drawing.Point(463, 2);
            this.metroTextKasaAdi.CustomButton.Name = "";
            this.metroTextKasaAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextKasaAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextKasaAdi.CustomButton.TabIndex = 1;
            this.metroTextKasaAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextKasaAdi.CustomButton.UseSelectable = true;
            this.metroTextKasaAdi.CustomButton.Visible = false;
            this.metroTextKasaAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextKasaAdi.Lines = new string[0];
            this.metroTextKasaAdi.Location = new System.Drawing.Point(230, 27);
            this.metroTextKasaAdi.MaxLength = 32767;
            this.metroTextKasaAdi.Name = "metroTextKasaAdi";
            this.metroTextKasaAdi.PasswordChar = '\0';
            this.metroTextKasaAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextKasaAdi.SelectedText = "";
            this.metroTextKasaAdi.SelectionLength = 0;
            this.metroTextKasaAdi.SelectionStart = 0;
            this.metroTextKasaAdi.ShortcutsEnabled = true;
            this.metroTextKasaAdi.Size = new System.Drawing.Size(491, 30);
            this.metroTextKasaAdi.TabIndex = 0;
            this.metroTextKasaAdi.UseSelectable = true;
            this.metroTextKasaAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextKasaAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextKasaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleName = "Ekran_NewSafe_KasaAdi";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(49, 27);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(174, 25);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Kasa Adı : ";
            // 
            // metroToggleGiris
            // 
            this.metroToggleGiris.Location = new System.Drawing.Point(200, 98);
            this.metroToggleGiris.Name = "metroToggleGiris";
            this.metroToggleGiris.Size = new System.Drawing.Size(205, 27);
            this.metroToggleGiris.TabIndex = 3;
            this.metroToggleGiris.Text = "Off";
            this.metroToggleGiris.UseSelectable = true;
            this.metroToggleGiris.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel9.FontSizeW = 8F;
            this.metroLabel9.Location = new System.Drawing.Point(49, 203);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(184, 25);
            this.metroLabel9.TabIndex = 4;
            this.metroLabel9.Text = "Yazarkasa Kredi Sıra : ";
            // 
            // metroYazarkasaKrediSira
            // 
            this.metroYazarkasaKrediSira.CustomButton.Image = null;
            this.metroYazarkasaKrediSira.CustomButton.Location = new System.Drawing.Point(147, 2);
            this.metroYazarkasaKrediSira.CustomButton.Name = "";
            this.metroYazarkasaKrediSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroYazarkasaKrediSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroYazarkasaKrediSira.CustomButton.TabIndex = 1;
            this.metroYazarkasaKrediSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroYazarkasaKrediSira.CustomButton.UseSelectable = true;
            this.metroYazarkasaKrediSira.CustomButton.Visible = false;
            this.metroYazarkasaKrediSira.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroYazarkasaKrediSira.Lines = new string[0];
            this.metroYazarkasaKrediSira.Location = new System.Drawing.Point(230, 203);
            this.metroYazarkasaKrediSira.MaxLength = 32767;
            this.metroYazarkasaKrediSira.Name = "metroYazarkasaKrediSira";
            this.metroYazarkasaKrediSira.PasswordChar = '\0';
            this.metroYazarkasaKrediSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroYazarkasaKrediSira.SelectedText = "";
            this.metroYazarkasaKrediSira.SelectionLength = 0;
            this.metroYazarkasaKrediSira.SelectionStart = 0;
            this.metroYazarkasaKrediSira.ShortcutsEnabled = true;
            this.metroYazarkasaKrediSira.Size = new System.Drawing.Size(175, 30);
            this.metroYazarkasaKrediSira.TabIndex = 7;
            this.metroYazarkasaKrediSira.UseSelectable = true;
            this.metroYazarkasaKrediSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroYazarkasaKrediSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroYazarkasaKrediSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKasaAdi_KeyDown);
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 311);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(833, 91);
            this.subTitle1.TabIndex = 1;
            // 
            // NewSafe
            // 
            this.AccessibleName = "Ekran_NewSafe";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 422);
            this.Controls.Add(this.subTitle1);
            this.Controls.Add(this.metroPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewSafe";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "NewSafe";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroComboBox metroComboParaBirimi;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox metroComboKasaCinsi;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroTextKasaAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroToggle metroToggleGiris;
        private MetroFramework.Controls.MetroToggle metroToggleCikis;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonKod;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroBakiye;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroOdemeModulId;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroYazarkasaKrediSira;
        private MetroFramework.Controls.MetroLabel metroLabel9;
    }
}
