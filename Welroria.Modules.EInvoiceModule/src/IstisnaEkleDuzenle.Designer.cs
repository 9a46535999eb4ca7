namespace Welroria.Modules.EInvoiceModule
{
    partial class IstisnaEkleDuzenle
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
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabStokTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroIstisnaKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroIstisnaAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroIstisnaAktifPasif = new MetroFramework.Controls.MetroToggle();
            this.metroTabControl2.SuspendLayout();
            this.metroTabStokTanitimKarti.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 217);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(498, 91);
            this.subTitle1.TabIndex = 4444;
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroTabStokTanitimKarti);
            this.metroTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl2.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(498, 157);
            this.metroTabControl2.TabIndex = 5;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroTabStokTanitimKarti
            // 
            this.metroTabStokTanitimKarti.AccessibleDescription = "NULL";
            this.metroTabStokTanitimKarti.Controls.Add(this.flowLayoutPanel1);
            this.metroTabStokTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroTabStokTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroTabStokTanitimKarti.Name = "metroTabStokTanitimKarti";
            this.metroTabStokTanitimKarti.Size = new System.Drawing.Size(490, 115);
            this.metroTabStokTanitimKarti.TabIndex = 0;
            this.metroTabStokTanitimKarti.Text = "Istisna Tanıtım Kartı";
            this.metroTabStokTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel24);
            this.flowLayoutPanel1.Controls.Add(this.metroIstisnaKodu);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.metroIstisnaAdi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.metroIstisnaAktifPasif);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(490, 115);
            this.flowLayoutPanel1.TabIndex = 4444;
            // 
            // metroLabel24
            // 
            this.metroLabel24.AccessibleDescription = "";
            this.metroLabel24.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel24.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel24.FontSizeW = 18F;
            this.metroLabel24.Location = new System.Drawing.Point(3, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(126, 33);
            this.metroLabel24.TabIndex = 22;
            this.metroLabel24.Text = "İstisna Kodu : ";
            this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIstisnaKodu
            // 
            this.metroIstisnaKodu.CustomButton.Image = null;
            this.metroIstisnaKodu.CustomButton.Location = new System.Drawing.Point(324, 2);
            this.metroIstisnaKodu.CustomButton.Name = "";
            this.metroIstisnaKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIstisnaKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIstisnaKodu.CustomButton.TabIndex = 1;
            this.metroIstisnaKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIstisnaKodu.CustomButton.UseSelectable = true;
            this.metroIstisnaKodu.CustomButton.Visible = false;
            this.metroIstisnaKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIstisnaKodu.Lines = new string[0];
            this.metroIstisnaKodu.Location = new System.Drawing.Point(135, 3);
            this.metroIstisnaKodu.MaxLength = 32767;
            this.metroIstisnaKodu.Name = "metroIstisnaKodu";
            this.metroIstisnaKodu.PasswordChar = '\0';
            this.metroIstisnaKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIstisnaKodu.SelectedText = "";
            this.metroIstisnaKodu.SelectionLength = 0;
            this.metroIstisnaKodu.SelectionStart = 0;
            this.metroIstisnaKodu.ShortcutsEnabled = true;
            this.metroIstisnaKodu.Size = new System.Drawing.Size(352, 30);
            this.metroIstisnaKodu.TabIndex = 0;
            this.metroIstisnaKodu.UseCustomBackColor = true;
            this.metroIstisnaKodu.UseSelectable = true;
            this.metroIstisnaKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIstisnaKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroIstisnaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 36);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(126, 33);
            this.metroLabel1.TabIndex = 24;
            this.metroLabel1.Text = "İstisna Adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIstisnaAdi
            // 
            this.metroIstisnaAdi.CustomButton.Image = null;
            this.metroIstisnaAdi.CustomButton.Location = new System.Drawing.Point(324, 2);
            this.metroIstisnaAdi.CustomButton.Name = "";
            this.metroIstisnaAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIstisnaAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIstisnaAdi.CustomButton.TabIndex = 1;
            this.metroIstisnaAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIstisnaAdi.CustomButton.UseSelectable = true;
            this.metroIstisnaAdi.CustomButton.Visible = false;
            this.metroIstisnaAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIstisnaAdi.Lines = new string[0];
            this.metroIstisnaAdi.Location = new System.Drawing.Point(135, 39);
            this.metroIstisnaAdi.MaxLength = 32767;
            this.metroIstisnaAdi.Name = "metroIstisnaAdi";
            this.metroIstisnaAdi.PasswordChar = '\0';
            this.metroIstisnaAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIstisnaAdi.SelectedText = "";
            this.metroIstisnaAdi.SelectionLength = 0;
            this.metroIstisnaAdi.SelectionStart = 0;
            this.metroIstisnaAdi.ShortcutsEnabled = true;
            this.metroIstisnaAdi.Size = new System.Drawing.Size(352, 30);
            this.metroIstisnaAdi.TabIndex = 1;
            this.metroIstisnaAdi.UseCustomBackColor = true;
            this.metroIstisnaAdi.UseSelectable = true;
            this.metroIstisnaAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIstisnaAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroIstisnaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 72);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(126, 33);
            this.metroLabel2.TabIndex = 26;
            this.metroLabel2.Text = "Aktif : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIstisnaAktifPasif
            // 
            this.metroIstisnaAktifPasif.Checked = true;
            this.metroIstisnaAktifPasif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroIstisnaAktifPasif.DisplayStatus = false;
            this.metroIstisnaAktifPasif.Location = new System.Drawing.Point(135, 75);
            this.metroIstisnaAktifPasif.Name = "metroIstisnaAktifPasif";
            this.metroIstisnaAktifPasif.Size = new System.Drawing.Size(352, 31);
            this.metroIstisnaAktifPasif.TabIndex = 2;
            this.metroIstisnaAktifPasif.Text = "On";
            this.metroIstisnaAktifPasif.UseSelectable = true;
            this.metroIstisnaAktifPasif.UseStyleColors = true;
            this.metroIstisnaAktifPasif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // IstisnaEkleDuzenle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 328);
            this.Controls.Add(this.metroTabControl2);
            this.Controls.Add(this.subTitle1);
            this.Name = "IstisnaEkleDuzenle";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Istisna Ekle/Düzenle";
            this.metroTabControl2.ResumeLayout(false);
            this.metroTabStokTanitimKarti.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroTabStokTanitimKarti;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroTextBox metroIstisnaKodu;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroIstisnaAdi;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroToggle metroIstisnaAktifPasif;
    }
}
