namespace Welroria.Modules.ToplamDegerlerModule {
    partial class Total {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamSatirSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamStok = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamAlisDegeri = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamSatisDegeri = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroKarYuzdesi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroSatisKarYuzde = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroAlisKDV = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroSatisKDV = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroNetKar = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroBrutKar = new MetroFramework.Controls.MetroLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamNetAlisDegeri = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroNetSatisDegeri = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamSatirSayisi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamStok);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamAlisDegeri);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel4);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamSatisDegeri);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel5);
            this.flowLayoutPanel1.Controls.Add(this.metroKarYuzdesi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel8);
            this.flowLayoutPanel1.Controls.Add(this.metroSatisKarYuzde);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel7);
            this.flowLayoutPanel1.Controls.Add(this.metroAlisKDV);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel6);
            this.flowLayoutPanel1.Controls.Add(this.metroSatisKDV);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel9);
            this.flowLayoutPanel1.Controls.Add(this.metroNetKar);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel10);
            this.flowLayoutPanel1.Controls.Add(this.metroBrutKar);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel11);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamNetAlisDegeri);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroNetSatisDegeri);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(2287, 84);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(124, 32);
            this.metroLabel1.TabIndex = 24;
            this.metroLabel1.Text = "Çeşit Sayısı";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel1, "Sisteminizde kayıtlı olan toplam kalem sayısı(çeşit sayısı)");
            // 
            // metroToplamSatirSayisi
            // 
            this.metroToplamSatirSayisi.AccessibleDescription = "NULL";
            this.metroToplamSatirSayisi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamSatirSayisi.FontSizeW = 30F;
            this.metroToplamSatirSayisi.Location = new System.Drawing.Point(3, 32);
            this.metroToplamSatirSayisi.Name = "metroToplamSatirSayisi";
            this.metroToplamSatirSayisi.Size = new System.Drawing.Size(124, 40);
            this.metroToplamSatirSayisi.TabIndex = 28;
            this.metroToplamSatirSayisi.Text = "0";
            this.metroToplamSatirSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(133, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(210, 32);
            this.metroLabel3.TabIndex = 25;
            this.metroLabel3.Text = "Toplam stok";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel3, "Tüm ürünlerinizin stok miktarlarının toplamı");
            // 
            // metroToplamStok
            // 
            this.metroToplamStok.AccessibleDescription = "NULL";
            this.metroToplamStok.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamStok.FontSizeW = 30F;
            this.metroToplamStok.Location = new System.Drawing.Point(133, 32);
            this.metroToplamStok.Name = "metroToplamStok";
            this.metroToplamStok.Size = new System.Drawing.Size(225, 40);
            this.metroToplamStok.TabIndex = 29;
            this.metroToplamStok.Text = "0";
            this.metroToplamStok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(364, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(212, 32);
            this.metroLabel2.TabIndex = 26;
            this.metroLabel2.Text = "Toplam Alış Değeri";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel2, "Tüm ürünlerinizin KDV dahil alış fiyatlarının stok miktarları ile çarpılmasının " +
        "sonucudur.([ALIŞ FİYATI KDV DAHİL] * [STOK MİKTAR])");
            // 
            // metroToplamAlisDegeri
            // 
            this.metroToplamAlisDegeri.AccessibleDescription = "NULL";
            this.metroToplamAlisDegeri.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamAlisDegeri.FontSizeW = 30F;
            this.metroToplamAlisDegeri.Location = new System.Drawing.Point(364, 32);
            this.metroToplamAlisDegeri.Name = "metroToplamAlisDegeri";
            this.metroToplamAlisDegeri.Size = new System.Drawing.Size(225, 40);
            this.metroToplamAlisDegeri.TabIndex = 30;
            this.metroToplamAlisDegeri.Text = "0";
            this.metroToplamAlisDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(595, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(215, 32);
            this.metroLabel4.TabIndex = 27;
            this.metroLabel4.Text = "Toplam Satış Değeri";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel4, "Tüm ürünlerinizin KDV dahil satış fiyatlarının stok miktarları ile çarpılmasının" +
        " sonucudur.([SATIŞ FİYATI KDV DAHİL] * [STOK MİKTAR])");
            // 
            // metroToplamSatisDegeri
            // 
            this.metroToplamSatisDegeri.AccessibleDescription = "NULL";
            this.metroToplamSatisDegeri.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamSatisDegeri.FontSizeW = 30F;
            this.metroToplamSatisDegeri.Location = new System.Drawing.Point(595, 32);
            this.metroToplamSatisDegeri.Name = "metroToplamSatisDegeri";
            this.metroToplamSatisDegeri.Size = new System.Drawing.Size(215, 40);
            this.metroToplamSatisDegeri.TabIndex = 31;
            this.metroToplamSatisDegeri.Text = "0";
            this.metroToplamSatisDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(816, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(138, 32);
            this.metroLabel5.TabIndex = 32;
            this.metroLabel5.Text = "Alış kar (%)";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel5, "([Net kar] / [Toplam Alış Değeri]) * 100");
            // 
            // metroKarYuzdesi
            // 
            this.metroKarYuzdesi.AccessibleDescription = "NULL";
            this.metroKarYuzdesi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroKarYuzdesi.FontSizeW = 30F;
            this.metroKarYuzdesi.Location = new System.Drawing.Point(816, 32);
            this.metroKarYuzdesi.Name = "metroKarYuzdesi";
            this.metroKarYuzdesi.Size = new System.Drawing.Size(138, 40);
            this.metroKarYuzdesi.TabIndex = 33;
            this.metroKarYuzdesi.Text = "0";
            this.metroKarYuzdesi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(960, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(138, 32);
            this.metroLabel8.TabIndex = 38;
            this.metroLabel8.Text = "Satış kar (%)";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel8, "([Net kar] / [Toplam Satış Değeri]) * 100");
            // 
            // metroSatisKarYuzde
            // 
            this.metroSatisKarYuzde.AccessibleDescription = "NULL";
            this.metroSatisKarYuzde.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSatisKarYuzde.FontSizeW = 30F;
            this.metroSatisKarYuzde.Location = new System.Drawing.Point(960, 32);
            this.metroSatisKarYuzde.Name = "metroSatisKarYuzde";
            this.metroSatisKarYuzde.Size = new System.Drawing.Size(138, 40);
            this.metroSatisKarYuzde.TabIndex = 39;
            this.metroSatisKarYuzde.Text = "0";
            this.metroSatisKarYuzde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(1104, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(174, 32);
            this.metroLabel7.TabIndex = 36;
            this.metroLabel7.Text = "Toplam alış kdv";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel7, "Tüm ürünlerinizin alış değerlerinin kdv\'sidir. ([ÜRÜN ALIŞ FİYATI KDV DAHİL] - ([Ü" +
        "RÜN ALIŞ FİYATI KDV DAHİL] / (1 + ([ÜRÜN KDV]/100.00))) * [ÜRÜN STOK MİKTARI])\r\n");
            // 
            // metroAlisKDV
            // 
            this.metroAlisKDV.AccessibleDescription = "NULL";
            this.metroAlisKDV.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroAlisKDV.FontSizeW = 30F;
            this.metroAlisKDV.Location = new System.Drawing.Point(1104, 32);
            this.metroAlisKDV.Name = "metroAlisKDV";
            this.metroAlisKDV.Size = new System.Drawing.Size(174, 40);
            this.metroAlisKDV.TabIndex = 37;
            this.metroAlisKDV.Text = "0";
            this.metroAlisKDV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(1284, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(174, 32);
            this.metroLabel6.TabIndex = 34;
            this.metroLabel6.Text = "Toplam satış kdv";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel6, "Tüm ürünlerinizin satış değerlerinin kdv toplamıdır. ([ÜRÜN SATIŞ FİYATI KDV DAH" +
        "İL] - ([ÜRÜN SATIŞ FİYATI KDV DAHİL] / (1 + ([ÜRÜN KDV]/100.00))) * [ÜRÜN STOK MİKTARI])");
            // 
            // metroSatisKDV
            // 
            this.metroSatisKDV.AccessibleDescription = "NULL";
            this.metroSatisKDV.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSatisKDV.FontSizeW = 30F;
            this.metroSatisKDV.Location = new System.Drawing.Point(1284, 32);
            this.metroSatisKDV.Name = "metroSatisKDV";
            this.metroSatisKDV.Size = new System.Drawing.Size(174, 40);
            this.metroSatisKDV.TabIndex = 35;
            this.metroSatisKDV.Text = "0";
            this.metroSatisKDV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel9.FontSizeW = 18F;
            this.metroLabel9.Location = new System.Drawing.Point(1464, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(174, 32);
            this.metroLabel9.TabIndex = 40;
            this.metroLabel9.Text = "Net kar";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel9, "([Toplam Satış Değeri] - [Toplam satış kdv]) - ([Toplam Alış Değeri] - [Toplam al" +
        "ış kdv])");
            // 
            // metroNetKar
            // 
            this.metroNetKar.AccessibleDescription = "NULL";
            this.metroNetKar.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroNetKar.FontSizeW = 30F;
            this.metroNetKar.Location = new System.Drawing.Point(1464, 32);
            this.metroNetKar.Name = "metroNetKar";
            this.metroNetKar.Size = new System.Drawing.Size(174, 40);
            this.metroNetKar.TabIndex = 41;
            this.metroNetKar.Text = "0";
            this.metroNetKar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel10.FontSizeW = 18F;
            this.metroLabel10.Location = new System.Drawing.Point(1644, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(174, 32);
            this.metroLabel10.TabIndex = 42;
            this.metroLabel10.Text = "Brüt kar";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel10, "[Toplam Satış Değeri] - [Toplam Alış Değeri]");
            // 
            // metroBrutKar
            // 
            this.metroBrutKar.AccessibleDescription = "NULL";
            this.metroBrutKar.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroBrutKar.FontSizeW = 30F;
            this.metroBrutKar.Location = new System.Drawing.Point(1644, 32);
            this.metroBrutKar.Name = "metroBrutKar";
            this.metroBrutKar.Size = new System.Drawing.Size(174, 40);
            this.metroBrutKar.TabIndex = 43;
            this.metroBrutKar.Text = "0";
            this.metroBrutKar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "NULL";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel11.FontSizeW = 18F;
            this.metroLabel11.Location = new System.Drawing.Point(1824, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(206, 32);
            this.metroLabel11.TabIndex = 44;
            this.metroLabel11.Text = "Toplam net alış değeri ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel11, "[Toplam Satış Değeri] - [Toplam Alış Değeri]");
            // 
            // metroToplamNetAlisDegeri
            // 
            this.metroToplamNetAlisDegeri.AccessibleDescription = "NULL";
            this.metroToplamNetAlisDegeri.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplamNetAlisDegeri.FontSizeW = 30F;
            this.metroToplamNetAlisDegeri.Location = new System.Drawing.Point(1824, 32);
            this.metroToplamNetAlisDegeri.Name = "metroToplamNetAlisDegeri";
            this.metroToplamNetAlisDegeri.Size = new System.Drawing.Size(206, 40);
            this.metroToplamNetAlisDegeri.TabIndex = 45;
            this.metroToplamNetAlisDegeri.Text = "0";
            this.metroToplamNetAlisDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(2036, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(218, 32);
            this.metroLabel12.TabIndex = 46;
            this.metroLabel12.Text = "Toplam net satış değeri ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.metroLabel12, "[Toplam Satış Değeri] - [Toplam Alış Değeri]");
            // 
            // metroNetSatisDegeri
            // 
            this.metroNetSatisDegeri.AccessibleDescription = "NULL";
            this.metroNetSatisDegeri.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroNetSatisDegeri.FontSizeW = 30F;
            this.metroNetSatisDegeri.Location = new System.Drawing.Point(2036, 32);
            this.metroNetSatisDegeri.Name = "metroNetSatisDegeri";
            this.metroNetSatisDegeri.Size = new System.Drawing.Size(218, 40);
            this.metroNetSatisDegeri.TabIndex = 47;
            this.metroNetSatisDegeri.Text = "0";
            this.metroNetSatisDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Total
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Total";
            this.Size = new System.Drawing.Size(2287, 84);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        public MetroFramework.Controls.MetroLabel metroAlisKDV;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        public MetroFramework.Controls.MetroLabel metroSatisKDV;
        public MetroFramework.Controls.MetroLabel metroKarYuzdesi;
        public MetroFramework.Controls.MetroLabel metroToplamSatirSayisi;
        public MetroFramework.Controls.MetroLabel metroToplamStok;
        public MetroFramework.Controls.MetroLabel metroToplamAlisDegeri;
        public MetroFramework.Controls.MetroLabel metroToplamSatisDegeri;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        public MetroFramework.Controls.MetroLabel metroSatisKarYuzde;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        public MetroFramework.Controls.MetroLabel metroNetKar;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        public MetroFramework.Controls.MetroLabel metroBrutKar;
        private System.Windows.Forms.ToolTip toolTip1;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        public MetroFramework.Controls.MetroLabel metroToplamNetAlisDegeri;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        public MetroFramework.Controls.MetroLabel metroNetSatisDegeri;
    }
}
