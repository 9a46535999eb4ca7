namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class TextParameters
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
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroToggle7 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblSubeParametresi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(0, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(541, 54);
            this.metroLabel8.TabIndex = 29;
            this.metroLabel8.Text = "Çıkış işleminde stok kontrolü : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToggle7
            // 
            this.metroToggle7.AccessibleDescription = "";
            this.metroToggle7.AccessibleName = "CurrentTotalDigits";
            // 
            // 
            // 
            this.metroToggle7.CustomButton.Image = null;
            this.metroToggle7.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.metroToggle7.CustomButton.Name = "";
            this.metroToggle7.CustomButton.Size = new System.Drawing.Size(49, 49);
            this.metroToggle7.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToggle7.CustomButton.TabIndex = 1;
            this.metroToggle7.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroToggle7.CustomButton.UseSelectable = true;
            this.metroToggle7.CustomButton.Visible = false;
            this.metroToggle7.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroToggle7.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroToggle7.Lines = new string[] {
        "0"};
            this.metroToggle7.Location = new System.Drawing.Point(314, 0);
            this.metroToggle7.MaxLength = 32767;
            this.metroToggle7.Name = "metroToggle7";
            this.metroToggle7.PasswordChar = '\0';
            this.metroToggle7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroToggle7.SelectedText = "";
            this.metroToggle7.SelectionLength = 0;
            this.metroToggle7.SelectionStart = 0;
            this.metroToggle7.ShortcutsEnabled = true;
            this.metroToggle7.ShowClearButton = true;
            this.metroToggle7.Size = new System.Drawing.Size(227, 54);
            this.metroToggle7.TabIndex = 32;
            this.metroToggle7.Text = "0";
            this.metroToggle7.UseSelectable = true;
            this.metroToggle7.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroToggle7.WaterMarkFont = null;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "";
            this.metroLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroLabel1.FontSizeW = 9F;
            this.metroLabel1.Location = new System.Drawing.Point(0, 37);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(314, 17);
            this.metroLabel1.TabIndex = 33;
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel1.Click += new System.EventHandler(this.metroLabel1_Click);
            // 
            // lblSubeParametresi
            // 
            this.lblSubeParametresi.AutoSize = true;
            this.lblSubeParametresi.ForeColor = System.Drawing.Color.Red;
            this.lblSubeParametresi.Location = new System.Drawing.Point(1, 1);
            this.lblSubeParametresi.Name = "lblSubeParametresi";
            this.lblSubeParametresi.Size = new System.Drawing.Size(116, 13);
            this.lblSubeParametresi.TabIndex = 34;
            this.lblSubeParametresi.Text = "ŞUBE PARAMETRESİ";
            this.lblSubeParametresi.Visible = false;
            // 
            // TextParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSubeParametresi);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroToggle7);
            this.Controls.Add(this.metroLabel8);
            this.Name = "TextParameters";
            this.Size = new System.Drawing.Size(541, 54);
            this.SizeChanged += new System.EventHandler(this.TextParameters_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroToggle7;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Label lblSubeParametresi;
    }
}
