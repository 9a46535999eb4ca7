namespace Welroria.Modules.CustomerModule
{
    partial class CustomerVirman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerVirman));
            this.metroKaynakCariKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroHedefCariKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroTutar = new MetroFramework.Controls.MetroTextBox();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroCari1 = new MetroFramework.Controls.MetroLabel();
            this.metroCari2 = new MetroFramework.Controls.MetroLabel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroKaynakCariKod
            // 
            this.metroKaynakCariKod.CustomButton.Image = null;
            this.metroKaynakCariKod.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroKaynakCariKod.CustomButton.Name = "";
            this.metroKaynakCariKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKaynakCariKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKaynakCariKod.CustomButton.TabIndex = 1;
            this.metroKaynakCariKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKaynakCariKod.CustomButton.UseSelectable = true;
            this.metroKaynakCariKod.CustomButton.Visible = false;
            this.metroKaynakCariKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKaynakCariKod.Lines = new string[0];
            this.metroKaynakCariKod.Location = new System.Drawing.Point(154, 60);
            this.metroKaynakCariKod.MaxLength = 32767;
            this.metroKaynakCariKod.Name = "metroKaynakCariKod";
            this.metroKaynakCariKod.PasswordChar = '\0';
            this.metroKaynakCariKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKaynakCariKod.SelectedText = "";
            this.metroKaynakCariKod.SelectionLength = 0;
            this.metroKaynakCariKod.SelectionStart = 0;
            this.metroKaynakCariKod.ShortcutsEnabled = true;
            this.metroKaynakCariKod.Size = new System.Drawing.Size(231, 30);
            this.metroKaynakCariKod.TabIndex = 0;
            this.metroKaynakCariKod.UseSelectable = true;
            this.metroKaynakCariKod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKaynakCariKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKaynakCariKod.DoubleClick += new System.EventHandler(this.metroKaynakCariKod_DoubleClick);
            this.metroKaynakCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTutar_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleName = "";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(7, 60);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(141, 25);
            this.metroLabel1.TabIndex = 10;
            this.metroLabel1.Text = "Kaynak Cari : ";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleName = "";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(7, 96);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(141, 25);
            this.metroLabel2.TabIndex = 10;
            this.metroLabel2.Text = "Hedef Cari : ";
            // 
            // metroHedefCariKod
            // 
            this.metroHedefCariKod.CustomButton.Image = null;
            this.metroHedefCariKod.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroHedefCariKod.CustomButton.Name = "";
            this.metroHedefCariKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHedefCariKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroHedefCariKod.CustomButton.TabIndex = 1;
            this.metroHedefCariKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHedefCariKod.CustomButton.UseSelectable = true;
            this.metroHedefCariKod.CustomButton.Visible = false;
            this.metroHedefCariKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroHedefCariKod.Lines = new string[0];
            this.metroHedefCariKod.Location = new System.Drawing.Point(154, 96);
            this.metroHedefCariKod.MaxLength = 32767;
            this.metroHedefCariKod.Name = "metroHedefCariKod";
            this.metroHedefCariKod.PasswordChar = '\0';
            this.metroHedefCariKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHedefCariKod.SelectedText = "";
            this.metroHedefCariKod.SelectionLength = 0;
            this.metroHedefCariKod.SelectionStart = 0;
            this.metroHedefCariKod.ShortcutsEnabled = true;
            this.metroHedefCariKod.Size = new System.Drawing.Size(231, 30);
            this.metroHedefCariKod.TabIndex = 1;
            this.metroHedefCariKod.UseSelectable = true;
            this.metroHedefCariKod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroHedefCariKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroHedefCariKod.DoubleClick += new System.EventHandler(this.metroKaynakCariKod_DoubleClick);
            this.metroHedefCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTutar_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleName = "";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.Location = new System.Drawing.Point(7, 132);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(141, 25);
            this.metroLabel3.TabIndex = 10;
            this.metroLabel3.Text = "Tutar : ";
            // 
            // metroTutar
            // 
            this.metroTutar.CustomButton.Image = null;
            this.metroTutar.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroTutar.CustomButton.Name = "";
            this.metroTutar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTutar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTutar.CustomButton.TabIndex = 1;
            this.metroTutar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTutar.CustomButton.UseSelectable = true;
            this.metroTutar.CustomButton.Visible = false;
            this.metroTutar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTutar.Lines = new string[0];
            this.metroTutar.Location = new System.Drawing.Point(154, 132);
            this.metroTutar.MaxLength = 32767;
            this.metroTutar.Name = "metroTutar";
            this.metroTutar.PasswordChar = '\0';
            this.metroTutar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTutar.SelectedText = "";
            this.metroTutar.SelectionLength = 0;
            this.metroTutar.SelectionStart = 0;
            this.metroTutar.ShortcutsEnabled = true;
            this.metroTutar.Size = new System.Drawing.Size(231, 30);
            this.metroTutar.TabIndex = 2;
            this.metroTutar.UseSelectable = true;
            this.metroTutar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTutar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTutar_KeyDown);
            // 
            // metroButton10
            // 
            this.metroButton10.AccessibleName = "Ekran_SafeTransfer_Tamam";
            this.metroButton10.BackColor = System.Drawing.Color.White;
            this.metroButton10.FontSizeW = 0F;
            this.metroButton10.Location = new System.Drawing.Point(7, 168);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(763, 46);
            this.metroButton10.TabIndex = 5;
            this.metroButton10.TabStop = false;
            this.metroButton10.Tag = "";
            this.metroButton10.Text = "TAMAM";
            this.metroButton10.UseCustomBackColor = true;
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(this.metroButton10_Click);
            // 
            // metroCari1
            // 
            this.metroCari1.AccessibleName = "";
            this.metroCari1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroCari1.FontSizeW = 8F;
            this.metroCari1.Location = new System.Drawing.Point(428, 65);
            this.metroCari1.Name = "metroCari1";
            this.metroCari1.Size = new System.Drawing.Size(342, 25);
            this.metroCari1.TabIndex = 10;
            // 
            // metroCari2
            // 
            this.metroCari2.AccessibleName = "";
            this.metroCari2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroCari2.FontSizeW = 8F;
            this.metroCari2.Location = new System.Drawing.Point(428, 101);
            this.metroCari2.Name = "metroCari2";
            this.metroCari2.Size = new System.Drawing.Size(342, 25);
            this.metroCari2.TabIndex = 10;
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "Ekran_SafeTransfer_Tamam";
            this.metroButton1.BackColor = System.Drawing.Color.White;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.Location = new System.Drawing.Point(391, 60);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(31, 30);
            this.metroButton1.TabIndex = 5;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "";
            this.metroButton1.Text = "....";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleName = "Ekran_SafeTransfer_Tamam";
            this.metroButton2.BackColor = System.Drawing.Color.White;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.Location = new System.Drawing.Point(391, 96);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(31, 30);
            this.metroButton2.TabIndex = 5;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "";
            this.metroButton2.Text = "....";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // CustomerVirman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 228);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroButton10);
            this.Controls.Add(this.metroTutar);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroHedefCariKod);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroKaynakCariKod);
            this.Controls.Add(this.metroCari2);
            this.Controls.Add(this.metroCari1);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerVirman";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Cari virman";
            this.Load += new System.EventHandler(this.CustomerVirman_Load);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroTextBox metroKaynakCariKod;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroHedefCariKod;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroTutar;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroLabel metroCari1;
        private MetroFramework.Controls.MetroLabel metroCari2;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
    }
}
