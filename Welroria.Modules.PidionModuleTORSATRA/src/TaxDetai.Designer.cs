namespace Welroria.Modules.PidionModuleTORSATRA
{
    partial class TaxDetai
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButtonStok = new MetroFramework.Controls.MetroButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroButtonStok);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(595, 305);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // metroButtonStok
            // 
            this.metroButtonStok.AccessibleName = "Ekran_AnaEkran_Stok";
            this.metroButtonStok.BackColor = System.Drawing.Color.White;
            this.metroButtonStok.FontSizeW = 0F;
            this.metroButtonStok.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButtonStok.Location = new System.Drawing.Point(3, 3);
            this.metroButtonStok.Name = "metroButtonStok";
            this.metroButtonStok.Size = new System.Drawing.Size(224, 74);
            this.metroButtonStok.TabIndex = 13;
            this.metroButtonStok.TabStop = false;
            this.metroButtonStok.Tag = "F1";
            this.metroButtonStok.Text = "F1 : BANKACILIK MENÜSÜ";
            this.metroButtonStok.UseCustomBackColor = true;
            this.metroButtonStok.UseSelectable = true;
            this.metroButtonStok.UseVisualStyleBackColor = false;
            this.metroButtonStok.Click += new System.EventHandler(this.metroButtonStok_Click);
            this.metroButtonStok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroButtonStok_KeyDown);
            // 
            // TaxDetai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 385);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TaxDetai";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Detay";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButtonStok;
    }
}
