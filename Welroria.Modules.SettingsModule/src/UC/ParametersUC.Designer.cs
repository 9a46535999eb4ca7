namespace Welroria.Modules.SettingsModule.UC
{
    partial class ParametersUC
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
            "GENEL PARAMETRELERİ",
            "EKRAN PARAMETRELERİ",
            "SYNC PARAMETRELERİ",
            "VERİTABANI AYARLARI",
            "AKIŞ PARAMETRELER",
            "CARİ PARAMETRELER",
            "ISKONTO PARAMETRELER",
            "ONDALIK PARAMETRELER",
            "TERAZİ PARAMETRELER",
            "YAZARKASA PARAMETRELER",
            "YAZDIRMA PARAMETRELER",
            "RAPOR PARAMETRELER",
            "TAKSİT PARAMETRELER",
            "STOK PARAMETRELER",
            "REÇETE PARAMETRELER",
            "EMAİL PARAMETRELERİ",
            "SMS PARAMETRELERİ",
            "RESTORAN PARAMETRELERİ",
            "HIZLI TUŞ PARAMETLERİ",
            "SAYIM PARAMETRELERİ",
            "ÜRETİM PARAMETRELERİ",
            "TURPAK PARAMETRELERİ",
            "YUVARLAMA PARAMETRELERİ"});
            this.lstIslemler.Location = new System.Drawing.Point(0, 0);
            this.lstIslemler.Name = "lstIslemler";
            this.lstIslemler.Size = new System.Drawing.Size(211, 402);
            this.lstIslemler.TabIndex = 2;
            this.lstIslemler.SelectedIndexChanged += new System.EventHandler(this.lstIslemler_SelectedIndexChanged);
            // 
            // panelFill
            // 
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(211, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(583, 402);
            this.panelFill.TabIndex = 3;
            this.panelFill.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFill_Paint);
            // 
            // ParametersUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.lstIslemler);
            this.Name = "ParametersUC";
            this.Size = new System.Drawing.Size(794, 402);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstIslemler;
        private System.Windows.Forms.Panel panelFill;
    }
}
