namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class DatabaseTool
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
            this.metroYedekAl = new MetroFramework.Controls.MetroButton();
            this.metroRestore = new MetroFramework.Controls.MetroButton();
            this.metroTransferCreate = new MetroFramework.Controls.MetroButton();
            this.metroDeleteDocumentAll = new MetroFramework.Controls.MetroButton();
            this.metroStokSifirYap = new MetroFramework.Controls.MetroButton();
            this.metroEksiStoklariSifirla = new MetroFramework.Controls.MetroButton();
            this.metroTumStoklariSifirla = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroGelenEFaturaEslestirme = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroButtınYedekAl = new MetroFramework.Controls.MetroButton();
            this.metroButtonYedekGeriYukle = new MetroFramework.Controls.MetroButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButton8 = new MetroFramework.Controls.MetroButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroYedekAl
            // 
            this.metroYedekAl.AccessibleDescription = "NULL";
            this.metroYedekAl.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroYedekAl.FontSizeW = 20F;
            this.metroYedekAl.Location = new System.Drawing.Point(319, 3);
            this.metroYedekAl.Name = "metroYedekAl";
            this.metroYedekAl.Size = new System.Drawing.Size(310, 59);
            this.metroYedekAl.TabIndex = 1;
            this.metroYedekAl.TabStop = false;
            this.metroYedekAl.Tag = "";
            this.metroYedekAl.Text = "Yedek al";
            this.metroYedekAl.UseCustomBackColor = true;
            this.metroYedekAl.Click += new System.EventHandler(this.metroYedekAl_Click);
            // 
            // metroRestore
            // 
            this.metroRestore.AccessibleDescription = "NULL";
            this.metroRestore.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroRestore.FontSizeW = 20F;
            this.metroRestore.Location = new System.Drawing.Point(3, 68);
            this.metroRestore.Name = "metroRestore";
            this.metroRestore.Size = new System.Drawing.Size(310, 59);
            this.metroRestore.TabIndex = 1;
            this.metroRestore.TabStop = false;
            this.metroRestore.Tag = "";
            this.metroRestore.Text = "Yedek geri yükle";
            this.metroRestore.UseCustomBackColor = true;
            this.metroRestore.Click += new System.EventHandler(this.metroRestore_Click);
            // 
            // metroTransferCreate
            // 
            this.metroTransferCreate.AccessibleDescription = "NULL";
            this.metroTransferCreate.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroTransferCreate.FontSizeW = 20F;
            this.metroTransferCreate.Location = new System.Drawing.Point(3, 133);
            this.metroTransferCreate.Name = "metroTransferCreate";
            this.metroTransferCreate.Size = new System.Drawing.Size(310, 59);
            this.metroTransferCreate.TabIndex = 1;
            this.metroTransferCreate.TabStop = false;
            this.metroTransferCreate.Tag = "";
            this.metroTransferCreate.Text = "Devir Yap";
            this.metroTransferCreate.UseCustomBackColor = true;
            this.metroTransferCreate.Click += new System.EventHandler(this.metroTransferCreate_Click);
            // 
            // metroDeleteDocumentAll
            // 
            this.metroDeleteDocumentAll.AccessibleDescription = "NULL";
            this.metroDeleteDocumentAll.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroDeleteDocumentAll.FontSizeW = 20F;
            this.metroDeleteDocumentAll.Location = new System.Drawing.Point(319, 133);
            this.metroDeleteDocumentAll.Name = "metroDeleteDocumentAll";
            this.metroDeleteDocumentAll.Size = new System.Drawing.Size(310, 59);
            this.metroDeleteDocumentAll.TabIndex = 2;
            this.metroDeleteDocumentAll.TabStop = false;
            this.metroDeleteDocumentAll.Tag = "";
            this.metroDeleteDocumentAll.Text = "Evrakları Temizle";
            this.metroDeleteDocumentAll.UseCustomBackColor = true;
            this.metroDeleteDocumentAll.Click += new System.EventHandler(this.metroDeleteDocumentAll_Click);
            // 
            // metroStokSifirYap
            // 
            this.metroStokSifirYap.AccessibleDescription = "NULL";
            this.metroStokSifirYap.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroStokSifirYap.FontSizeW = 15F;
            this.metroStokSifirYap.Location = new System.Drawing.Point(3, 198);
            this.metroStokSifirYap.Name = "metroStokSifirYap";
            this.metroStokSifirYap.Size = new System.Drawing.Size(310, 59);
            this.metroStokSifirYap.TabIndex = 3;
            this.metroStokSifirYap.TabStop = false;
            this.metroStokSifirYap.Tag = "";
            this.metroStokSifirYap.Text = "Stok miktarı \'0\' olan ürünleri pasif yap";
            this.metroStokSifirYap.UseCustomBackColor = true;
            this.metroStokSifirYap.Click += new System.EventHandler(this.metroStokSifirYap_Click);
            // 
            // metroEksiStoklariSifirla
            // 
            this.metroEksiStoklariSifirla.AccessibleDescription = "NULL";
            this.metroEksiStoklariSifirla.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroEksiStoklariSifirla.FontSizeW = 20F;
            this.metroEksiStoklariSifirla.Location = new System.Drawing.Point(319, 198);
            this.metroEksiStoklariSifirla.Name = "metroEksiStoklariSifirla";
            this.metroEksiStoklariSifirla.Size = new System.Drawing.Size(310, 59);
            this.metroEksiStoklariSifirla.TabIndex = 4;
            this.metroEksiStoklariSifirla.TabStop = false;
            this.metroEksiStoklariSifirla.Tag = "";
            this.metroEksiStoklariSifirla.Text = "Eksi stokları sıfırla";
            this.metroEksiStoklariSifirla.UseCustomBackColor = true;
            this.metroEksiStoklariSifirla.Click += new System.EventHandler(this.metroEksiStoklariSifirla_Click);
            // 
            // metroTumStoklariSifirla
            // 
            this.metroTumStoklariSifirla.AccessibleDescription = "NULL";
            this.metroTumStoklariSifirla.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroTumStoklariSifirla.FontSizeW = 20F;
            this.metroTumStoklariSifirla.Location = new System.Drawing.Point(3, 263);
            this.metroTumStoklariSifirla.Name = "metroTumStoklariSifirla";
            this.metroTumStoklariSifirla.Size = new System.Drawing.Size(310, 59);
            this.metroTumStoklariSifirla.TabIndex = 4;
            this.metroTumStoklariSifirla.TabStop = false;
            this.metroTumStoklariSifirla.Tag = "";
            this.metroTumStoklariSifirla.Text = "Tüm stokları sıfırla";
            this.metroTumStoklariSifirla.UseCustomBackColor = true;
            this.metroTumStoklariSifirla.Click += new System.EventHandler(this.metroTumStoklariSifirla_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleDescription = "NULL";
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton1.FontSizeW = 20F;
            this.metroButton1.Location = new System.Drawing.Point(319, 263);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(310, 59);
            this.metroButton1.TabIndex = 5;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "";
            this.metroButton1.Text = "Barkodlu ürünleri pasif et";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleDescription = "NULL";
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton2.FontSizeW = 20F;
            this.metroButton2.Location = new System.Drawing.Point(3, 328);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(310, 59);
            this.metroButton2.TabIndex = 6;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "";
            this.metroButton2.Text = "Maliyet hesapla";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton3.FontSizeW = 20F;
            this.metroButton3.Location = new System.Drawing.Point(319, 328);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(310, 59);
            this.metroButton3.TabIndex = 7;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "";
            this.metroButton3.Text = "Devir Yap(Gün)";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleDescription = "NULL";
            this.metroButton4.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton4.FontSizeW = 15F;
            this.metroButton4.Location = new System.Drawing.Point(3, 393);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(310, 59);
            this.metroButton4.TabIndex = 8;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "";
            this.metroButton4.Text = "Perakende Satış Evraklarını Birleştir \r\n(Gün - Gün, ciro ve raporlarınız etkilenmeyecektir.)";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleDescription = "NULL";
            this.metroButton5.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton5.FontSizeW = 20F;
            this.metroButton5.Location = new System.Drawing.Point(319, 393);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(310, 59);
            this.metroButton5.TabIndex = 9;
            this.metroButton5.TabStop = false;
            this.metroButton5.Tag = "";
            this.metroButton5.Text = "Askıda kalan kayıt temizle";
            this.metroButton5.UseCustomBackColor = true;
            this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.AccessibleDescription = "NULL";
            this.metroButton6.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton6.FontSizeW = 20F;
            this.metroButton6.Location = new System.Drawing.Point(3, 523);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(310, 59);
            this.metroButton6.TabIndex = 10;
            this.metroButton6.TabStop = false;
            this.metroButton6.Tag = "";
            this.metroButton6.Text = "Cari e-Fatura Kontrol";
            this.metroButton6.UseCustomBackColor = true;
            this.metroButton6.Click += new System.EventHandler(this.metroButton6_Click_1);
            // 
            // metroGelenEFaturaEslestirme
            // 
            this.metroGelenEFaturaEslestirme.AccessibleDescription = "NULL";
            this.metroGelenEFaturaEslestirme.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroGelenEFaturaEslestirme.FontSizeW = 20F;
            this.metroGelenEFaturaEslestirme.Location = new System.Drawing.Point(3, 458);
            this.metroGelenEFaturaEslestirme.Name = "metroGelenEFaturaEslestirme";
            this.metroGelenEFaturaEslestirme.Size = new System.Drawing.Size(310, 59);
            this.metroGelenEFaturaEslestirme.TabIndex = 11;
            this.metroGelenEFaturaEslestirme.TabStop = false;
            this.metroGelenEFaturaEslestirme.Tag = "";
            this.metroGelenEFaturaEslestirme.Text = " Gelen e-Fatura Eşleştirme";
            this.metroGelenEFaturaEslestirme.UseCustomBackColor = true;
            this.metroGelenEFaturaEslestirme.Click += new System.EventHandler(this.metroGelenEFaturaEslestirme_Click);
            // 
            // metroButton7
            // 
            this.metroButton7.AccessibleDescription = "NULL";
            this.metroButton7.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton7.FontSizeW = 20F;
            this.metroButton7.Location = new System.Drawing.Point(319, 458);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(310, 59);
            this.metroButton7.TabIndex = 11;
            this.metroButton7.TabStop = false;
            this.metroButton7.Tag = "";
            this.metroButton7.Text = "Giden e-Fatura Eşleştirme";
            this.metroButton7.UseCustomBackColor = true;
            this.metroButton7.Click += new System.EventHandler(this.metroGelenEFaturaEslestirme_Click);
            // 
            // metroButtınYedekAl
            // 
            this.metroButtınYedekAl.AccessibleDescription = "NULL";
            this.metroButtınYedekAl.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButtınYedekAl.FontSizeW = 20F;
            this.metroButtınYedekAl.Location = new System.Drawing.Point(319, 68);
            this.metroButtınYedekAl.Name = "metroButtınYedekAl";
            this.metroButtınYedekAl.Size = new System.Drawing.Size(310, 59);
            this.metroButtınYedekAl.TabIndex = 1;
            this.metroButtınYedekAl.TabStop = false;
            this.metroButtınYedekAl.Tag = "";
            this.metroButtınYedekAl.Text = "Yedek al";
            this.metroButtınYedekAl.UseCustomBackColor = true;
            this.metroButtınYedekAl.Click += new System.EventHandler(this.metroYedekAl_Click);
            // 
            // metroButtonYedekGeriYukle
            // 
            this.metroButtonYedekGeriYukle.AccessibleDescription = "NULL";
            this.metroButtonYedekGeriYukle.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButtonYedekGeriYukle.FontSizeW = 20F;
            this.metroButtonYedekGeriYukle.Location = new System.Drawing.Point(3, 3);
            this.metroButtonYedekGeriYukle.Name = "metroButtonYedekGeriYukle";
            this.metroButtonYedekGeriYukle.Size = new System.Drawing.Size(310, 59);
            this.metroButtonYedekGeriYukle.TabIndex = 1;
            this.metroButtonYedekGeriYukle.TabStop = false;
            this.metroButtonYedekGeriYukle.Tag = "";
            this.metroButtonYedekGeriYukle.Text = "Yedek geri yükle";
            this.metroButtonYedekGeriYukle.UseCustomBackColor = true;
            this.metroButtonYedekGeriYukle.Click += new System.EventHandler(this.metroRestore_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroButtonYedekGeriYukle);
            this.flowLayoutPanel1.Controls.Add(this.metroYedekAl);
            this.flowLayoutPanel1.Controls.Add(this.metroRestore);
            this.flowLayoutPanel1.Controls.Add(this.metroButtınYedekAl);
            this.flowLayoutPanel1.Controls.Add(this.metroTransferCreate);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteDocumentAll);
            this.flowLayoutPanel1.Controls.Add(this.metroStokSifirYap);
            this.flowLayoutPanel1.Controls.Add(this.metroEksiStoklariSifirla);
            this.flowLayoutPanel1.Controls.Add(this.metroTumStoklariSifirla);
            this.flowLayoutPanel1.Controls.Add(this.metroButton1);
            this.flowLayoutPanel1.Controls.Add(this.metroButton2);
            this.flowLayoutPanel1.Controls.Add(this.metroButton3);
            this.flowLayoutPanel1.Controls.Add(this.metroButton4);
            this.flowLayoutPanel1.Controls.Add(this.metroButton5);
            this.flowLayoutPanel1.Controls.Add(this.metroGelenEFaturaEslestirme);
            this.flowLayoutPanel1.Controls.Add(this.metroButton7);
            this.flowLayoutPanel1.Controls.Add(this.metroButton6);
            this.flowLayoutPanel1.Controls.Add(this.metroButton8);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(635, 641);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // metroButton8
            // 
            this.metroButton8.AccessibleDescription = "NULL";
            this.metroButton8.FontSize = MetroFramework.MetroButtonSize.Custom;
            this.metroButton8.FontSizeW = 20F;
            this.metroButton8.Location = new System.Drawing.Point(319, 523);
            this.metroButton8.Name = "metroButton8";
            this.metroButton8.Size = new System.Drawing.Size(310, 59);
            this.metroButton8.TabIndex = 12;
            this.metroButton8.TabStop = false;
            this.metroButton8.Tag = "";
            this.metroButton8.Text = "Ürün Resim Link Düzenle";
            this.metroButton8.UseCustomBackColor = true;
            this.metroButton8.Click += new System.EventHandler(this.metroButton8_Click);
            // 
            // DatabaseTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "DatabaseTool";
            this.Size = new System.Drawing.Size(635, 641);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroButton metroYedekAl;
        private MetroFramework.Controls.MetroButton metroRestore;
        private MetroFramework.Controls.MetroButton metroTransferCreate;
        private MetroFramework.Controls.MetroButton metroDeleteDocumentAll;
        private MetroFramework.Controls.MetroButton metroStokSifirYap;
        private MetroFramework.Controls.MetroButton metroEksiStoklariSifirla;
        private MetroFramework.Controls.MetroButton metroTumStoklariSifirla;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroGelenEFaturaEslestirme;
        private MetroFramework.Controls.MetroButton metroButton7;
        private MetroFramework.Controls.MetroButton metroButtınYedekAl;
        private MetroFramework.Controls.MetroButton metroButtonYedekGeriYukle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButton8;
    }
}
