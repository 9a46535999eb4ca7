namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class CariParametre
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.textParameters10 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters19 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters15 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters24 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters25 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters19 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters20 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters39 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters47 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters82 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters83 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters10);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters15);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters24);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters25);
            this.flowLayoutPanel1.Controls.Add(this.textParameters19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters20);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters3);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters39);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters4);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters47);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters5);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters82);
            this.flowLayoutPanel1.Controls.Add(this.textParameters83);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters6);
            this.flowLayoutPanel1.Controls.Add(this.textParameters3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(567, 481);
            this.flowLayoutPanel1.TabIndex = 4;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(543, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "CARİ PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textParameters10
            // 
            this.textParameters10.APropertyDisplayName = "Cari flag kodu : ";
            this.textParameters10.APropertyMerkezParametresi = null;
            this.textParameters10.APropertyParameterDescription = "WelroriaMatik entegre kullanan çok terminalli müşterilerimizin yeni açtığı müşteri " +
    "kayıtlarının karışmaması için kullanılan terminal kodu";
            this.textParameters10.APropertyParameterName = "CustomerBarcodeFlagCode";
            this.textParameters10.BackColor = System.Drawing.Color.White;
            this.textParameters10.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters10.Location = new System.Drawing.Point(3, 36);
            this.textParameters10.Name = "textParameters10";
            this.textParameters10.Size = new System.Drawing.Size(543, 36);
            this.textParameters10.TabIndex = 62;
            this.textParameters10.Value = "0";
            // 
            // toggleParameters19
            // 
            this.toggleParameters19.BackColor = System.Drawing.Color.White;
            this.toggleParameters19.DisplayDescripton = "";
            this.toggleParameters19.DisplayName = "Cari seçilmeden işlem izni verme";
            this.toggleParameters19.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters19.Location = new System.Drawing.Point(3, 78);
            this.toggleParameters19.Name = "toggleParameters19";
            this.toggleParameters19.ParameterName = "RetailCurrentAccountClosed";
            this.toggleParameters19.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters19.TabIndex = 70;
            this.toggleParameters19.Value = false;
            // 
            // textParameters15
            // 
            this.textParameters15.APropertyDisplayName = "Yazılan evrak türlerine carisiz işleme izin ver";
            this.textParameters15.APropertyMerkezParametresi = null;
            this.textParameters15.APropertyParameterDescription = "\',\' ile ayırarak yazdığınız evrak tiplerine carisiz işleme izin verecektir.";
            this.textParameters15.APropertyParameterName = "RetailCurrentAccountClosedDocumentTypes";
            this.textParameters15.BackColor = System.Drawing.Color.White;
            this.textParameters15.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters15.Location = new System.Drawing.Point(3, 122);
            this.textParameters15.Name = "textParameters15";
            this.textParameters15.Size = new System.Drawing.Size(543, 36);
            this.textParameters15.TabIndex = 71;
            this.textParameters15.Value = "0";
            // 
            // toggleParameters24
            // 
            this.toggleParameters24.BackColor = System.Drawing.Color.White;
            this.toggleParameters24.DisplayDescripton = "";
            this.toggleParameters24.DisplayName = "Ürünün son satış fiyatını carinin özel fiyatı olarak kabul et";
            this.toggleParameters24.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters24.Location = new System.Drawing.Point(3, 164);
            this.toggleParameters24.Name = "toggleParameters24";
            this.toggleParameters24.ParameterName = "LastPriceSpecialPriceAgreed";
            this.toggleParameters24.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters24.TabIndex = 79;
            this.toggleParameters24.Value = false;
            // 
            // toggleParameters25
            // 
            this.toggleParameters25.BackColor = System.Drawing.Color.White;
            this.toggleParameters25.DisplayDescripton = "";
            this.toggleParameters25.DisplayName = "Cari özel fiyat kullanılacak : ";
            this.toggleParameters25.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters25.Location = new System.Drawing.Point(3, 208);
            this.toggleParameters25.Name = "toggleParameters25";
            this.toggleParameters25.ParameterName = "CustomerSpecialPrice";
            this.toggleParameters25.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters25.TabIndex = 80;
            this.toggleParameters25.Value = false;
            // 
            // textParameters19
            // 
            this.textParameters19.APropertyDisplayName = "Cari varsayılan limit : ";
            this.textParameters19.APropertyMerkezParametresi = null;
            this.textParameters19.APropertyParameterDescription = "";
            this.textParameters19.APropertyParameterName = "CustomerDefaultLimit";
            this.textParameters19.BackColor = System.Drawing.Color.White;
            this.textParameters19.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters19.Location = new System.Drawing.Point(3, 252);
            this.textParameters19.Name = "textParameters19";
            this.textParameters19.Size = new System.Drawing.Size(543, 30);
            this.textParameters19.TabIndex = 85;
            this.textParameters19.Value = "0";
            // 
            // textParameters20
            // 
            this.textParameters20.APropertyDisplayName = "Cari varsayılan vade : ";
            this.textParameters20.APropertyMerkezParametresi = null;
            this.textParameters20.APropertyParameterDescription = "";
            this.textParameters20.APropertyParameterName = "CustomerDefaultVade";
            this.textParameters20.BackColor = System.Drawing.Color.White;
            this.textParameters20.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters20.Location = new System.Drawing.Point(3, 288);
            this.textParameters20.Name = "textParameters20";
            this.textParameters20.Size = new System.Drawing.Size(543, 30);
            this.textParameters20.TabIndex = 86;
            this.textParameters20.Value = "0";
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Cari bakiye yuvarlama hane sayısı : ";
            this.textParameters1.APropertyMerkezParametresi = null;
            this.textParameters1.APropertyParameterDescription = "";
            this.textParameters1.APropertyParameterName = "CustomerBalanceRound";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 324);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(543, 30);
            this.textParameters1.TabIndex = 87;
            this.textParameters1.Value = "0";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayDescripton = "";
            this.toggleParameters1.DisplayName = "Cari import\'da bakiye güncelle";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 360);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "ImportCariBakiyeGuncelle";
            this.toggleParameters1.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters1.TabIndex = 88;
            this.toggleParameters1.Value = false;
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = System.Drawing.Color.White;
            this.toggleParameters2.DisplayDescripton = "";
            this.toggleParameters2.DisplayName = "Cari import\'da bakiyeyi son bakiye kabul et : ";
            this.toggleParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters2.Location = new System.Drawing.Point(3, 404);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "CariGuncellemedeBakiyeyiSonBakiyeKabulEt";
            this.toggleParameters2.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters2.TabIndex = 89;
            this.toggleParameters2.Value = false;
            // 
            // toggleParameters3
            // 
            this.toggleParameters3.BackColor = System.Drawing.Color.White;
            this.toggleParameters3.DisplayDescripton = "";
            this.toggleParameters3.DisplayName = "Cari limit kontrolü : ";
            this.toggleParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters3.Location = new System.Drawing.Point(3, 448);
            this.toggleParameters3.Name = "toggleParameters3";
            this.toggleParameters3.ParameterName = "CustomerLimitControl";
            this.toggleParameters3.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters3.TabIndex = 90;
            this.toggleParameters3.Value = false;
            // 
            // toggleParameters39
            // 
            this.toggleParameters39.BackColor = System.Drawing.Color.White;
            this.toggleParameters39.DisplayDescripton = "";
            this.toggleParameters39.DisplayName = "Perakende indirim oran yüksekse perakende oranını kullan : ";
            this.toggleParameters39.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters39.Location = new System.Drawing.Point(3, 492);
            this.toggleParameters39.Name = "toggleParameters39";
            this.toggleParameters39.ParameterName = "PerakendeOranYukseksePerakendeOranKullan";
            this.toggleParameters39.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters39.TabIndex = 114;
            this.toggleParameters39.Value = false;
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "Cari varsayılan fiyat tipi : ";
            this.textParameters2.APropertyMerkezParametresi = null;
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "CustomerDefaultPriceType";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 536);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(543, 30);
            this.textParameters2.TabIndex = 115;
            this.textParameters2.Value = "0";
            // 
            // toggleParameters4
            // 
            this.toggleParameters4.BackColor = System.Drawing.Color.White;
            this.toggleParameters4.DisplayDescripton = "";
            this.toggleParameters4.DisplayName = "İşlem bitirildiğinde cari yoksa liste ekranını aç";
            this.toggleParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters4.Location = new System.Drawing.Point(3, 572);
            this.toggleParameters4.Name = "toggleParameters4";
            this.toggleParameters4.ParameterName = "IslemdenSonraCariYoksaListeyiAc";
            this.toggleParameters4.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters4.TabIndex = 116;
            this.toggleParameters4.Value = false;
            // 
            // toggleParameters47
            // 
            this.toggleParameters47.BackColor = System.Drawing.Color.White;
            this.toggleParameters47.DisplayDescripton = "";
            this.toggleParameters47.DisplayName = "TC numarası sorgula mükerrer izin verme";
            this.toggleParameters47.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters47.Location = new System.Drawing.Point(3, 616);
            this.toggleParameters47.Name = "toggleParameters47";
            this.toggleParameters47.ParameterName = "VergiNumarasiSorgula";
            this.toggleParameters47.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters47.TabIndex = 132;
            this.toggleParameters47.Value = false;
            // 
            // toggleParameters5
            // 
            this.toggleParameters5.BackColor = System.Drawing.Color.White;
            this.toggleParameters5.DisplayDescripton = "";
            this.toggleParameters5.DisplayName = "Cari seçildiğinde işlemi sonlandır : ";
            this.toggleParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters5.Location = new System.Drawing.Point(3, 660);
            this.toggleParameters5.Name = "toggleParameters5";
            this.toggleParameters5.ParameterName = "CustomerBarcodeSendFinishDocument";
            this.toggleParameters5.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters5.TabIndex = 216;
            this.toggleParameters5.Value = false;
            // 
            // toggleParameters82
            // 
            this.toggleParameters82.BackColor = System.Drawing.Color.White;
            this.toggleParameters82.Cursor = System.Windows.Forms.Cursors.Default;
            this.toggleParameters82.DisplayDescripton = "";
            this.toggleParameters82.DisplayName = "Cari seçildiğinde işlemi nakit sonlandır";
            this.toggleParameters82.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters82.Location = new System.Drawing.Point(3, 704);
            this.toggleParameters82.Name = "toggleParameters82";
            this.toggleParameters82.ParameterName = "CariSecildigindeIslemiNakitSonlandir";
            this.toggleParameters82.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters82.TabIndex = 217;
            this.toggleParameters82.Value = false;
            // 
            // textParameters83
            // 
            this.textParameters83.APropertyDisplayName = "e-Prometrik Api Key";
            this.textParameters83.APropertyMerkezParametresi = null;
            this.textParameters83.APropertyParameterDescription = "";
            this.textParameters83.APropertyParameterName = "EPrometrikApiKey";
            this.textParameters83.BackColor = System.Drawing.Color.White;
            this.textParameters83.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters83.Location = new System.Drawing.Point(3, 748);
            this.textParameters83.Name = "textParameters83";
            this.textParameters83.Size = new System.Drawing.Size(543, 35);
            this.textParameters83.TabIndex = 220;
            this.textParameters83.Value = "";
            // 
            // toggleParameters6
            // 
            this.toggleParameters6.BackColor = System.Drawing.Color.White;
            this.toggleParameters6.Cursor = System.Windows.Forms.Cursors.Default;
            this.toggleParameters6.DisplayDescripton = "";
            this.toggleParameters6.DisplayName = "Yeni cari açıldığında Merkeze tanımlanacak";
            this.toggleParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters6.Location = new System.Drawing.Point(3, 789);
            this.toggleParameters6.Name = "toggleParameters6";
            this.toggleParameters6.ParameterName = "CariMerkezSubeTanimlanacak";
            this.toggleParameters6.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters6.TabIndex = 221;
            this.toggleParameters6.Value = false;
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "Cari zorunlu girişi yapılacak alanlar : ";
            this.textParameters3.APropertyMerkezParametresi = null;
            this.textParameters3.APropertyParameterDescription = "CARILER tablosundaki alan isimleri aralarında virgül bırakılarak yazılmalıdır";
            this.textParameters3.APropertyParameterName = "CariZorunluAlanlar";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 833);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(543, 33);
            this.textParameters3.TabIndex = 222;
            this.textParameters3.Value = "0";
            // 
            // CariParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CariParametre";
            this.Size = new System.Drawing.Size(567, 481);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel19;
        private TextParameters textParameters10;
        private TextParameters textParameters15;
        private TextParameters textParameters19;
        private TextParameters textParameters20;
        private TextParameters textParameters1;
        private TextParameters textParameters2;
        private TextParameters textParameters83;
        private TextParameters textParameters3;
        private ToggleParameters toggleParameters19;
        private ToggleParameters toggleParameters24;
        private ToggleParameters toggleParameters25;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters2;
        private ToggleParameters toggleParameters3;
        private ToggleParameters toggleParameters39;
        private ToggleParameters toggleParameters4;
        private ToggleParameters toggleParameters47;
        private ToggleParameters toggleParameters5;
        private ToggleParameters toggleParameters82;
        private ToggleParameters toggleParameters6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
