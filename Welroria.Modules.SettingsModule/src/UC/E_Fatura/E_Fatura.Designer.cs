namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    partial class E_Fatura
    {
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
            this.lstIslemler = new System.Windows.Forms.ListBox();
            this.panelFill = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lstIslemler
            // 
            this.lstIslemler.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstIslemler.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            this.lstIslemler.FormattingEnabled = true;
            this.lstIslemler.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lstIslemler.ItemHeight = 17;
            this.lstIslemler.Items.AddRange(new object[] {
            "IBM AYARLARI",
            "GALRORIX AYARLARI",
            "FORİBA AYARLARI",
            "HIZLI TEKNOLOJİ AYARLARI"});
            this.lstIslemler.Location = new System.Drawing.Point(0, 0);
            this.lstIslemler.Name = "lstIslemler";
            this.lstIslemler.Size = new System.Drawing.Size(179, 351);
            this.lstIslemler.TabIndex = 3;
            // 
            // panelFill
            // 
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(179, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(430, 351);
            this.panelFill.TabIndex = 4;
            // 
            // E_Fatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.lstIslemler);
            this.Name = "E_Fatura";
            this.Size = new System.Drawing.Size(609, 351);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lstIslemler;
        private System.Windows.Forms.Panel panelFill;
    }
}
