namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class TeraziParametre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeraziParametre));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.textParameters3 = new TextParameters();
            this.textParameters6 = new TextParameters();
            this.toggleParameters11 = new ToggleParameters();
            this.textParameters24 = new TextParameters();
            this.toggleParameters1 = new ToggleParameters();
            this.toggleParameters2 = new ToggleParameters();
            this.textParameters1 = new TextParameters();
            this.textParameters38 = new TextParameters();
            this.textParameters77 = new TextParameters();
            this.toggleParameters86 = new ToggleParameters();
            this.textParameters87 = new TextParameters();
            this.toggleParameters92 = new ToggleParameters();
            this.toggleParameters93 = new ToggleParameters();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroGrup = new MetroFramework.Controls.MetroComboBox();
            this.textParameters2 = new TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters3);
            this.flowLayoutPanel1.Controls.Add(this.textParameters6);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters11);
            this.flowLayoutPanel1.Controls.Add(this.textParameters24);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.textParameters38);
            this.flowLayoutPanel1.Controls.Add(this.textParameters77);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters86);
            this.flowLayoutPanel1.Controls.Add(this.textParameters87);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters92);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters93);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(576, 518);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(543, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "TERAZİ PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "Terazi Flag Kodu : ";
            this.textParameters3.APropertyParameterDescription = "";
            this.textParameters3.APropertyParameterName = "ScaleAmountStartingNumber";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 36);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(543, 30);
            this.textParameters3.TabIndex = 50;
            this.textParameters3.Value = "0";
            // 
            // textParameters6
            // 
            this.textParameters6.APropertyDisplayName = "Online Terazi Format : ";
            this.textParameters6.APropertyParameterDescription = resources.GetString("textParameters6.APropertyParameterDescription");
            this.textParameters6.APropertyParameterName = "ScaleReadFormat";
            this.textParameters6.BackColor = System.Drawing.Color.White;
            this.textParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters6.Location = new System.Drawing.Point(3, 72);
            this.textParameters6.Name = "textParameters6";
            this.textParameters6.Size = new System.Drawing.Size(543, 36);
            this.textParameters6.TabIndex = 53;
            this.textParameters6.Value = "0";
            // 
            // toggleParameters11
            // 
            this.toggleParameters11.BackColor = System.Drawing.Color.White;
            this.toggleParameters11.DisplayName = "Terazi gelen veriden sonra bağlantıyı kapat.";
            this.toggleParameters11.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters11.Location = new System.Drawing.Point(3, 114);
            this.toggleParameters11.Name = "toggleParameters11";
            this.toggleParameters11.ParameterName = "ScaleAfterDataConnectionClose";
            this.toggleParameters11.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters11.TabIndex = 54;
            this.toggleParameters11.Value = false;
            // 
            // textParameters24
            // 
            this.textParameters24.APropertyDisplayName = "Terazi fiyat format : ";
            this.textParameters24.APropertyParameterDescription = "Terazi dosyasında oluşturulacak fiyat formatı. Örnek : [ACLASS,DIGI] = 000.00  [CAS] = 000000%00";
            this.textParameters24.APropertyParameterName = "ScaleProductPriceFormat";
            this.textParameters24.BackColor = System.Drawing.Color.White;
            this.textParameters24.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters24.Location = new System.Drawing.Point(3, 158);
            this.textParameters24.Name = "textParameters24";
            this.textParameters24.Size = new System.Drawing.Size(543, 36);
            this.textParameters24.TabIndex = 96;
            this.textParameters24.Value = "";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "Gramaj geldiğinde otomatik fiyat hesapla";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 200);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "TeraziOtomatikFiyatHesapla";
            this.toggleParameters1.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters1.TabIndex = 97;
            this.toggleParameters1.Value = false;
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = System.Drawing.Color.White;
            this.toggleParameters2.DisplayName = "Terazi dara hesapla";
            this.toggleParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters2.Location = new System.Drawing.Point(3, 244);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "TeraziDaraHesapla";
            this.toggleParameters2.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters2.TabIndex = 98;
            this.toggleParameters2.Value = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Terazi dara üst limiti : ";
            this.textParameters1.APropertyParameterDescription = "Terazi dara hesapla açık olduğunda aktif olacaktır. Yazılan değerin altına gramaj düştüğünde dara sıfırlama işlemi gerçekleşecek.";
            this.textParameters1.APropertyParameterName = "TeraziDaraSifirlamaUstDeger";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 288);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(543, 36);
            this.textParameters1.TabIndex = 99;
            this.textParameters1.Value = "";
            // 
            // textParameters38
            // 
            this.textParameters38.APropertyDisplayName = "Terazi barkodu format çarpanı : ";
            this.textParameters38.APropertyParameterDescription = "Varsayılan değer 1 olarak yazılmıştır. 99 kilo üzeri terazilerde bu değer 10 olarak değiştirilmelidir.";
            this.textParameters38.APropertyParameterName = "TeraziFormatCarpan";
            this.textParameters38.BackColor = System.Drawing.Color.White;
            this.textParameters38.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters38.Location = new System.Drawing.Point(3, 330);
            this.textParameters38.Name = "textParameters38";
            this.textParameters38.Size = new System.Drawing.Size(543, 33);
            this.textParameters38.TabIndex = 131;
            this.textParameters38.Value = "0";
            // 
            // textParameters77
            // 
            this.textParameters77.APropertyDisplayName = "2. Terazi flag kodu : ";
            this.textParameters77.APropertyParameterDescription = "";
            this.textParameters77.APropertyParameterName = "DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu";
            this.textParameters77.BackColor = System.Drawing.Color.White;
            this.textParameters77.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters77.Location = new System.Drawing.Point(3, 369);
            this.textParameters77.Name = "textParameters77";
            this.textParameters77.Size = new System.Drawing.Size(543, 35);
            this.textParameters77.TabIndex = 212;
            this.textParameters77.Value = "";
            // 
            // toggleParameters86
            // 
            this.toggleParameters86.BackColor = System.Drawing.Color.White;
            this.toggleParameters86.DisplayName = "Terazi barkodu flag kodu ile beraber kayıt et";
            this.toggleParameters86.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters86.Location = new System.Drawing.Point(3, 410);
            this.toggleParameters86.Name = "toggleParameters86";
            this.toggleParameters86.ParameterName = "TeraziBarkoduFlagKoduBeraber";
            this.toggleParameters86.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters86.TabIndex = 225;
            this.toggleParameters86.Value = false;
            // 
            // textParameters87
            // 
            this.textParameters87.APropertyDisplayName = "Maksimum Terazi Miktarı : ";
            this.textParameters87.APropertyParameterDescription = "Yazılacak rakamın üzerinde terazi tartımına izin verilmeyecektir.";
            this.textParameters87.APropertyParameterName = "MaksimumTeraziMiktari";
            this.textParameters87.BackColor = System.Drawing.Color.White;
            this.textParameters87.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters87.Location = new System.Drawing.Point(3, 454);
            this.textParameters87.Name = "textParameters87";
            this.textParameters87.Size = new System.Drawing.Size(543, 38);
            this.textParameters87.TabIndex = 232;
            this.textParameters87.Value = "";
            // 
            // toggleParameters92
            // 
            this.toggleParameters92.BackColor = System.Drawing.Color.White;
            this.toggleParameters92.DisplayName = "Terazi iletişimi sürekli aktif";
            this.toggleParameters92.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters92.Location = new System.Drawing.Point(3, 498);
            this.toggleParameters92.Name = "toggleParameters92";
            this.toggleParameters92.ParameterName = "OnlineTeraziIletimSurekliAktif";
            this.toggleParameters92.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters92.TabIndex = 241;
            this.toggleParameters92.Value = false;
            // 
            // toggleParameters93
            // 
            this.toggleParameters93.BackColor = System.Drawing.Color.White;
            this.toggleParameters93.DisplayName = "Terazi dara alındığında teraziye dara bilgisi gönder";
            this.toggleParameters93.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters93.Location = new System.Drawing.Point(3, 542);
            this.toggleParameters93.Name = "toggleParameters93";
            this.toggleParameters93.ParameterName = "TeraziDaraIletisimAktif";
            this.toggleParameters93.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters93.TabIndex = 242;
            this.toggleParameters93.Value = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.metroLabel8);
            this.flowLayoutPanel2.Controls.Add(this.metroGrup);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 586);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(543, 45);
            this.flowLayoutPanel2.TabIndex = 245;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(3, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(313, 42);
            this.metroLabel8.TabIndex = 245;
            this.metroLabel8.Text = "Terazi Marka : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroGrup
            // 
            this.metroGrup.DropDownHeight = 85;
            this.metroGrup.DropDownWidth = 200;
            this.metroGrup.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroGrup.FormattingEnabled = true;
            this.metroGrup.IntegralHeight = false;
            this.metroGrup.ItemHeight = 29;
            this.metroGrup.Items.AddRange(new object[] {
            "CAS",
            "TEM",
            "ACLAS",
            "DIGI",
            "DENSI",
            "CAS PDI",
            "WINTEC"});
            this.metroGrup.Location = new System.Drawing.Point(322, 3);
            this.metroGrup.Name = "metroGrup";
            this.metroGrup.Size = new System.Drawing.Size(214, 35);
            this.metroGrup.TabIndex = 246;
            this.metroGrup.UseSelectable = true;
            this.metroGrup.SelectedIndexChanged += new System.EventHandler(this.metroGrup_SelectedIndexChanged);
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "2. Terazi Flag kodu miktar çarpanı : ";
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "IkinciTeraziFlagCarpan";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 637);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(543, 35);
            this.textParameters2.TabIndex = 246;
            this.textParameters2.Value = "";
            // 
            // TeraziParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TeraziParametre";
            this.Size = new System.Drawing.Size(576, 518);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private TextParameters textParameters3;
        private TextParameters textParameters6;
        private ToggleParameters toggleParameters11;
        private TextParameters textParameters24;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters2;
        private TextParameters textParameters1;
        private TextParameters textParameters38;
        private TextParameters textParameters77;
        private ToggleParameters toggleParameters86;
        private TextParameters textParameters87;
        private ToggleParameters toggleParameters92;
        private ToggleParameters toggleParameters93;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroComboBox metroGrup;
        private TextParameters textParameters2;
    }
}
