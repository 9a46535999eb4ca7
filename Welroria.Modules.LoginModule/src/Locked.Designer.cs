namespace Welroria.Modules.LoginModule
{
    partial class Locked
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
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabelSirket = new MetroFramework.Controls.MetroLabel();
            this.metroComboSirket = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelSube = new MetroFramework.Controls.MetroLabel();
            this.metroComboSube = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelSifre = new MetroFramework.Controls.MetroLabel();
            this.metroTextSifre = new MetroFramework.Controls.MetroTextBox();
            this.numericMetroUI1 = new Welroria.Controls.NumbericKeysUI.NumericMetroUI();
            this.metroButtonGiris = new MetroFramework.Controls.MetroButton();
            this.metroButtonAyarlar = new MetroFramework.Controls.MetroButton();
            this.metroButtonCikis = new MetroFramework.Controls.MetroButton();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroLabelSirket);
            this.metroPanel1.Controls.Add(this.metroComboSirket);
            this.metroPanel1.Controls.Add(this.metroLabelSube);
            this.metroPanel1.Controls.Add(this.metroComboSube);
            this.metroPanel1.Controls.Add(this.metroLabelSifre);
            this.metroPanel1.Controls.Add(this.metroTextSifre);
            this.metroPanel1.Controls.Add(this.numericMetroUI1);
            this.metroPanel1.Controls.Add(this.metroButtonGiris);
            this.metroPanel1.Controls.Add(this.metroButtonAyarlar);
            this.metroPanel1.Controls.Add(this.metroButtonCikis);
            this.metroPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroPanel1.Location = new System.Drawing.Point(10, 10);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(600, 540);
            this.metroPanel1.TabIndex = 0;
            // 
            // metroLabelSirket
            // 
            this.metroLabelSirket.AccessibleName = "Login_BaslikSirket";
            this.metroLabelSirket.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelSirket.Location = new System.Drawing.Point(10, 10);
            this.metroLabelSirket.Name = "metroLabelSirket";
            this.metroLabelSirket.Size = new System.Drawing.Size(120, 35);
            this.metroLabelSirket.TabIndex = 1;
            this.metroLabelSirket.Text = "Şirket";
            // 
            // metroComboSirket
            // 
            this.metroComboSirket.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroComboSirket.FormattingEnabled = true;
            this.metroComboSirket.ItemHeight = 29;
            this.metroComboSirket.Location = new System.Drawing.Point(140, 10);
            this.metroComboSirket.Name = "metroComboSirket";
            this.metroComboSirket.Size = new System.Drawing.Size(450, 35);
            this.metroComboSirket.TabIndex = 2;
            this.metroComboSirket.UseSelectable = true;
            this.metroComboSirket.SelectedIndexChanged += new System.EventHandler(this.metroComboSirket_SelectedIndexChanged);
            // 
            // metroLabelSube
            // 
            this.metroLabelSube.AccessibleName = "Login_BaslikSube";
            this.metroLabelSube.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelSube.Location = new System.Drawing.Point(10, 55);
            this.metroLabelSube.Name = "metroLabelSube";
            this.metroLabelSube.Size = new System.Drawing.Size(120, 35);
            this.metroLabelSube.TabIndex = 3;
            this.metroLabelSube.Text = "Şube";
            // 
            // metroComboSube
            // 
            this.metroComboSube.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroComboSube.FormattingEnabled = true;
            this.metroComboSube.ItemHeight = 29;
            this.metroComboSube.Location = new System.Drawing.Point(140, 55);
            this.metroComboSube.Name = "metroComboSube";
            this.metroComboSube.Size = new System.Drawing.Size(450, 35);
            this.metroComboSube.TabIndex = 4;
            this.metroComboSube.UseSelectable = true;
            this.metroComboSube.SelectedIndexChanged += new System.EventHandler(this.metroComboSube_SelectedIndexChanged);
            // 
            // metroLabelSifre
            // 
            this.metroLabelSifre.AccessibleName = "Login_BaslikSifre";
            this.metroLabelSifre.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelSifre.Location = new System.Drawing.Point(10, 100);
            this.metroLabelSifre.Name = "metroLabelSifre";
            this.metroLabelSifre.Size = new System.Drawing.Size(120, 35);
            this.metroLabelSifre.TabIndex = 5;
            this.metroLabelSifre.Text = "Şifre";
            // 
            // metroTextSifre
            // 
            this.metroTextSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextSifre.Location = new System.Drawing.Point(140, 100);
            this.metroTextSifre.Name = "metroTextSifre";
            this.metroTextSifre.PasswordChar = '●';
            this.metroTextSifre.Size = new System.Drawing.Size(450, 35);
            this.metroTextSifre.TabIndex = 6;
            this.metroTextSifre.UseSelectable = true;
            this.metroTextSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextSifre_KeyDown);
            // 
            // numericMetroUI1
            // 
            this.numericMetroUI1.AutoSize = true;
            this.numericMetroUI1.Location = new System.Drawing.Point(10, 145);
            this.numericMetroUI1.Name = "numericMetroUI1";
            this.numericMetroUI1.Size = new System.Drawing.Size(288, 387);
            this.numericMetroUI1.TabIndex = 7;
            // 
            // metroButtonGiris
            // 
            this.metroButtonGiris.AccessibleName = "Login_Giris";
            this.metroButtonGiris.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonGiris.Location = new System.Drawing.Point(320, 145);
            this.metroButtonGiris.Name = "metroButtonGiris";
            this.metroButtonGiris.Size = new System.Drawing.Size(270, 90);
            this.metroButtonGiris.TabIndex = 8;
            this.metroButtonGiris.Text = "Giriş";
            this.metroButtonGiris.UseSelectable = true;
            this.metroButtonGiris.Click += new System.EventHandler(this.metroButtonGiris_Click);
            // 
            // metroButtonAyarlar
            // 
            this.metroButtonAyarlar.AccessibleName = "Ayar";
            this.metroButtonAyarlar.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonAyarlar.Location = new System.Drawing.Point(320, 245);
            this.metroButtonAyarlar.Name = "metroButtonAyarlar";
            this.metroButtonAyarlar.Size = new System.Drawing.Size(270, 90);
            this.metroButtonAyarlar.TabIndex = 9;
            this.metroButtonAyarlar.Text = "Ayarlar";
            this.metroButtonAyarlar.UseSelectable = true;
            this.metroButtonAyarlar.Click += new System.EventHandler(this.metroButtonAyarlar_Click);
            // 
            // metroButtonCikis
            // 
            this.metroButtonCikis.AccessibleName = "Login_ESC";
            this.metroButtonCikis.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonCikis.Location = new System.Drawing.Point(320, 345);
            this.metroButtonCikis.Name = "metroButtonCikis";
            this.metroButtonCikis.Size = new System.Drawing.Size(270, 90);
            this.metroButtonCikis.TabIndex = 10;
            this.metroButtonCikis.Text = "ESC : Çıkış";
            this.metroButtonCikis.UseSelectable = true;
            this.metroButtonCikis.Click += new System.EventHandler(this.metroButtonCikis_Click);
            // 
            // Locked
            // 
            this.AccessibleName = "Ekran_Locked";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 560);
            this.Controls.Add(this.metroPanel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Locked";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ekran Kilitli";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Locked_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Locked_KeyDown);
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabelSirket;
        private MetroFramework.Controls.MetroComboBox metroComboSirket;
        private MetroFramework.Controls.MetroLabel metroLabelSube;
        private MetroFramework.Controls.MetroComboBox metroComboSube;
        private MetroFramework.Controls.MetroLabel metroLabelSifre;
        private MetroFramework.Controls.MetroTextBox metroTextSifre;
        private Welroria.Controls.NumbericKeysUI.NumericMetroUI numericMetroUI1;
        private MetroFramework.Controls.MetroButton metroButtonGiris;
        private MetroFramework.Controls.MetroButton metroButtonAyarlar;
        private MetroFramework.Controls.MetroButton metroButtonCikis;
    }
}
