namespace Welroria.Modules.LoginModule
{
    partial class LoginForm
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
            this.metroLabelSirket = new MetroFramework.Controls.MetroLabel();
            this.metroComboSirket = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelSube = new MetroFramework.Controls.MetroLabel();
            this.metroComboSube = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelKullanici = new MetroFramework.Controls.MetroLabel();
            this.metroTextKullanici = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelSifre = new MetroFramework.Controls.MetroLabel();
            this.metroTextSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonGiris = new MetroFramework.Controls.MetroButton();
            this.metroButtonAyarlar = new MetroFramework.Controls.MetroButton();
            this.metroLabelESC = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabelSirket
            // 
            this.metroLabelSirket.AccessibleName = "Login_BaslikSirket";
            this.metroLabelSirket.Location = new System.Drawing.Point(23, 30);
            this.metroLabelSirket.Name = "metroLabelSirket";
            this.metroLabelSirket.Size = new System.Drawing.Size(130, 29);
            this.metroLabelSirket.TabIndex = 0;
            this.metroLabelSirket.Text = "Şirket";
            // 
            // metroComboSirket
            // 
            this.metroComboSirket.FormattingEnabled = true;
            this.metroComboSirket.ItemHeight = 23;
            this.metroComboSirket.Location = new System.Drawing.Point(160, 30);
            this.metroComboSirket.Name = "metroComboSirket";
            this.metroComboSirket.Size = new System.Drawing.Size(260, 29);
            this.metroComboSirket.TabIndex = 1;
            this.metroComboSirket.UseSelectable = true;
            this.metroComboSirket.SelectedIndexChanged += new System.EventHandler(this.metroComboSirket_SelectedIndexChanged);
            // 
            // metroLabelSube
            // 
            this.metroLabelSube.AccessibleName = "Login_BaslikSube";
            this.metroLabelSube.Location = new System.Drawing.Point(23, 70);
            this.metroLabelSube.Name = "metroLabelSube";
            this.metroLabelSube.Size = new System.Drawing.Size(130, 29);
            this.metroLabelSube.TabIndex = 2;
            this.metroLabelSube.Text = "Şube";
            // 
            // metroComboSube
            // 
            this.metroComboSube.FormattingEnabled = true;
            this.metroComboSube.ItemHeight = 23;
            this.metroComboSube.Location = new System.Drawing.Point(160, 70);
            this.metroComboSube.Name = "metroComboSube";
            this.metroComboSube.Size = new System.Drawing.Size(260, 29);
            this.metroComboSube.TabIndex = 3;
            this.metroComboSube.UseSelectable = true;
            this.metroComboSube.SelectedIndexChanged += new System.EventHandler(this.metroComboSube_SelectedIndexChanged);
            // 
            // metroLabelKullanici
            // 
            this.metroLabelKullanici.AccessibleName = "Login_BaslikKullaniciAdi";
            this.metroLabelKullanici.Location = new System.Drawing.Point(23, 110);
            this.metroLabelKullanici.Name = "metroLabelKullanici";
            this.metroLabelKullanici.Size = new System.Drawing.Size(130, 29);
            this.metroLabelKullanici.TabIndex = 4;
            this.metroLabelKullanici.Text = "Kullanıcı Adı";
            // 
            // metroTextKullanici
            // 
            this.metroTextKullanici.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextKullanici.Location = new System.Drawing.Point(160, 110);
            this.metroTextKullanici.Name = "metroTextKullanici";
            this.metroTextKullanici.Size = new System.Drawing.Size(260, 29);
            this.metroTextKullanici.TabIndex = 5;
            this.metroTextKullanici.UseSelectable = true;
            this.metroTextKullanici.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextKullanici_KeyDown);
            // 
            // metroLabelSifre
            // 
            this.metroLabelSifre.AccessibleName = "Login_BaslikSifre";
            this.metroLabelSifre.Location = new System.Drawing.Point(23, 150);
            this.metroLabelSifre.Name = "metroLabelSifre";
            this.metroLabelSifre.Size = new System.Drawing.Size(130, 29);
            this.metroLabelSifre.TabIndex = 6;
            this.metroLabelSifre.Text = "Şifre";
            // 
            // metroTextSifre
            // 
            this.metroTextSifre.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextSifre.Location = new System.Drawing.Point(160, 150);
            this.metroTextSifre.Name = "metroTextSifre";
            this.metroTextSifre.PasswordChar = '●';
            this.metroTextSifre.Size = new System.Drawing.Size(260, 29);
            this.metroTextSifre.TabIndex = 7;
            this.metroTextSifre.UseSelectable = true;
            this.metroTextSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextSifre_KeyDown);
            // 
            // metroButtonGiris
            // 
            this.metroButtonGiris.AccessibleName = "Login_Giris";
            this.metroButtonGiris.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonGiris.Location = new System.Drawing.Point(160, 200);
            this.metroButtonGiris.Name = "metroButtonGiris";
            this.metroButtonGiris.Size = new System.Drawing.Size(125, 40);
            this.metroButtonGiris.TabIndex = 8;
            this.metroButtonGiris.Text = "Giriş";
            this.metroButtonGiris.UseSelectable = true;
            this.metroButtonGiris.Click += new System.EventHandler(this.metroButtonGiris_Click);
            // 
            // metroButtonAyarlar
            // 
            this.metroButtonAyarlar.AccessibleName = "Ayar";
            this.metroButtonAyarlar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAyarlar.Location = new System.Drawing.Point(295, 200);
            this.metroButtonAyarlar.Name = "metroButtonAyarlar";
            this.metroButtonAyarlar.Size = new System.Drawing.Size(125, 40);
            this.metroButtonAyarlar.TabIndex = 9;
            this.metroButtonAyarlar.Text = "Ayarlar";
            this.metroButtonAyarlar.UseSelectable = true;
            this.metroButtonAyarlar.Click += new System.EventHandler(this.metroButtonAyarlar_Click);
            // 
            // metroLabelESC
            // 
            this.metroLabelESC.AccessibleName = "Login_ESC";
            this.metroLabelESC.Location = new System.Drawing.Point(23, 255);
            this.metroLabelESC.Name = "metroLabelESC";
            this.metroLabelESC.Size = new System.Drawing.Size(200, 25);
            this.metroLabelESC.TabIndex = 10;
            this.metroLabelESC.Text = "ESC : Çıkış";
            // 
            // LoginForm
            // 
            this.AccessibleName = "Ekran_Login";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 295);
            this.Controls.Add(this.metroLabelSirket);
            this.Controls.Add(this.metroComboSirket);
            this.Controls.Add(this.metroLabelSube);
            this.Controls.Add(this.metroComboSube);
            this.Controls.Add(this.metroLabelKullanici);
            this.Controls.Add(this.metroTextKullanici);
            this.Controls.Add(this.metroLabelSifre);
            this.Controls.Add(this.metroTextSifre);
            this.Controls.Add(this.metroButtonGiris);
            this.Controls.Add(this.metroButtonAyarlar);
            this.Controls.Add(this.metroLabelESC);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.Shown += new System.EventHandler(this.LoginForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabelSirket;
        private MetroFramework.Controls.MetroComboBox metroComboSirket;
        private MetroFramework.Controls.MetroLabel metroLabelSube;
        private MetroFramework.Controls.MetroComboBox metroComboSube;
        private MetroFramework.Controls.MetroLabel metroLabelKullanici;
        private MetroFramework.Controls.MetroTextBox metroTextKullanici;
        private MetroFramework.Controls.MetroLabel metroLabelSifre;
        private MetroFramework.Controls.MetroTextBox metroTextSifre;
        private MetroFramework.Controls.MetroButton metroButtonGiris;
        private MetroFramework.Controls.MetroButton metroButtonAyarlar;
        private MetroFramework.Controls.MetroLabel metroLabelESC;
    }
}
