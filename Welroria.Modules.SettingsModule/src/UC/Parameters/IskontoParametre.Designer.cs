namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class IskontoParametre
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
            this.textParameters9 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters13 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters35 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters39 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters97 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters98 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters104 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters9);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters13);
            this.flowLayoutPanel1.Controls.Add(this.textParameters35);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters39);
            this.flowLayoutPanel1.Controls.Add(this.textParameters97);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters98);
            this.flowLayoutPanel1.Controls.Add(this.textParameters104);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(552, 549);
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
            this.metroLabel19.Text = "ISKONTO PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textParameters9
            // 
            this.textParameters9.APropertyDisplayName = "Iskonto oran : ";
            this.textParameters9.APropertyMerkezParametresi = null;
            this.textParameters9.APropertyParameterDescription = "Birden fazla iskonto oranı yazacaksanız arada \',\' kullanınız";
            this.textParameters9.APropertyParameterName = "DiscountRates";
            this.textParameters9.BackColor = System.Drawing.Color.White;
            this.textParameters9.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters9.Location = new System.Drawing.Point(3, 36);
            this.textParameters9.Name = "textParameters9";
            this.textParameters9.Size = new System.Drawing.Size(543, 36);
            this.textParameters9.TabIndex = 59;
            this.textParameters9.Value = "0";
            // 
            // toggleParameters13
            // 
            this.toggleParameters13.BackColor = System.Drawing.Color.White;
            this.toggleParameters13.DisplayDescripton = "";
            this.toggleParameters13.DisplayName = "Son alış faturasındaki iskontoyu çağır : ";
            this.toggleParameters13.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters13.Location = new System.Drawing.Point(3, 78);
            this.toggleParameters13.Name = "toggleParameters13";
            this.toggleParameters13.ParameterName = "BuyingLastDiscountCall";
            this.toggleParameters13.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters13.TabIndex = 60;
            this.toggleParameters13.Value = false;
            // 
            // textParameters35
            // 
            this.textParameters35.APropertyDisplayName = "Toplam indirim uygulanma şekli : ";
            this.textParameters35.APropertyMerkezParametresi = null;
            this.textParameters35.APropertyParameterDescription = "0 yazılırsa ağırlıklı olarak ürün indirimi yapacaktır. 1 yazılırsa tüm ürünlere " +
    "aradaki farkı dağıtacaktır. ";
            this.textParameters35.APropertyParameterName = "ToplamIndirimUygulanmaSekli";
            this.textParameters35.BackColor = System.Drawing.Color.White;
            this.textParameters35.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters35.Location = new System.Drawing.Point(3, 122);
            this.textParameters35.Name = "textParameters35";
            this.textParameters35.Size = new System.Drawing.Size(543, 33);
            this.textParameters35.TabIndex = 125;
            this.textParameters35.Value = "0";
            // 
            // toggleParameters39
            // 
            this.toggleParameters39.BackColor = System.Drawing.Color.White;
            this.toggleParameters39.DisplayDescripton = "";
            this.toggleParameters39.DisplayName = "Perakende indirim oran yüksekse perakende oranını kullan : ";
            this.toggleParameters39.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters39.Location = new System.Drawing.Point(3, 161);
            this.toggleParameters39.Name = "toggleParameters39";
            this.toggleParameters39.ParameterName = "PerakendeOranYukseksePerakendeOranKullan";
            this.toggleParameters39.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters39.TabIndex = 126;
            this.toggleParameters39.Value = false;
            // 
            // textParameters97
            // 
            this.textParameters97.APropertyDisplayName = "Maksimum İskonto Oranı : ";
            this.textParameters97.APropertyMerkezParametresi = null;
            this.textParameters97.APropertyParameterDescription = "Maksimum iskonto oranı yazıldığında yazılan oranın üzerine iskonto yapılması eng" +
    "ellenecektir.";
            this.textParameters97.APropertyParameterName = "MaksimumIskontoOran";
            this.textParameters97.BackColor = System.Drawing.Color.White;
            this.textParameters97.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters97.Location = new System.Drawing.Point(3, 205);
            this.textParameters97.Name = "textParameters97";
            this.textParameters97.Size = new System.Drawing.Size(543, 36);
            this.textParameters97.TabIndex = 250;
            this.textParameters97.Value = "";
            // 
            // toggleParameters98
            // 
            this.toggleParameters98.BackColor = System.Drawing.Color.White;
            this.toggleParameters98.DisplayDescripton = "";
            this.toggleParameters98.DisplayName = "Bedelsiz satışlarda maksimum iskonto devre dışı.";
            this.toggleParameters98.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters98.Location = new System.Drawing.Point(3, 247);
            this.toggleParameters98.Name = "toggleParameters98";
            this.toggleParameters98.ParameterName = "BedelsizSatislarMaksimumIskontoOranDevreDisi";
            this.toggleParameters98.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters98.TabIndex = 251;
            this.toggleParameters98.Value = false;
            // 
            // textParameters104
            // 
            this.textParameters104.APropertyDisplayName = "İskonto KDV Dahil Çalışacak Evrak Türleri : ";
            this.textParameters104.APropertyMerkezParametresi = null;
            this.textParameters104.APropertyParameterDescription = "Evrak türlerinin numaraları aralarında virgül konularak yazılmalıdır.";
            this.textParameters104.APropertyParameterName = "IskontoKDVDahilCalisacakEvrakTurler";
            this.textParameters104.BackColor = System.Drawing.Color.White;
            this.textParameters104.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters104.Location = new System.Drawing.Point(3, 291);
            this.textParameters104.Name = "textParameters104";
            this.textParameters104.Size = new System.Drawing.Size(543, 39);
            this.textParameters104.TabIndex = 264;
            this.textParameters104.Value = "";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayDescripton = "Cari fiyat listesinde tanımlı fiyat kart fiyatından düşük olduğunda iskonto kald" +
    "ırılacaktır.";
            this.toggleParameters1.DisplayName = "Özel fiyat uygulandığında iskontoyu kaldır. ";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 336);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "CariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir";
            this.toggleParameters1.Size = new System.Drawing.Size(543, 64);
            this.toggleParameters1.TabIndex = 265;
            this.toggleParameters1.Value = false;
            // 
            // IskontoParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "IskontoParametre";
            this.Size = new System.Drawing.Size(552, 549);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private TextParameters textParameters9;
        private ToggleParameters toggleParameters13;
        private TextParameters textParameters35;
        private ToggleParameters toggleParameters39;
        private TextParameters textParameters97;
        private ToggleParameters toggleParameters98;
        private TextParameters textParameters104;
        private ToggleParameters toggleParameters1;

    }
}
