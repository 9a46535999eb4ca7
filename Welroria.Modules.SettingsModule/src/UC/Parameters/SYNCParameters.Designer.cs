namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class SYNCParameters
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters8 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters52 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters9 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters10 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters11 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters12 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters3);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters3);
            this.flowLayoutPanel1.Controls.Add(this.textParameters4);
            this.flowLayoutPanel1.Controls.Add(this.textParameters5);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters4);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters5);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters6);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters7);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters8);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters52);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters9);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters10);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters11);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters12);
            this.flowLayoutPanel1.Controls.Add(this.textParameters6);
            this.flowLayoutPanel1.Controls.Add(this.textParameters7);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(549, 500);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(523, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "SYNC PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "İptal işlemleri servis\'e gönder";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 36);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "CanceledDocumentSendSYNC";
            this.toggleParameters1.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters1.TabIndex = 42;
            this.toggleParameters1.Value = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Kayıt sayısını bulduğunda kaydet";
            this.textParameters1.APropertyParameterDescription = "Yazılan kayıt sayısını bulduğunda kayıt işlemi yapılacak.";
            this.textParameters1.APropertyParameterName = "SYNCCommitCount";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 80);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(523, 33);
            this.textParameters1.TabIndex = 51;
            this.textParameters1.Value = "0";
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = System.Drawing.Color.White;
            this.toggleParameters2.DisplayName = "Kayıttan sonra bağlantıyı yenile";
            this.toggleParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters2.Location = new System.Drawing.Point(3, 119);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "SYNCRecreateContext";
            this.toggleParameters2.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters2.TabIndex = 52;
            this.toggleParameters2.Value = false;
            // 
            // toggleParameters3
            // 
            this.toggleParameters3.BackColor = System.Drawing.Color.White;
            this.toggleParameters3.DisplayName = "Zaman durduğunda ürünleri\'de aktar";
            this.toggleParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters3.Location = new System.Drawing.Point(3, 163);
            this.toggleParameters3.Name = "toggleParameters3";
            this.toggleParameters3.ParameterName = "TimeFinishedProductSYNCCall";
            this.toggleParameters3.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters3.TabIndex = 53;
            this.toggleParameters3.Value = false;
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "InterPOS haberleşme klasör yolu : ";
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "InterPOSDirectoryPath";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 207);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(523, 31);
            this.textParameters2.TabIndex = 54;
            this.textParameters2.Value = "";
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "InterPOS kasa kodları";
            this.textParameters3.APropertyParameterDescription = "Birden fazla kasa varsa \',\' ile ayırarak yazınız.";
            this.textParameters3.APropertyParameterName = "InterPOSPosNumbers";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 244);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(523, 40);
            this.textParameters3.TabIndex = 55;
            this.textParameters3.Value = "1";
            // 
            // textParameters4
            // 
            this.textParameters4.APropertyDisplayName = "InterPOS mesaj dosyası haberleşme klasör yolu : ";
            this.textParameters4.APropertyParameterDescription = "";
            this.textParameters4.APropertyParameterName = "InterPOSMessageDirectoryPath";
            this.textParameters4.BackColor = System.Drawing.Color.White;
            this.textParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters4.Location = new System.Drawing.Point(3, 290);
            this.textParameters4.Name = "textParameters4";
            this.textParameters4.Size = new System.Drawing.Size(523, 31);
            this.textParameters4.TabIndex = 56;
            this.textParameters4.Value = "";
            // 
            // textParameters5
            // 
            this.textParameters5.APropertyDisplayName = "Servis\'e gönderilmeyecek evrak türleri : ";
            this.textParameters5.APropertyParameterDescription = "";
            this.textParameters5.APropertyParameterName = "SYNCNotSendDocumentType";
            this.textParameters5.BackColor = System.Drawing.Color.White;
            this.textParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters5.Location = new System.Drawing.Point(3, 327);
            this.textParameters5.Name = "textParameters5";
            this.textParameters5.Size = new System.Drawing.Size(523, 31);
            this.textParameters5.TabIndex = 57;
            this.textParameters5.Value = "";
            // 
            // toggleParameters4
            // 
            this.toggleParameters4.BackColor = System.Drawing.Color.White;
            this.toggleParameters4.DisplayName = "Zaman durduğunda carileri\'de aktar";
            this.toggleParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters4.Location = new System.Drawing.Point(3, 364);
            this.toggleParameters4.Name = "toggleParameters4";
            this.toggleParameters4.ParameterName = "TimeFinishedCustomerSYNCCall";
            this.toggleParameters4.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters4.TabIndex = 58;
            this.toggleParameters4.Value = false;
            // 
            // toggleParameters5
            // 
            this.toggleParameters5.BackColor = System.Drawing.Color.White;
            this.toggleParameters5.DisplayName = "Zaman durduğunda cari bakiyelerini\'de güncelle";
            this.toggleParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters5.Location = new System.Drawing.Point(3, 408);
            this.toggleParameters5.Name = "toggleParameters5";
            this.toggleParameters5.ParameterName = "TimeFinishedCustomerSYNCBalanceCall";
            this.toggleParameters5.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters5.TabIndex = 59;
            this.toggleParameters5.Value = false;
            // 
            // toggleParameters6
            // 
            this.toggleParameters6.BackColor = System.Drawing.Color.White;
            this.toggleParameters6.DisplayName = "Zaman durduğunda ürün bakiyelerini\'de güncelle";
            this.toggleParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters6.Location = new System.Drawing.Point(3, 452);
            this.toggleParameters6.Name = "toggleParameters6";
            this.toggleParameters6.ParameterName = "TimeFinishedProductBalanceSYNCCall";
            this.toggleParameters6.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters6.TabIndex = 60;
            this.toggleParameters6.Value = false;
            // 
            // toggleParameters7
            // 
            this.toggleParameters7.BackColor = System.Drawing.Color.White;
            this.toggleParameters7.DisplayName = "Zaman durduğunda yeni ürünleri\'de aktar";
            this.toggleParameters7.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters7.Location = new System.Drawing.Point(3, 496);
            this.toggleParameters7.Name = "toggleParameters7";
            this.toggleParameters7.ParameterName = "TimeFinishedNewProductSYNCCall";
            this.toggleParameters7.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters7.TabIndex = 61;
            this.toggleParameters7.Value = false;
            // 
            // toggleParameters8
            // 
            this.toggleParameters8.BackColor = System.Drawing.Color.White;
            this.toggleParameters8.DisplayName = "Zaman durduğunda yeni carileri\'de aktar";
            this.toggleParameters8.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters8.Location = new System.Drawing.Point(3, 540);
            this.toggleParameters8.Name = "toggleParameters8";
            this.toggleParameters8.ParameterName = "TimeFinishedNewCustomerSYNCCall";
            this.toggleParameters8.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters8.TabIndex = 62;
            this.toggleParameters8.Value = false;
            // 
            // toggleParameters52
            // 
            this.toggleParameters52.BackColor = System.Drawing.Color.White;
            this.toggleParameters52.DisplayName = "Z raporu ile satış evraklarınıda aktar";
            this.toggleParameters52.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters52.Location = new System.Drawing.Point(3, 584);
            this.toggleParameters52.Name = "toggleParameters52";
            this.toggleParameters52.ParameterName = "ZReportEnabledAllDocumentSYNC";
            this.toggleParameters52.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters52.TabIndex = 141;
            this.toggleParameters52.Value = false;
            // 
            // toggleParameters9
            // 
            this.toggleParameters9.BackColor = System.Drawing.Color.White;
            this.toggleParameters9.DisplayName = "Stok miktarlarını isterken tüm depoları aynı anda gönder.";
            this.toggleParameters9.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters9.Location = new System.Drawing.Point(3, 628);
            this.toggleParameters9.Name = "toggleParameters9";
            this.toggleParameters9.ParameterName = "ProductsStockAllStoreSend";
            this.toggleParameters9.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters9.TabIndex = 142;
            this.toggleParameters9.Value = false;
            // 
            // toggleParameters10
            // 
            this.toggleParameters10.BackColor = System.Drawing.Color.White;
            this.toggleParameters10.DisplayName = "Resmi olmayan evrakları aktarma";
            this.toggleParameters10.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters10.Location = new System.Drawing.Point(3, 672);
            this.toggleParameters10.Name = "toggleParameters10";
            this.toggleParameters10.ParameterName = "ResmiOlmayanEvraklariAktarma";
            this.toggleParameters10.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters10.TabIndex = 143;
            this.toggleParameters10.Value = false;
            // 
            // toggleParameters11
            // 
            this.toggleParameters11.BackColor = System.Drawing.Color.White;
            this.toggleParameters11.DisplayName = "Ürün birim ve barkodları güncellenmesini engelle";
            this.toggleParameters11.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters11.Location = new System.Drawing.Point(3, 716);
            this.toggleParameters11.Name = "toggleParameters11";
            this.toggleParameters11.ParameterName = "UrunBirimveBarkodlariGuncellemeyiEngelle";
            this.toggleParameters11.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters11.TabIndex = 144;
            this.toggleParameters11.Value = false;
            // 
            // toggleParameters12
            // 
            this.toggleParameters12.BackColor = System.Drawing.Color.White;
            this.toggleParameters12.DisplayName = "Merkezde olmayan ürünleri sil.";
            this.toggleParameters12.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters12.Location = new System.Drawing.Point(3, 760);
            this.toggleParameters12.Name = "toggleParameters12";
            this.toggleParameters12.ParameterName = "SYNCMerkezdeOlmayanUrunleriSil";
            this.toggleParameters12.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters12.TabIndex = 145;
            this.toggleParameters12.Value = false;
            // 
            // textParameters6
            // 
            this.textParameters6.APropertyDisplayName = "Gönderilecek evrak seri";
            this.textParameters6.APropertyParameterDescription = "Yazılan evrak serisi bulunan evrakları gönderecek";
            this.textParameters6.APropertyParameterName = "GonderilecekEvrakSeri";
            this.textParameters6.BackColor = System.Drawing.Color.White;
            this.textParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters6.Location = new System.Drawing.Point(3, 804);
            this.textParameters6.Name = "textParameters6";
            this.textParameters6.Size = new System.Drawing.Size(523, 33);
            this.textParameters6.TabIndex = 146;
            this.textParameters6.Value = "0";
            // 
            // textParameters7
            // 
            this.textParameters7.APropertyDisplayName = "Servis\'e gönderilecek evrak türleri";
            this.textParameters7.APropertyParameterDescription = "";
            this.textParameters7.APropertyParameterName = "SyncGonderilecekEvrakTurleri";
            this.textParameters7.BackColor = System.Drawing.Color.White;
            this.textParameters7.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters7.Location = new System.Drawing.Point(3, 843);
            this.textParameters7.Name = "textParameters7";
            this.textParameters7.Size = new System.Drawing.Size(523, 31);
            this.textParameters7.TabIndex = 147;
            this.textParameters7.Value = "";
            // 
            // SYNCParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SYNCParameters";
            this.Size = new System.Drawing.Size(549, 500);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private ToggleParameters toggleParameters1;
        private TextParameters textParameters1;
        private ToggleParameters toggleParameters2;
        private ToggleParameters toggleParameters3;
        private TextParameters textParameters2;
        private TextParameters textParameters3;
        private TextParameters textParameters4;
        private TextParameters textParameters5;
        private ToggleParameters toggleParameters4;
        private ToggleParameters toggleParameters5;
        private ToggleParameters toggleParameters6;
        private ToggleParameters toggleParameters7;
        private ToggleParameters toggleParameters8;
        private ToggleParameters toggleParameters52;
        private ToggleParameters toggleParameters9;
        private ToggleParameters toggleParameters10;
        private ToggleParameters toggleParameters11;
        private ToggleParameters toggleParameters12;
        private TextParameters textParameters6;
        private TextParameters textParameters7;
    }
}
