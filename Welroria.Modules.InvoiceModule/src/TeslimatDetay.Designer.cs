namespace Welroria.Modules.InvoiceModule
{
    partial class TeslimatDetay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeslimatDetay));
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel101 = new MetroFramework.Controls.MetroLabel();
            this.metroKargo = new MetroFramework.Controls.MetroComboBox();
            this.metroTCKN = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroUnvan = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroSoyadi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroKaydet = new MetroFramework.Controls.MetroButton();
            this.metroAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroPlaka = new MetroFramework.Controls.MetroTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroLabel101);
            this.panel1.Controls.Add(this.metroKargo);
            this.panel1.Controls.Add(this.metroPlaka);
            this.panel1.Controls.Add(this.metroLabel5);
            this.panel1.Controls.Add(this.metroTCKN);
            this.panel1.Controls.Add(this.metroLabel4);
            this.panel1.Controls.Add(this.metroUnvan);
            this.panel1.Controls.Add(this.metroLabel3);
            this.panel1.Controls.Add(this.metroSoyadi);
            this.panel1.Controls.Add(this.metroLabel2);
            this.panel1.Controls.Add(this.metroKaydet);
            this.panel1.Controls.Add(this.metroAdi);
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 285);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // metroLabel101
            // 
            this.metroLabel101.AccessibleDescription = "NULL";
            this.metroLabel101.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel101.FontSizeW = 18F;
            this.metroLabel101.Location = new System.Drawing.Point(3, 193);
            this.metroLabel101.Name = "metroLabel101";
            this.metroLabel101.Size = new System.Drawing.Size(141, 34);
            this.metroLabel101.TabIndex = 113;
            this.metroLabel101.Text = "Kargo : ";
            this.metroLabel101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKargo
            // 
            this.metroKargo.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroKargo.FormattingEnabled = true;
            this.metroKargo.ItemHeight = 29;
            this.metroKargo.Location = new System.Drawing.Point(151, 193);
            this.metroKargo.Name = "metroKargo";
            this.metroKargo.Size = new System.Drawing.Size(220, 35);
            this.metroKargo.TabIndex = 5;
            this.metroKargo.UseSelectable = true;
            this.metroKargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // metroTCKN
            // 
            this.metroTCKN.CustomButton.Image = null;
            this.metroTCKN.CustomButton.Location = new System.Drawing.Point(192, 2);
            this.metroTCKN.CustomButton.Name = "";
            this.metroTCKN.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTCKN.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTCKN.CustomButton.TabIndex = 1;
            this.metroTCKN.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTCKN.CustomButton.UseSelectable = true;
            this.metroTCKN.CustomButton.Visible = false;
            this.metroTCKN.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTCKN.Lines = new string[0];
            this.metroTCKN.Location = new System.Drawing.Point(151, 121);
            this.metroTCKN.MaxLength = 32767;
            this.metroTCKN.Name = "metroTCKN";
            this.metroTCKN.PasswordChar = '\0';
            this.metroTCKN.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTCKN.SelectedText = "";
            this.metroTCKN.SelectionLength = 0;
            this.metroTCKN.SelectionStart = 0;
            this.metroTCKN.ShortcutsEnabled = true;
            this.metroTCKN.Size = new System.Drawing.Size(220, 30);
            this.metroTCKN.TabIndex = 3;
            this.metroTCKN.UseSelectable = true;
            this.metroTCKN.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTCKN.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTCKN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(4, 118);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(155, 33);
            this.metroLabel4.TabIndex = 111;
            this.metroLabel4.Text = "Tckn/Vkn : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroUnvan
            // 
            this.metroUnvan.CustomButton.Image = null;
            this.metroUnvan.CustomButton.Location = new System.Drawing.Point(192, 2);
            this.metroUnvan.CustomButton.Name = "";
            this.metroUnvan.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroUnvan.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroUnvan.CustomButton.TabIndex = 1;
            this.metroUnvan.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroUnvan.CustomButton.UseSelectable = true;
            this.metroUnvan.CustomButton.Visible = false;
            this.metroUnvan.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroUnvan.Lines = new string[0];
            this.metroUnvan.Location = new System.Drawing.Point(151, 85);
            this.metroUnvan.MaxLength = 32767;
            this.metroUnvan.Name = "metroUnvan";
            this.metroUnvan.PasswordChar = '\0';
            this.metroUnvan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroUnvan.SelectedText = "";
            this.metroUnvan.SelectionLength = 0;
            this.metroUnvan.SelectionStart = 0;
            this.metroUnvan.ShortcutsEnabled = true;
            this.metroUnvan.Size = new System.Drawing.Size(220, 30);
            this.metroUnvan.TabIndex = 2;
            this.metroUnvan.UseSelectable = true;
            this.metroUnvan.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroUnvan.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(4, 82);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(155, 33);
            this.metroLabel3.TabIndex = 111;
            this.metroLabel3.Text = "Ünvan : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSoyadi
            // 
            this.metroSoyadi.CustomButton.Image = null;
            this.metroSoyadi.CustomButton.Location = new System.Drawing.Point(192, 2);
            this.metroSoyadi.CustomButton.Name = "";
            this.metroSoyadi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSoyadi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSoyadi.CustomButton.TabIndex = 1;
            this.metroSoyadi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSoyadi.CustomButton.UseSelectable = true;
            this.metroSoyadi.CustomButton.Visible = false;
            this.metroSoyadi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSoyadi.Lines = new string[0];
            this.metroSoyadi.Location = new System.Drawing.Point(151, 49);
            this.metroSoyadi.MaxLength = 32767;
            this.metroSoyadi.Name = "metroSoyadi";
            this.metroSoyadi.PasswordChar = '\0';
            this.metroSoyadi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSoyadi.SelectedText = "";
            this.metroSoyadi.SelectionLength = 0;
            this.metroSoyadi.SelectionStart = 0;
            this.metroSoyadi.ShortcutsEnabled = true;
            this.metroSoyadi.Size = new System.Drawing.Size(220, 30);
            this.metroSoyadi.TabIndex = 1;
            this.metroSoyadi.UseSelectable = true;
            this.metroSoyadi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSoyadi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSoyadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(4, 46);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(155, 33);
            this.metroLabel2.TabIndex = 111;
            this.metroLabel2.Text = "Soyadı : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKaydet
            // 
            this.metroKaydet.AccessibleDescription = "NULL";
            this.metroKaydet.FontSizeW = 0F;
            this.metroKaydet.Location = new System.Drawing.Point(4, 234);
            this.metroKaydet.Name = "metroKaydet";
            this.metroKaydet.Size = new System.Drawing.Size(367, 44);
            this.metroKaydet.TabIndex = 14;
            this.metroKaydet.TabStop = false;
            this.metroKaydet.Tag = "F2";
            this.metroKaydet.Text = "TAMAM";
            this.metroKaydet.Click += new System.EventHandler(this.metroTemizle_Click);
            // 
            // metroAdi
            // 
            this.metroAdi.CustomButton.Image = null;
            this.metroAdi.CustomButton.Location = new System.Drawing.Point(192, 2);
            this.metroAdi.CustomButton.Name = "";
            this.metroAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdi.CustomButton.TabIndex = 1;
            this.metroAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdi.CustomButton.UseSelectable = true;
            this.metroAdi.CustomButton.Visible = false;
            this.metroAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdi.Lines = new string[0];
            this.metroAdi.Location = new System.Drawing.Point(151, 13);
            this.metroAdi.MaxLength = 32767;
            this.metroAdi.Name = "metroAdi";
            this.metroAdi.PasswordChar = '\0';
            this.metroAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdi.SelectedText = "";
            this.metroAdi.SelectionLength = 0;
            this.metroAdi.SelectionStart = 0;
            this.metroAdi.ShortcutsEnabled = true;
            this.metroAdi.Size = new System.Drawing.Size(220, 30);
            this.metroAdi.TabIndex = 0;
            this.metroAdi.UseSelectable = true;
            this.metroAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(4, 10);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(155, 33);
            this.metroLabel1.TabIndex = 111;
            this.metroLabel1.Text = "Adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(4, 154);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(155, 33);
            this.metroLabel5.TabIndex = 111;
            this.metroLabel5.Text = "Plaka : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPlaka
            // 
            this.metroPlaka.CustomButton.Image = null;
            this.metroPlaka.CustomButton.Location = new System.Drawing.Point(192, 2);
            this.metroPlaka.CustomButton.Name = "";
            this.metroPlaka.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPlaka.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPlaka.CustomButton.TabIndex = 1;
            this.metroPlaka.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPlaka.CustomButton.UseSelectable = true;
            this.metroPlaka.CustomButton.Visible = false;
            this.metroPlaka.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPlaka.Lines = new string[0];
            this.metroPlaka.Location = new System.Drawing.Point(151, 157);
            this.metroPlaka.MaxLength = 32767;
            this.metroPlaka.Name = "metroPlaka";
            this.metroPlaka.PasswordChar = '\0';
            this.metroPlaka.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPlaka.SelectedText = "";
            this.metroPlaka.SelectionLength = 0;
            this.metroPlaka.SelectionStart = 0;
            this.metroPlaka.ShortcutsEnabled = true;
            this.metroPlaka.Size = new System.Drawing.Size(220, 30);
            this.metroPlaka.TabIndex = 4;
            this.metroPlaka.UseSelectable = true;
            this.metroPlaka.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPlaka.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPlaka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumber_KeyDown);
            // 
            // TeslimatDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 365);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TeslimatDetay";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Teslimat Bilgileri";
            this.Activated += new System.EventHandler(this.IrsaliyeDetay_Activated);
            this.Load += new System.EventHandler(this.IrsaliyeDetay_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroButton metroKaydet;
        private MetroFramework.Controls.MetroTextBox metroAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroTCKN;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroUnvan;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroSoyadi;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel101;
        private MetroFramework.Controls.MetroComboBox metroKargo;
        private MetroFramework.Controls.MetroTextBox metroPlaka;
        private MetroFramework.Controls.MetroLabel metroLabel5;
    }
}
