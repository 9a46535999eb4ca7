namespace Welroria.Modules.TSoftModule
{
    partial class TSoftAktarimForm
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
            this.metroSiparisleriAl = new MetroFramework.Controls.MetroTile();
            this.metroStokMiktariGuncelle = new MetroFramework.Controls.MetroTile();
            this.metroAlisFiyatGuncelle = new MetroFramework.Controls.MetroTile();
            this.metroUrunler = new MetroFramework.Controls.MetroTile();
            this.metroAyarlar = new MetroFramework.Controls.MetroTile();
            this.metroCikis = new MetroFramework.Controls.MetroTile();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.metroSayi = new MetroFramework.Controls.MetroLabel();
            this.metroGrid = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // metroSiparisleriAl
            // 
            this.metroSiparisleriAl.Location = new System.Drawing.Point(23, 63);
            this.metroSiparisleriAl.Name = "metroSiparisleriAl";
            this.metroSiparisleriAl.Size = new System.Drawing.Size(150, 50);
            this.metroSiparisleriAl.TabIndex = 0;
            this.metroSiparisleriAl.Text = "SİPARİŞLERİ AL";
            this.metroSiparisleriAl.Click += new System.EventHandler(this.metroSiparisleriAl_Click);
            // 
            // metroStokMiktariGuncelle
            // 
            this.metroStokMiktariGuncelle.Location = new System.Drawing.Point(179, 63);
            this.metroStokMiktariGuncelle.Name = "metroStokMiktariGuncelle";
            this.metroStokMiktariGuncelle.Size = new System.Drawing.Size(150, 50);
            this.metroStokMiktariGuncelle.TabIndex = 1;
            this.metroStokMiktariGuncelle.Text = "STOK MİKTARI GÜNCELLE";
            this.metroStokMiktariGuncelle.Click += new System.EventHandler(this.metroStokMiktariGuncelle_Click);
            // 
            // metroAlisFiyatGuncelle
            // 
            this.metroAlisFiyatGuncelle.Location = new System.Drawing.Point(335, 63);
            this.metroAlisFiyatGuncelle.Name = "metroAlisFiyatGuncelle";
            this.metroAlisFiyatGuncelle.Size = new System.Drawing.Size(150, 50);
            this.metroAlisFiyatGuncelle.TabIndex = 2;
            this.metroAlisFiyatGuncelle.Text = "ALIŞ FİYATI GÜNCELLE";
            this.metroAlisFiyatGuncelle.Click += new System.EventHandler(this.metroAlisFiyatGuncelle_Click);
            // 
            // metroUrunler
            // 
            this.metroUrunler.Location = new System.Drawing.Point(491, 63);
            this.metroUrunler.Name = "metroUrunler";
            this.metroUrunler.Size = new System.Drawing.Size(150, 50);
            this.metroUrunler.TabIndex = 3;
            this.metroUrunler.Text = "ÜRÜNLERİ GETİR";
            this.metroUrunler.Click += new System.EventHandler(this.metroUrunler_Click);
            // 
            // metroAyarlar
            // 
            this.metroAyarlar.Location = new System.Drawing.Point(647, 63);
            this.metroAyarlar.Name = "metroAyarlar";
            this.metroAyarlar.Size = new System.Drawing.Size(75, 50);
            this.metroAyarlar.TabIndex = 4;
            this.metroAyarlar.Text = "AYARLAR";
            this.metroAyarlar.Click += new System.EventHandler(this.metroAyarlar_Click);
            // 
            // metroCikis
            // 
            this.metroCikis.Location = new System.Drawing.Point(728, 63);
            this.metroCikis.Name = "metroCikis";
            this.metroCikis.Size = new System.Drawing.Size(70, 50);
            this.metroCikis.TabIndex = 5;
            this.metroCikis.Text = "ÇIKIŞ";
            this.metroCikis.Click += new System.EventHandler(this.metroCikis_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(23, 119);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(775, 20);
            this.progressBar1.TabIndex = 6;
            // 
            // metroSayi
            // 
            this.metroSayi.Location = new System.Drawing.Point(23, 142);
            this.metroSayi.Name = "metroSayi";
            this.metroSayi.Size = new System.Drawing.Size(775, 20);
            this.metroSayi.TabIndex = 7;
            // 
            // metroGrid
            // 
            this.metroGrid.AllowUserToAddRows = false;
            this.metroGrid.AllowUserToDeleteRows = false;
            this.metroGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGrid.Location = new System.Drawing.Point(23, 165);
            this.metroGrid.Name = "metroGrid";
            this.metroGrid.ReadOnly = true;
            this.metroGrid.Size = new System.Drawing.Size(775, 380);
            this.metroGrid.TabIndex = 8;
            // 
            // TSoftAktarimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 568);
            this.Controls.Add(this.metroGrid);
            this.Controls.Add(this.metroSayi);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.metroCikis);
            this.Controls.Add(this.metroAyarlar);
            this.Controls.Add(this.metroUrunler);
            this.Controls.Add(this.metroAlisFiyatGuncelle);
            this.Controls.Add(this.metroStokMiktariGuncelle);
            this.Controls.Add(this.metroSiparisleriAl);
            this.Name = "TSoftAktarimForm";
            this.Text = "T-SOFT ENTEGRASYON";
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroTile metroSiparisleriAl;
        private MetroFramework.Controls.MetroTile metroStokMiktariGuncelle;
        private MetroFramework.Controls.MetroTile metroAlisFiyatGuncelle;
        private MetroFramework.Controls.MetroTile metroUrunler;
        private MetroFramework.Controls.MetroTile metroAyarlar;
        private MetroFramework.Controls.MetroTile metroCikis;
        private System.Windows.Forms.ProgressBar progressBar1;
        private MetroFramework.Controls.MetroLabel metroSayi;
        private MetroFramework.Controls.MetroGrid metroGrid;
    }
}
