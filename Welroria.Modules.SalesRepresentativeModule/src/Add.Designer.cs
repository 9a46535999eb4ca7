namespace Welroria.Modules.SalesRepresentativeModule
{
    partial class Add
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Add));
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroAd = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroSoyad = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroKimlikNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroAdres = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonKodu = new MetroFramework.Controls.MetroTextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 189);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(751, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroAd);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.metroSoyad);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.metroKimlikNo);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel15);
            this.flowLayoutPanel1.Controls.Add(this.metroAdres);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.metroEntegrasyonKodu);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(751, 129);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(109, 25);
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
            this.metroAd.MaxLength = 32767;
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
            this.metroAd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroAdres_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(306, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 33);
            this.metroLabel1.TabIndex = 27;
            this.metroLabel1.Text = "Soyad : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSoyad
            // 
            this.metroSoyad.CustomButton.Image = null;
            this.metroSoyad.CustomButton.Location = new System.Drawing.Point(300, 2);
            this.metroSoyad.CustomButton.Name = "";
            this.metroSoyad.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSoyad.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSoyad.CustomButton.TabIndex = 1;
            this.metroSoyad.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSoyad.CustomButton.UseSelectable = true;
            this.metroSoyad.CustomButton.Visible = false;
            this.metroSoyad.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSoyad.Lines = new string[0];
            this.metroSoyad.Location = new System.Drawing.Point(420, 3);
            this.metroSoyad.MaxLength = 32767;
            this.metroSoyad.Name = "metroSoyad";
            this.metroSoyad.PasswordChar = '\0';
            this.metroSoyad.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSoyad.SelectedText = "";
            this.metroSoyad.SelectionLength = 0;
            this.metroSoyad.SelectionStart = 0;
            this.metroSoyad.ShortcutsEnabled = true;
            this.metroSoyad.Size = new System.Drawing.Size(328, 30);
            this.metroSoyad.TabIndex = 1;
            this.metroSoyad.Tag = "";
            this.metroSoyad.UseSelectable = true;
            this.metroSoyad.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSoyad.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSoyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroAdres_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 36);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(109, 33);
            this.metroLabel2.TabIndex = 7;
            this.metroLabel2.Text = "Kimlik No : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKimlikNo
            // 
            this.metroKimlikNo.AccessibleDescription = "0";
            this.metroKimlikNo.CustomButton.Image = null;
            this.metroKimlikNo.CustomButton.Location = new System.Drawing.Point(153, 2);
            this.metroKimlikNo.CustomButton.Name = "";
            this.metroKimlikNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKimlikNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKimlikNo.CustomButton.TabIndex = 1;
            this.metroKimlikNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKimlikNo.CustomButton.UseSelectable = true;
            this.metroKimlikNo.CustomButton.Visible = false;
            this.metroKimlikNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKimlikNo.Lines = new string[0];
            this.metroKimlikNo.Location = new System.Drawing.Point(118, 39);
            this.metroKimlikNo.MaxLength = 32767;
            this.metroKimlikNo.Name = "metroKimlikNo";
            this.metroKimlikNo.PasswordChar = '\0';
            this.metroKimlikNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKimlikNo.SelectedText = "";
            this.metroKimlikNo.SelectionLength = 0;
            this.metroKimlikNo.SelectionStart = 0;
            this.metroKimlikNo.ShortcutsEnabled = true;
            this.metroKimlikNo.Size = new System.Drawing.Size(181, 30);
            this.metroKimlikNo.TabIndex = 2;
            this.metroKimlikNo.Tag = "";
            this.metroKimlikNo.UseSelectable = true;
            this.metroKimlikNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroKimlikNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKimlikNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroAdres_KeyDown);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "NULL";
            this.metroLabel15.FontSizeW = 18F;
            this.metroLabel15.Location = new System.Drawing.Point(305, 36);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(108, 33);
            this.metroLabel15.TabIndex = 2;
            this.metroLabel15.Text = "Adres : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAdres
            // 
            this.metroAdres.CustomButton.Image = null;
            this.metroAdres.CustomButton.Location = new System.Drawing.Point(300, 2);
            this.metroAdres.CustomButton.Name = "";
            this.metroAdres.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdres.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdres.CustomButton.TabIndex = 1;
            this.metroAdres.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdres.CustomButton.UseSelectable = true;
            this.metroAdres.CustomButton.Visible = false;
            this.metroAdres.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdres.Lines = new string[] {
        "0"};
            this.metroAdres.Location = new System.Drawing.Point(419, 39);
            this.metroAdres.MaxLength = 32767;
            this.metroAdres.Name = "metroAdres";
            this.metroAdres.PasswordChar = '\0';
            this.metroAdres.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdres.SelectedText = "";
            this.metroAdres.SelectionLength = 0;
            this.metroAdres.SelectionStart = 0;
            this.metroAdres.ShortcutsEnabled = true;
            this.metroAdres.Size = new System.Drawing.Size(328, 30);
            this.metroAdres.TabIndex = 3;
            this.metroAdres.Tag = "double";
            this.metroAdres.Text = "0";
            this.metroAdres.UseSelectable = true;
            this.metroAdres.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroAdres.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroAdres_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(3, 72);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(109, 33);
            this.metroLabel3.TabIndex = 29;
            this.metroLabel3.Text = "Entegrasyon Kodu : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrasyonKodu
            // 
            this.metroEntegrasyonKodu.AccessibleDescription = "0";
            this.metroEntegrasyonKodu.CustomButton.Image = null;
            this.metroEntegrasyonKodu.CustomButton.Location = new System.Drawing.Point(153, 2);
            this.metroEntegrasyonKodu.CustomButton.Name = "";
            this.metroEntegrasyonKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonKodu.CustomButton.TabIndex = 1;
            this.metroEntegrasyonKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonKodu.CustomButton.UseSelectable = true;
            this.metroEntegrasyonKodu.CustomButton.Visible = false;
            this.metroEntegrasyonKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonKodu.Lines = new string[0];
            this.metroEntegrasyonKodu.Location = new System.Drawing.Point(118, 75);
            this.metroEntegrasyonKodu.MaxLength = 32767;
            this.metroEntegrasyonKodu.Name = "metroEntegrasyonKodu";
            this.metroEntegrasyonKodu.PasswordChar = '\0';
            this.metroEntegrasyonKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonKodu.SelectedText = "";
            this.metroEntegrasyonKodu.SelectionLength = 0;
            this.metroEntegrasyonKodu.SelectionStart = 0;
            this.metroEntegrasyonKodu.ShortcutsEnabled = true;
            this.metroEntegrasyonKodu.Size = new System.Drawing.Size(181, 30);
            this.metroEntegrasyonKodu.TabIndex = 4;
            this.metroEntegrasyonKodu.Tag = "";
            this.metroEntegrasyonKodu.UseSelectable = true;
            this.metroEntegrasyonKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEntegrasyonKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEntegrasyonKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroAdres_KeyDown);
            // 
            // Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Add";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Plasiyer";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroAd;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroSoyad;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroKimlikNo;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox metroAdres;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroEntegrasyonKodu;
    }
}
