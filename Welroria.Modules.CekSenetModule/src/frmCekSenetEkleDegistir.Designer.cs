namespace Welroria.Modules.CekSenetModule
{
    partial class frmCekSenetEkleDegistir
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCekSenetEkleDegistir));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtCekNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.dateVade = new System.Windows.Forms.DateTimePicker();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtSahibi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtBanka = new MetroFramework.Controls.MetroTextBox();
            this.txtSube = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtHesapNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.btnListe = new MetroFramework.Controls.MetroButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.txtCekNumarasi);
            this.flowLayoutPanel1.Controls.Add(this.btnListe);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.dateVade);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.txtSahibi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.txtBanka);
            this.flowLayoutPanel1.Controls.Add(this.txtSube);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel4);
            this.flowLayoutPanel1.Controls.Add(this.txtHesapNumarasi);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(494, 229);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(3, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(155, 33);
            this.metroLabel3.TabIndex = 36;
            this.metroLabel3.Text = "Numara : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCekNumarasi
            // 
            // 
            // 
            // 
            this.txtCekNumarasi.CustomButton.Image = null;
            this.txtCekNumarasi.CustomButton.Location = new System.Drawing.Point(259, 2);
            this.txtCekNumarasi.CustomButton.Name = "";
            this.txtCekNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtCekNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCekNumarasi.CustomButton.TabIndex = 1;
            this.txtCekNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCekNumarasi.CustomButton.UseSelectable = true;
            this.txtCekNumarasi.CustomButton.Visible = false;
            this.txtCekNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtCekNumarasi.Lines = new string[0];
            this.txtCekNumarasi.Location = new System.Drawing.Point(164, 3);
            this.txtCekNumarasi.MaxLength = 32767;
            this.txtCekNumarasi.Name = "txtCekNumarasi";
            this.txtCekNumarasi.PasswordChar = '\0';
            this.txtCekNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCekNumarasi.SelectedText = "";
            this.txtCekNumarasi.SelectionLength = 0;
            this.txtCekNumarasi.SelectionStart = 0;
            this.txtCekNumarasi.ShortcutsEnabled = true;
            this.txtCekNumarasi.Size = new System.Drawing.Size(287, 30);
            this.txtCekNumarasi.TabIndex = 0;
            this.txtCekNumarasi.UseSelectable = true;
            this.txtCekNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtCekNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCekNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.txtCekNumarasi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCekNumarasi_KeyPress);
            this.txtCekNumarasi.Leave += new System.EventHandler(this.txtCekNumarasi_Leave);
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 36);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(155, 33);
            this.metroLabel19.TabIndex = 29;
            this.metroLabel19.Text = "Vade Tarih : ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateVade
            // 
            this.dateVade.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.dateVade.Location = new System.Drawing.Point(164, 39);
            this.dateVade.Name = "dateVade";
            this.dateVade.Size = new System.Drawing.Size(325, 30);
            this.dateVade.TabIndex = 1;
            this.dateVade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 72);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(155, 33);
            this.metroLabel2.TabIndex = 31;
            this.metroLabel2.Text = "Sahibi : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSahibi
            // 
            // 
            // 
            // 
            this.txtSahibi.CustomButton.Image = null;
            this.txtSahibi.CustomButton.Location = new System.Drawing.Point(297, 2);
            this.txtSahibi.CustomButton.Name = "";
            this.txtSahibi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtSahibi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSahibi.CustomButton.TabIndex = 1;
            this.txtSahibi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSahibi.CustomButton.UseSelectable = true;
            this.txtSahibi.CustomButton.Visible = false;
            this.txtSahibi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSahibi.Lines = new string[0];
            this.txtSahibi.Location = new System.Drawing.Point(164, 75);
            this.txtSahibi.MaxLength = 32767;
            this.txtSahibi.Name = "txtSahibi";
            this.txtSahibi.PasswordChar = '\0';
            this.txtSahibi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSahibi.SelectedText = "";
            this.txtSahibi.SelectionLength = 0;
            this.txtSahibi.SelectionStart = 0;
            this.txtSahibi.ShortcutsEnabled = true;
            this.txtSahibi.Size = new System.Drawing.Size(325, 30);
            this.txtSahibi.TabIndex = 2;
            this.txtSahibi.UseSelectable = true;
            this.txtSahibi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSahibi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSahibi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 108);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(155, 33);
            this.metroLabel1.TabIndex = 33;
            this.metroLabel1.Text = "Banka Adı/Şube : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBanka
            // 
            // 
            // 
            // 
            this.txtBanka.CustomButton.Image = null;
            this.txtBanka.CustomButton.Location = new System.Drawing.Point(144, 2);
            this.txtBanka.CustomButton.Name = "";
            this.txtBanka.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtBanka.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBanka.CustomButton.TabIndex = 1;
            this.txtBanka.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBanka.CustomButton.UseSelectable = true;
            this.txtBanka.CustomButton.Visible = false;
            this.txtBanka.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtBanka.Lines = new string[0];
            this.txtBanka.Location = new System.Drawing.Point(164, 111);
            this.txtBanka.MaxLength = 32767;
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.PasswordChar = '\0';
            this.txtBanka.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBanka.SelectedText = "";
            this.txtBanka.SelectionLength = 0;
            this.txtBanka.SelectionStart = 0;
            this.txtBanka.ShortcutsEnabled = true;
            this.txtBanka.Size = new System.Drawing.Size(172, 30);
            this.txtBanka.TabIndex = 3;
            this.txtBanka.UseSelectable = true;
            this.txtBanka.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtBanka.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtBanka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // txtSube
            // 
            // 
            // 
            // 
            this.txtSube.CustomButton.Image = null;
            this.txtSube.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtSube.CustomButton.Name = "";
            this.txtSube.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtSube.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSube.CustomButton.TabIndex = 1;
            this.txtSube.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSube.CustomButton.UseSelectable = true;
            this.txtSube.CustomButton.Visible = false;
            this.txtSube.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSube.Lines = new string[0];
            this.txtSube.Location = new System.Drawing.Point(342, 111);
            this.txtSube.MaxLength = 32767;
            this.txtSube.Name = "txtSube";
            this.txtSube.PasswordChar = '\0';
            this.txtSube.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSube.SelectedText = "";
            this.txtSube.SelectionLength = 0;
            this.txtSube.SelectionStart = 0;
            this.txtSube.ShortcutsEnabled = true;
            this.txtSube.Size = new System.Drawing.Size(147, 30);
            this.txtSube.TabIndex = 4;
            this.txtSube.UseSelectable = true;
            this.txtSube.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSube.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSube.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 144);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(155, 33);
            this.metroLabel4.TabIndex = 38;
            this.metroLabel4.Text = "Hesap Numarası : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHesapNumarasi
            // 
            // 
            // 
            // 
            this.txtHesapNumarasi.CustomButton.Image = null;
            this.txtHesapNumarasi.CustomButton.Location = new System.Drawing.Point(297, 2);
            this.txtHesapNumarasi.CustomButton.Name = "";
            this.txtHesapNumarasi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtHesapNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHesapNumarasi.CustomButton.TabIndex = 1;
            this.txtHesapNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHesapNumarasi.CustomButton.UseSelectable = true;
            this.txtHesapNumarasi.CustomButton.Visible = false;
            this.txtHesapNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtHesapNumarasi.Lines = new string[0];
            this.txtHesapNumarasi.Location = new System.Drawing.Point(164, 147);
            this.txtHesapNumarasi.MaxLength = 32767;
            this.txtHesapNumarasi.Name = "txtHesapNumarasi";
            this.txtHesapNumarasi.PasswordChar = '\0';
            this.txtHesapNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHesapNumarasi.SelectedText = "";
            this.txtHesapNumarasi.SelectionLength = 0;
            this.txtHesapNumarasi.SelectionStart = 0;
            this.txtHesapNumarasi.ShortcutsEnabled = true;
            this.txtHesapNumarasi.Size = new System.Drawing.Size(325, 30);
            this.txtHesapNumarasi.TabIndex = 5;
            this.txtHesapNumarasi.UseSelectable = true;
            this.txtHesapNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtHesapNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtHesapNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // SubTitle
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 289);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(494, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // btnListe
            // 
            this.btnListe.AccessibleDescription = "NULL";
            this.btnListe.AccessibleName = "";
            this.btnListe.BackColor = System.Drawing.Color.White;
            this.btnListe.FontSizeW = 0F;
            this.btnListe.Location = new System.Drawing.Point(457, 3);
            this.btnListe.Name = "btnListe";
            this.btnListe.Size = new System.Drawing.Size(31, 30);
            this.btnListe.TabIndex = 39;
            this.btnListe.TabStop = false;
            this.btnListe.Tag = "";
            this.btnListe.Text = "....";
            this.btnListe.UseCustomBackColor = true;
            this.btnListe.UseSelectable = true;
            this.btnListe.Click += new System.EventHandler(this.btnListe_Click);
            // 
            // frmCekSenetEkleDegistir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 400);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCekSenetEkleDegistir";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Çek/Senet Bilgileri";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel19;
        private System.Windows.Forms.DateTimePicker dateVade;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtSahibi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtBanka;
        private Controls.TitleControl.SubTitle subTitle1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTextBox txtSube;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtCekNumarasi;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtHesapNumarasi;
        private MetroFramework.Controls.MetroButton btnListe;
    }
}
