namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class YazdirmaParametreler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YazdirmaParametreler));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.textParameters8 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters17 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters12 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters13 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters14 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters23 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters26 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters65 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters52 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters53 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters49 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters70 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters71 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters8);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters17);
            this.flowLayoutPanel1.Controls.Add(this.textParameters12);
            this.flowLayoutPanel1.Controls.Add(this.textParameters13);
            this.flowLayoutPanel1.Controls.Add(this.textParameters14);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters23);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters26);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters65);
            this.flowLayoutPanel1.Controls.Add(this.textParameters52);
            this.flowLayoutPanel1.Controls.Add(this.textParameters53);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters49);
            this.flowLayoutPanel1.Controls.Add(this.textParameters70);
            this.flowLayoutPanel1.Controls.Add(this.textParameters71);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(549, 449);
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
            this.metroLabel19.Text = "YAZDIRMA VE TASARIM PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textParameters8
            // 
            this.textParameters8.APropertyDisplayName = "Müşteri ekranı dizayn ismi : ";
            this.textParameters8.APropertyParameterDescription = resources.GetString("textParameters8.APropertyParameterDescription");
            this.textParameters8.APropertyParameterName = "CustomerScreenTemplateName";
            this.textParameters8.BackColor = System.Drawing.Color.White;
            this.textParameters8.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters8.Location = new System.Drawing.Point(3, 36);
            this.textParameters8.Name = "textParameters8";
            this.textParameters8.Size = new System.Drawing.Size(543, 36);
            this.textParameters8.TabIndex = 56;
            this.textParameters8.Value = "0";
            // 
            // toggleParameters17
            // 
            this.toggleParameters17.BackColor = System.Drawing.Color.White;
            this.toggleParameters17.DisplayName = "İşlem sonlandırıldığında yazdır.";
            this.toggleParameters17.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters17.Location = new System.Drawing.Point(3, 78);
            this.toggleParameters17.Name = "toggleParameters17";
            this.toggleParameters17.ParameterName = "DocumentAutoPrinting";
            this.toggleParameters17.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters17.TabIndex = 65;
            this.toggleParameters17.Value = false;
            // 
            // textParameters12
            // 
            this.textParameters12.APropertyDisplayName = "İşlem sonlandırıldığında otomatik yazdırılacak işlem türleri : ";
            this.textParameters12.APropertyParameterDescription = "\',\' ile ayırıp yazdığınız işlemlerde otomatik yazdırma tetiklenecektir.";
            this.textParameters12.APropertyParameterName = "AutoPrintDocumentTypes";
            this.textParameters12.BackColor = System.Drawing.Color.White;
            this.textParameters12.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters12.Location = new System.Drawing.Point(3, 122);
            this.textParameters12.Name = "textParameters12";
            this.textParameters12.Size = new System.Drawing.Size(543, 36);
            this.textParameters12.TabIndex = 66;
            this.textParameters12.Value = "0";
            // 
            // textParameters13
            // 
            this.textParameters13.APropertyDisplayName = "Tahsilat makbuzu yazıcı adı ";
            this.textParameters13.APropertyParameterDescription = "Tahsilat makbuzu yazdırılmak için kullanılacak yazıcı adı";
            this.textParameters13.APropertyParameterName = "MoneyCollectionPrinterName";
            this.textParameters13.BackColor = System.Drawing.Color.White;
            this.textParameters13.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters13.Location = new System.Drawing.Point(3, 164);
            this.textParameters13.Name = "textParameters13";
            this.textParameters13.Size = new System.Drawing.Size(543, 36);
            this.textParameters13.TabIndex = 68;
            this.textParameters13.Value = "0";
            // 
            // textParameters14
            // 
            this.textParameters14.APropertyDisplayName = "Ödeme makbuzu yazıcı adı : ";
            this.textParameters14.APropertyParameterDescription = "Ödeme makbuzu yazdırılmak için kullanılacak yazıcı adı";
            this.textParameters14.APropertyParameterName = "PaymentPrinterName";
            this.textParameters14.BackColor = System.Drawing.Color.White;
            this.textParameters14.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters14.Location = new System.Drawing.Point(3, 206);
            this.textParameters14.Name = "textParameters14";
            this.textParameters14.Size = new System.Drawing.Size(543, 36);
            this.textParameters14.TabIndex = 69;
            this.textParameters14.Value = "0";
            // 
            // toggleParameters23
            // 
            this.toggleParameters23.BackColor = System.Drawing.Color.White;
            this.toggleParameters23.DisplayName = "Alternatif açıklamaya göre ürünleri birleştirip yaz";
            this.toggleParameters23.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters23.Location = new System.Drawing.Point(3, 248);
            this.toggleParameters23.Name = "toggleParameters23";
            this.toggleParameters23.ParameterName = "InvoiceAlternativeProductNameCombine";
            this.toggleParameters23.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters23.TabIndex = 77;
            this.toggleParameters23.Value = false;
            // 
            // toggleParameters26
            // 
            this.toggleParameters26.BackColor = System.Drawing.Color.White;
            this.toggleParameters26.DisplayName = "Restorant Mutfak çıktısı alırken yazıcıya göre grupla";
            this.toggleParameters26.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters26.Location = new System.Drawing.Point(3, 292);
            this.toggleParameters26.Name = "toggleParameters26";
            this.toggleParameters26.ParameterName = "KitchenWriterGroupByPrinter";
            this.toggleParameters26.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters26.TabIndex = 80;
            this.toggleParameters26.Value = false;
            // 
            // toggleParameters65
            // 
            this.toggleParameters65.BackColor = System.Drawing.Color.White;
            this.toggleParameters65.DisplayName = "Fatura kesmek için evrak kontrolü zorunlu";
            this.toggleParameters65.Location = new System.Drawing.Point(3, 336);
            this.toggleParameters65.Name = "toggleParameters65";
            this.toggleParameters65.ParameterName = "FaturaYazdirmaEvrakKontroluZorunlu";
            this.toggleParameters65.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters65.TabIndex = 171;
            this.toggleParameters65.Value = false;
            // 
            // textParameters52
            // 
            this.textParameters52.APropertyDisplayName = "Fatura yazıcısından dökülecek nüsha sayısı";
            this.textParameters52.APropertyParameterDescription = "";
            this.textParameters52.APropertyParameterName = "FaturaNushaSayisi";
            this.textParameters52.BackColor = System.Drawing.Color.White;
            this.textParameters52.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters52.Location = new System.Drawing.Point(3, 380);
            this.textParameters52.Name = "textParameters52";
            this.textParameters52.Size = new System.Drawing.Size(543, 26);
            this.textParameters52.TabIndex = 172;
            this.textParameters52.Value = "0";
            // 
            // textParameters53
            // 
            this.textParameters53.APropertyDisplayName = "Tahsilat yazıcısından dökülecek nüsha sayısı";
            this.textParameters53.APropertyParameterDescription = "";
            this.textParameters53.APropertyParameterName = "TahsilatNushaSayisi";
            this.textParameters53.BackColor = System.Drawing.Color.White;
            this.textParameters53.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters53.Location = new System.Drawing.Point(3, 412);
            this.textParameters53.Name = "textParameters53";
            this.textParameters53.Size = new System.Drawing.Size(543, 26);
            this.textParameters53.TabIndex = 173;
            this.textParameters53.Value = "0";
            // 
            // toggleParameters49
            // 
            this.toggleParameters49.BackColor = System.Drawing.Color.White;
            this.toggleParameters49.DisplayName = "Adisyon basıldığında ürünleri birleştir";
            this.toggleParameters49.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters49.Location = new System.Drawing.Point(3, 444);
            this.toggleParameters49.Name = "toggleParameters49";
            this.toggleParameters49.ParameterName = "AdisyonUrunlerBirlestir";
            this.toggleParameters49.Size = new System.Drawing.Size(543, 47);
            this.toggleParameters49.TabIndex = 174;
            this.toggleParameters49.Value = false;
            // 
            // textParameters70
            // 
            this.textParameters70.APropertyDisplayName = "Sürekli yazdırılacak yazıcı adı : ";
            this.textParameters70.APropertyParameterDescription = "";
            this.textParameters70.APropertyParameterName = "SalesPrinterName";
            this.textParameters70.BackColor = System.Drawing.Color.White;
            this.textParameters70.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters70.Location = new System.Drawing.Point(3, 497);
            this.textParameters70.Name = "textParameters70";
            this.textParameters70.Size = new System.Drawing.Size(543, 36);
            this.textParameters70.TabIndex = 196;
            this.textParameters70.Value = "";
            // 
            // textParameters71
            // 
            this.textParameters71.APropertyDisplayName = "İşlem sonlandırıldığında yazılacak yazıcı adı : ";
            this.textParameters71.APropertyParameterDescription = "";
            this.textParameters71.APropertyParameterName = "AutoPrintingPrinterName";
            this.textParameters71.BackColor = System.Drawing.Color.White;
            this.textParameters71.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters71.Location = new System.Drawing.Point(3, 539);
            this.textParameters71.Name = "textParameters71";
            this.textParameters71.Size = new System.Drawing.Size(543, 36);
            this.textParameters71.TabIndex = 197;
            this.textParameters71.Value = "";
            // 
            // YazdirmaParametreler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "YazdirmaParametreler";
            this.Size = new System.Drawing.Size(549, 449);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private TextParameters textParameters8;
        private ToggleParameters toggleParameters17;
        private TextParameters textParameters12;
        private TextParameters textParameters13;
        private TextParameters textParameters14;
        private ToggleParameters toggleParameters23;
        private ToggleParameters toggleParameters26;
        private ToggleParameters toggleParameters65;
        private TextParameters textParameters52;
        private TextParameters textParameters53;
        private ToggleParameters toggleParameters49;
        private TextParameters textParameters70;
        private TextParameters textParameters71;
    }
}
