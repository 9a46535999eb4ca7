namespace Welroria.Modules.TableModule
{
    partial class TableAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableAdd));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroMasaAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroSabitAdi = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.metroInfo = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.btnFiyatListesi = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // listBox1
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(23, 148);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(298, 173);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // listBox2
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(327, 109);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(298, 212);
            this.listBox2.TabIndex = 0;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // metroLabel24
            this.metroLabel24.AccessibleDescription = "";
            this.metroLabel24.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel24.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel24.FontSizeW = 18F;
            this.metroLabel24.Location = new System.Drawing.Point(327, 70);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(106, 33);
            this.metroLabel24.TabIndex = 23;
            this.metroLabel24.Text = "Masa Adı : ";
            this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // metroLabel1
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(95, 33);
            this.metroLabel1.TabIndex = 24;
            this.metroLabel1.Text = "Yer adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // metroMasaAdi
            this.metroMasaAdi.CustomButton.Image = null;
            this.metroMasaAdi.CustomButton.Location = new System.Drawing.Point(169, 2);
            this.metroMasaAdi.CustomButton.Name = "";
            this.metroMasaAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMasaAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMasaAdi.CustomButton.TabIndex = 1;
            this.metroMasaAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMasaAdi.CustomButton.UseSelectable = true;
            this.metroMasaAdi.CustomButton.Visible = false;
            this.metroMasaAdi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroMasaAdi.Lines = new string[0];
            this.metroMasaAdi.Location = new System.Drawing.Point(428, 73);
            this.metroMasaAdi.MaxLength = 32767;
            this.metroMasaAdi.Name = "metroMasaAdi";
            this.metroMasaAdi.PasswordChar = '\0';
            this.metroMasaAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMasaAdi.SelectedText = "";
            this.metroMasaAdi.SelectionLength = 0;
            this.metroMasaAdi.SelectionStart = 0;
            this.metroMasaAdi.ShortcutsEnabled = true;
            this.metroMasaAdi.Size = new System.Drawing.Size(197, 30);
            this.metroMasaAdi.TabIndex = 25;
            this.metroMasaAdi.UseSelectable = true;
            this.metroMasaAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroMasaAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMasaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroMasaAdi_KeyDown);
            // metroTextBox1
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(169, 2);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox1.Lines = new string[0];
            this.metroTextBox1.Location = new System.Drawing.Point(124, 73);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(197, 30);
            this.metroTextBox1.TabIndex = 26;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroMasaAdi_KeyDown);
            // metroButton1
            this.metroButton1.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroButton1.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton1.Location = new System.Drawing.Point(631, 109);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(90, 30);
            this.metroButton1.TabIndex = 46;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "";
            this.metroButton1.Text = "Ekle";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // metroButton2
            this.metroButton2.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroButton2.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton2.Location = new System.Drawing.Point(631, 145);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(90, 30);
            this.metroButton2.TabIndex = 46;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "";
            this.metroButton2.Text = "Sil";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // metroLabel2
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(327, 34);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(106, 33);
            this.metroLabel2.TabIndex = 23;
            this.metroLabel2.Text = "Sabit Adı : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // metroSabitAdi
            this.metroSabitAdi.CustomButton.Image = null;
            this.metroSabitAdi.CustomButton.Location = new System.Drawing.Point(169, 2);
            this.metroSabitAdi.CustomButton.Name = "";
            this.metroSabitAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSabitAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSabitAdi.CustomButton.TabIndex = 1;
            this.metroSabitAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSabitAdi.CustomButton.UseSelectable = true;
            this.metroSabitAdi.CustomButton.Visible = false;
            this.metroSabitAdi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroSabitAdi.Lines = new string[0];
            this.metroSabitAdi.Location = new System.Drawing.Point(428, 37);
            this.metroSabitAdi.MaxLength = 32767;
            this.metroSabitAdi.Name = "metroSabitAdi";
            this.metroSabitAdi.PasswordChar = '\0';
            this.metroSabitAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSabitAdi.SelectedText = "";
            this.metroSabitAdi.SelectionLength = 0;
            this.metroSabitAdi.SelectionStart = 0;
            this.metroSabitAdi.ShortcutsEnabled = true;
            this.metroSabitAdi.Size = new System.Drawing.Size(197, 30);
            this.metroSabitAdi.TabIndex = 25;
            this.metroSabitAdi.UseSelectable = true;
            this.metroSabitAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSabitAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(327, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 169);
            this.label1.TabIndex = 47;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.Visible = false;
            // metroInfo
            this.metroInfo.AccessibleName = "";
            this.metroInfo.BackColor = System.Drawing.Color.Honeydew;
            this.metroInfo.FontSizeW = 0F;
            this.metroInfo.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroInfo.Location = new System.Drawing.Point(631, 70);
            this.metroInfo.Name = "metroInfo";
            this.metroInfo.Size = new System.Drawing.Size(90, 30);
            this.metroInfo.TabIndex = 46;
            this.metroInfo.TabStop = false;
            this.metroInfo.Tag = "";
            this.metroInfo.Text = "Bilgi";
            this.metroInfo.UseCustomBackColor = true;
            this.metroInfo.UseSelectable = true;
            this.metroInfo.Click += new System.EventHandler(this.metroInfo_Click);
            // metroLabel3
            this.metroLabel3.AccessibleDescription = "";
            this.metroLabel3.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.FontSizeW = 15F;
            this.metroLabel3.Location = new System.Drawing.Point(23, 106);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(95, 33);
            this.metroLabel3.TabIndex = 24;
            this.metroLabel3.Text = "Fiyat Listesi : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnFiyatListesi
            this.btnFiyatListesi.CustomButton.Image = null;
            this.btnFiyatListesi.CustomButton.Location = new System.Drawing.Point(169, 2);
            this.btnFiyatListesi.CustomButton.Name = "";
            this.btnFiyatListesi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.btnFiyatListesi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnFiyatListesi.CustomButton.TabIndex = 1;
            this.btnFiyatListesi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnFiyatListesi.CustomButton.UseSelectable = true;
            this.btnFiyatListesi.CustomButton.Visible = false;
            this.btnFiyatListesi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.btnFiyatListesi.Lines = new string[0];
            this.btnFiyatListesi.Location = new System.Drawing.Point(124, 109);
            this.btnFiyatListesi.MaxLength = 32767;
            this.btnFiyatListesi.Name = "btnFiyatListesi";
            this.btnFiyatListesi.PasswordChar = '\0';
            this.btnFiyatListesi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.btnFiyatListesi.SelectedText = "";
            this.btnFiyatListesi.SelectionLength = 0;
            this.btnFiyatListesi.SelectionStart = 0;
            this.btnFiyatListesi.ShortcutsEnabled = true;
            this.btnFiyatListesi.Size = new System.Drawing.Size(197, 30);
            this.btnFiyatListesi.TabIndex = 26;
            this.btnFiyatListesi.UseSelectable = true;
            this.btnFiyatListesi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.btnFiyatListesi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.btnFiyatListesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroMasaAdi_KeyDown);
            // TableAdd
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 327);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroInfo);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.btnFiyatListesi);
            this.Controls.Add(this.metroTextBox1);
            this.Controls.Add(this.metroSabitAdi);
            this.Controls.Add(this.metroMasaAdi);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel24);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox1);
            this.Name = "TableAdd";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Masa ekle";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroMasaAdi;
        private MetroFramework.Controls.MetroTextBox metroTextBox1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroSabitAdi;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton metroInfo;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox btnFiyatListesi;
    }
}
