namespace Welroria.Modules.SorumlulukMerkeziModule
{
    partial class frmSorumlulukMerkeziEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSorumlulukMerkeziEkle));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroAd = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroFiyatListeAd = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroCariKodu = new MetroFramework.Controls.MetroTextBox();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroTemizle = new MetroFramework.Controls.MetroButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroAd);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.metroFiyatListeAd);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.metroCariKodu);
            this.flowLayoutPanel1.Controls.Add(this.metroTemizle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(751, 76);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(109, 33);
            this.metroLabel12.TabIndex = 4;
            this.metroLabel12.Text = "Ad : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAd
            // 
            this.metroAd.CustomButton.Image = null;
            this.metroAd.CustomButton.Location = new System.Drawing.Point(154, 2);
            this.metroAd.CustomButton.Name = "";
            this.metroAd.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAd.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAd.CustomButton.TabIndex = 1;
            this.metroAd.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAd.CustomButton.UseSelectable = true;
            this.metroAd.CustomButton.Visible = false;
            this.metroAd.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAd.Lines = new string[0];
            this.metroAd.Location = new System.Drawing.Point(118, 3);
            this.metroAd.MaxLength = 100;
            this.metroAd.Name = "metroAd";
            this.metroAd.PasswordChar = '\0';
            this.metroAd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAd.SelectedText = "";
            this.metroAd.SelectionLength = 0;
            this.metroAd.SelectionStart = 0;
            this.metroAd.ShortcutsEnabled = true;
            this.metroAd.Size = new System.Drawing.Size(182, 30);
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
            this.metroLabel1.Location = new System.Drawing.Point(306, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 33);
            this.metroLabel1.TabIndex = 27;
            this.metroLabel1.Text = "Fiyat Tipi Ad : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFiyatListeAd
            // 
            this.metroFiyatListeAd.FormattingEnabled = true;
            this.metroFiyatListeAd.ItemHeight = 23;
            this.metroFiyatListeAd.Location = new System.Drawing.Point(420, 3);
            this.metroFiyatListeAd.Name = "metroFiyatListeAd";
            this.metroFiyatListeAd.Size = new System.Drawing.Size(328, 29);
            this.metroFiyatListeAd.TabIndex = 1;
            this.metroFiyatListeAd.Tag = "";
            this.metroFiyatListeAd.UseSelectable = true;
            this.metroFiyatListeAd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 36);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(108, 33);
            this.metroLabel2.TabIndex = 29;
            this.metroLabel2.Text = "Cari Ünvan : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCariKodu
            // 
            this.metroCariKodu.CustomButton.Image = null;
            this.metroCariKodu.CustomButton.Location = new System.Drawing.Point(525, 2);
            this.metroCariKodu.CustomButton.Name = "";
            this.metroCariKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroCariKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroCariKodu.CustomButton.TabIndex = 1;
            this.metroCariKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCariKodu.CustomButton.UseSelectable = true;
            this.metroCariKodu.CustomButton.Visible = false;
            this.metroCariKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroCariKodu.Lines = new string[0];
            this.metroCariKodu.Location = new System.Drawing.Point(117, 39);
            this.metroCariKodu.MaxLength = 100;
            this.metroCariKodu.Name = "metroCariKodu";
            this.metroCariKodu.PasswordChar = '\0';
            this.metroCariKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroCariKodu.SelectedText = "";
            this.metroCariKodu.SelectionLength = 0;
            this.metroCariKodu.SelectionStart = 0;
            this.metroCariKodu.ShortcutsEnabled = true;
            this.metroCariKodu.Size = new System.Drawing.Size(553, 30);
            this.metroCariKodu.TabIndex = 2;
            this.metroCariKodu.Tag = "";
            this.metroCariKodu.UseSelectable = true;
            this.metroCariKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroCariKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroCariKodu.DoubleClick += new System.EventHandler(this.metroCariKodu_Click);
            this.metroCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroCariKodu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.metroCariKodu_MouseDoubleClick);
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 136);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(751, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // metroTemizle
            // 
            this.metroTemizle.AccessibleDescription = "NULL";
            this.metroTemizle.FontSizeW = 0F;
            this.metroTemizle.Location = new System.Drawing.Point(676, 39);
            this.metroTemizle.Name = "metroTemizle";
            this.metroTemizle.Size = new System.Drawing.Size(69, 30);
            this.metroTemizle.TabIndex = 30;
            this.metroTemizle.TabStop = false;
            this.metroTemizle.Tag = "F2";
            this.metroTemizle.Text = "SEÇ";
            this.metroTemizle.Click += new System.EventHandler(this.metroTemizle_Click);
            // 
            // frmSorumlulukMerkeziEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 247);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSorumlulukMerkeziEkle";
            this.Text = "Ekle/Guncelle";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroAd;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox metroFiyatListeAd;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroCariKodu;
        private MetroFramework.Controls.MetroButton metroTemizle;
    }
}
