namespace Welroria.Controls.TotalScreenControl
{
    partial class TotalScreen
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblToplamTutar = new System.Windows.Forms.Label();
            this.lblCesitSayisi = new System.Windows.Forms.Label();
            this.F1 = new System.Windows.Forms.Button();
            this.lblIndirim = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblToplamTutar
            // 
            this.lblToplamTutar.AccessibleName = "Ekran_AnaEkran_DefaultTotal";
            this.lblToplamTutar.BackColor = System.Drawing.Color.LimeGreen;
            this.lblToplamTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToplamTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F);
            this.lblToplamTutar.ForeColor = System.Drawing.Color.White;
            this.lblToplamTutar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplamTutar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblToplamTutar.Location = new System.Drawing.Point(0, 31);
            this.lblToplamTutar.Name = "lblToplamTutar";
            this.lblToplamTutar.Size = new System.Drawing.Size(283, 64);
            this.lblToplamTutar.TabIndex = 11;
            this.lblToplamTutar.Text = "150,000";
            this.lblToplamTutar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblToplamTutar.TextChanged += new System.EventHandler(this.lblToplamTutar_TextChanged);
            // 
            // lblCesitSayisi
            // 
            this.lblCesitSayisi.AccessibleDescription = "0";
            this.lblCesitSayisi.AccessibleName = "CesitSayisi";
            this.lblCesitSayisi.BackColor = System.Drawing.Color.LimeGreen;
            this.lblCesitSayisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCesitSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblCesitSayisi.ForeColor = System.Drawing.Color.White;
            this.lblCesitSayisi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCesitSayisi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCesitSayisi.Location = new System.Drawing.Point(0, 0);
            this.lblCesitSayisi.Name = "lblCesitSayisi";
            this.lblCesitSayisi.Size = new System.Drawing.Size(283, 31);
            this.lblCesitSayisi.TabIndex = 10;
            this.lblCesitSayisi.Text = "Çeşit Sayısı : 0";
            this.lblCesitSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F1
            // 
            this.F1.AccessibleName = "Ekran_AnaEkran_Bitir";
            this.F1.BackColor = System.Drawing.Color.DarkBlue;
            this.F1.BackgroundImage = global::Welroria.Presentation.TotalScreen.Properties.Resources.ok;
            this.F1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.F1.Dock = System.Windows.Forms.DockStyle.Right;
            this.F1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.F1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.F1.ForeColor = System.Drawing.Color.White;
            this.F1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.F1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.F1.Location = new System.Drawing.Point(283, 0);
            this.F1.Name = "F1";
            this.F1.Size = new System.Drawing.Size(74, 126);
            this.F1.TabIndex = 9;
            this.F1.TabStop = false;
            this.F1.Text = "F1:Bitir";
            this.F1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.F1.UseVisualStyleBackColor = false;
            // 
            // lblIndirim
            // 
            this.lblIndirim.AccessibleDescription = "0,00";
            this.lblIndirim.AccessibleName = "Ekran_ToplamEkran_IndirimTutari";
            this.lblIndirim.BackColor = System.Drawing.Color.LimeGreen;
            this.lblIndirim.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIndirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblIndirim.ForeColor = System.Drawing.Color.White;
            this.lblIndirim.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIndirim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIndirim.Location = new System.Drawing.Point(0, 95);
            this.lblIndirim.Name = "lblIndirim";
            this.lblIndirim.Size = new System.Drawing.Size(283, 31);
            this.lblIndirim.TabIndex = 12;
            this.lblIndirim.Text = "İndirim Tutarı : 150,00";
            this.lblIndirim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TotalScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblToplamTutar);
            this.Controls.Add(this.lblIndirim);
            this.Controls.Add(this.lblCesitSayisi);
            this.Controls.Add(this.F1);
            this.Name = "TotalScreen";
            this.Size = new System.Drawing.Size(357, 126);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblToplamTutar;
        private System.Windows.Forms.Label lblCesitSayisi;
        public System.Windows.Forms.Button F1;
        private System.Windows.Forms.Label lblIndirim;
    }
}
