namespace Welroria.Controls.ShortcutsControl
{
    partial class frmTabEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabEkle));
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroSekmeAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel18
            // 
            this.metroLabel18.AccessibleDescription = "NULL";
            this.metroLabel18.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel18.FontSizeW = 18F;
            this.metroLabel18.Location = new System.Drawing.Point(2, 0);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(115, 34);
            this.metroLabel18.TabIndex = 28;
            this.metroLabel18.Text = "Sekme Adı";
            this.metroLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSekmeAdi
            // 
            this.metroSekmeAdi.CustomButton.Image = null;
            this.metroSekmeAdi.CustomButton.Location = new System.Drawing.Point(204, 2);
            this.metroSekmeAdi.CustomButton.Name = "";
            this.metroSekmeAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSekmeAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSekmeAdi.CustomButton.TabIndex = 1;
            this.metroSekmeAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSekmeAdi.CustomButton.UseSelectable = true;
            this.metroSekmeAdi.CustomButton.Visible = false;
            this.metroSekmeAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSekmeAdi.Lines = new string[0];
            this.metroSekmeAdi.Location = new System.Drawing.Point(2, 37);
            this.metroSekmeAdi.MaxLength = 32767;
            this.metroSekmeAdi.Name = "metroSekmeAdi";
            this.metroSekmeAdi.PasswordChar = '\0';
            this.metroSekmeAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSekmeAdi.SelectedText = "";
            this.metroSekmeAdi.SelectionLength = 0;
            this.metroSekmeAdi.SelectionStart = 0;
            this.metroSekmeAdi.ShortcutsEnabled = true;
            this.metroSekmeAdi.Size = new System.Drawing.Size(232, 30);
            this.metroSekmeAdi.TabIndex = 27;
            this.metroSekmeAdi.UseSelectable = true;
            this.metroSekmeAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSekmeAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton3.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton3.Location = new System.Drawing.Point(2, 73);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(232, 55);
            this.metroButton3.TabIndex = 47;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "F10";
            this.metroButton3.Text = "KAYDET";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.sekmeKaydet_Click);
            // 
            // frmTabEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 137);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroLabel18);
            this.Controls.Add(this.metroSekmeAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTabEkle";
            this.Text = "frmTabEkle";
            this.Load += new System.EventHandler(this.frmTabEkle_Load);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroTextBox metroSekmeAdi;
        private MetroFramework.Controls.MetroButton metroButton3;
    }
}
