namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class RestoranParametreleri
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
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toggleParameters26 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters29 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters49 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters59 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters60 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters42 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters43 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters44 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters45 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters46 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters47 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters48 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters63 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters68 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters58 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters70 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters71 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters72 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters105 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters106 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters107 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters108 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters114 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(523, 42);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "RESTORAN PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters26);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters29);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters49);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters59);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters60);
            this.flowLayoutPanel1.Controls.Add(this.textParameters42);
            this.flowLayoutPanel1.Controls.Add(this.textParameters43);
            this.flowLayoutPanel1.Controls.Add(this.textParameters44);
            this.flowLayoutPanel1.Controls.Add(this.textParameters45);
            this.flowLayoutPanel1.Controls.Add(this.textParameters46);
            this.flowLayoutPanel1.Controls.Add(this.textParameters47);
            this.flowLayoutPanel1.Controls.Add(this.textParameters48);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters63);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters68);
            this.flowLayoutPanel1.Controls.Add(this.textParameters58);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters70);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters71);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters72);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters3);
            this.flowLayoutPanel1.Controls.Add(this.textParameters105);
            this.flowLayoutPanel1.Controls.Add(this.textParameters106);
            this.flowLayoutPanel1.Controls.Add(this.textParameters107);
            this.flowLayoutPanel1.Controls.Add(this.textParameters108);
            this.flowLayoutPanel1.Controls.Add(this.textParameters114);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters4);
            this.flowLayoutPanel1.Controls.Add(this.textParameters5);
            this.flowLayoutPanel1.Controls.Add(this.textParameters6);
            this.flowLayoutPanel1.Controls.Add(this.textParameters7);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // toggleParameters26
            // 
            this.toggleParameters26.BackColor = System.Drawing.Color.White;
            this.toggleParameters26.DisplayName = "Restorant Mutfak çıktısı alırken yazıcıya göre grupla";
            this.toggleParameters26.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters26.Location = new System.Drawing.Point(3, 45);
            this.toggleParameters26.Name = "toggleParameters26";
            this.toggleParameters26.ParameterName = "KitchenWriterGroupByPrinter";
            this.toggleParameters26.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters26.TabIndex = 79;
            this.toggleParameters26.Value = false;
            // 
            // toggleParameters29
            // 
            this.toggleParameters29.BackColor = System.Drawing.Color.White;
            this.toggleParameters29.Cursor = System.Windows.Forms.Cursors.Default;
            this.toggleParameters29.DisplayName = "İptal alışverişleri kayıt et : ";
            this.toggleParameters29.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters29.Location = new System.Drawing.Point(3, 98);
            this.toggleParameters29.Name = "toggleParameters29";
            this.toggleParameters29.ParameterName = "CanceledDocumentSave";
            this.toggleParameters29.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters29.TabIndex = 91;
            this.toggleParameters29.Value = false;
            // 
            // toggleParameters49
            // 
            this.toggleParameters49.BackColor = System.Drawing.Color.White;
            this.toggleParameters49.DisplayName = "Adisyon basıldığında ürünleri birleştir";
            this.toggleParameters49.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters49.Location = new System.Drawing.Point(3, 151);
            this.toggleParameters49.Name = "toggleParameters49";
            this.toggleParameters49.ParameterName = "AdisyonUrunlerBirlestir";
            this.toggleParameters49.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters49.TabIndex = 133;
            this.toggleParameters49.Value = false;
            // 
            // toggleParameters59
            // 
            this.toggleParameters59.BackColor = System.Drawing.Color.White;
            this.toggleParameters59.DisplayName = "Reçete maliyetlerini stok kartından al";
            this.toggleParameters59.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters59.Location = new System.Drawing.Point(3, 204);
            this.toggleParameters59.Name = "toggleParameters59";
            this.toggleParameters59.ParameterName = "ReceteMaliyetiStokKartindanAl";
            this.toggleParameters59.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters59.TabIndex = 149;
            this.toggleParameters59.Value = false;
            // 
            // toggleParameters60
            // 
            this.toggleParameters60.BackColor = System.Drawing.Color.White;
            this.toggleParameters60.DisplayName = "Muhtelif açıklama/detay sor";
            this.toggleParameters60.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters60.Location = new System.Drawing.Point(3, 257);
            this.toggleParameters60.Name = "toggleParameters60";
            this.toggleParameters60.ParameterName = "MuhtelifAciklamaSor";
            this.toggleParameters60.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters60.TabIndex = 150;
            this.toggleParameters60.Value = false;
            // 
            // textParameters42
            // 
            this.textParameters42.APropertyDisplayName = "Restoran adisyon arka plan rengi : ";
            this.textParameters42.APropertyMerkezParametresi = null;
            this.textParameters42.APropertyParameterDescription = "";
            this.textParameters42.APropertyParameterName = "RestoranAdisyonArkaPlanMasaRengi";
            this.textParameters42.BackColor = System.Drawing.Color.White;
            this.textParameters42.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters42.Location = new System.Drawing.Point(3, 310);
            this.textParameters42.Name = "textParameters42";
            this.textParameters42.Size = new System.Drawing.Size(523, 35);
            this.textParameters42.TabIndex = 152;
            this.textParameters42.Value = "";
            // 
            // textParameters43
            // 
            this.textParameters43.APropertyDisplayName = "Restoran adisyon yaz masa rengi : ";
            this.textParameters43.APropertyMerkezParametresi = null;
            this.textParameters43.APropertyParameterDescription = "";
            this.textParameters43.APropertyParameterName = "RestoranAdisyonYaziMasaRengi";
            this.textParameters43.BackColor = System.Drawing.Color.White;
            this.textParameters43.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters43.Location = new System.Drawing.Point(3, 351);
            this.textParameters43.Name = "textParameters43";
            this.textParameters43.Size = new System.Drawing.Size(523, 35);
            this.textParameters43.TabIndex = 153;
            this.textParameters43.Value = "";
            // 
            // textParameters44
            // 
            this.textParameters44.APropertyDisplayName = "Restoran boş arka plan rengi : ";
            this.textParameters44.APropertyMerkezParametresi = null;
            this.textParameters44.APropertyParameterDescription = "";
            this.textParameters44.APropertyParameterName = "RestoranBosArkaPlanMasaRengi";
            this.textParameters44.BackColor = System.Drawing.Color.White;
            this.textParameters44.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters44.Location = new System.Drawing.Point(3, 392);
            this.textParameters44.Name = "textParameters44";
            this.textParameters44.Size = new System.Drawing.Size(523, 35);
            this.textParameters44.TabIndex = 154;
            this.textParameters44.Value = "";
            // 
            // textParameters45
            // 
            this.textParameters45.APropertyDisplayName = "Restoran boş yazı masa rengi : ";
            this.textParameters45.APropertyMerkezParametresi = null;
            this.textParameters45.APropertyParameterDescription = "";
            this.textParameters45.APropertyParameterName = "RestoranBosYaziMasaRengi";
            this.textParameters45.BackColor = System.Drawing.Color.White;
            this.textParameters45.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters45.Location = new System.Drawing.Point(3, 433);
            this.textParameters45.Name = "textParameters45";
            this.textParameters45.Size = new System.Drawing.Size(523, 35);
            this.textParameters45.TabIndex = 155;
            this.textParameters45.Value = "";
            // 
            // textParameters46
            // 
            this.textParameters46.APropertyDisplayName = "Restoran yeni sipariş arka plan rengi : ";
            this.textParameters46.APropertyMerkezParametresi = null;
            this.textParameters46.APropertyParameterDescription = "";
            this.textParameters46.APropertyParameterName = "RestoranYeniSiparisArkaPlanMasaRengi";
            this.textParameters46.BackColor = System.Drawing.Color.White;
            this.textParameters46.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters46.Location = new System.Drawing.Point(3, 474);
            this.textParameters46.Name = "textParameters46";
            this.textParameters46.Size = new System.Drawing.Size(523, 35);
            this.textParameters46.TabIndex = 156;
            this.textParameters46.Value = "";
            // 
            // textParameters47
            // 
            this.textParameters47.APropertyDisplayName = "Restoran yeni sipariş yazı masa rengi : ";
            this.textParameters47.APropertyMerkezParametresi = null;
            this.textParameters47.APropertyParameterDescription = "";
            this.textParameters47.APropertyParameterName = "RestoranYeniSiparisYaziMasaRengi";
            this.textParameters47.BackColor = System.Drawing.Color.White;
            this.textParameters47.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters47.Location = new System.Drawing.Point(3, 515);
            this.textParameters47.Name = "textParameters47";
            this.textParameters47.Size = new System.Drawing.Size(523, 35);
            this.textParameters47.TabIndex = 157;
            this.textParameters47.Value = "";
            // 
            // textParameters48
            // 
            this.textParameters48.APropertyDisplayName = "Masa adisyon ekrana çağırma kodu : ";
            this.textParameters48.APropertyMerkezParametresi = null;
            this.textParameters48.APropertyParameterDescription = "";
            this.textParameters48.APropertyParameterName = "TableOrderStartingCharacter";
            this.textParameters48.BackColor = System.Drawing.Color.White;
            this.textParameters48.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters48.Location = new System.Drawing.Point(3, 556);
            this.textParameters48.Name = "textParameters48";
            this.textParameters48.Size = new System.Drawing.Size(523, 35);
            this.textParameters48.TabIndex = 158;
            this.textParameters48.Value = "";
            // 
            // toggleParameters63
            // 
            this.toggleParameters63.BackColor = System.Drawing.Color.White;
            this.toggleParameters63.DisplayName = "Restorant satırları üst üste topla";
            this.toggleParameters63.Location = new System.Drawing.Point(3, 597);
            this.toggleParameters63.Name = "toggleParameters63";
            this.toggleParameters63.ParameterName = "RestoranSatirlariTopla";
            this.toggleParameters63.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters63.TabIndex = 165;
            this.toggleParameters63.Value = false;
            // 
            // toggleParameters68
            // 
            this.toggleParameters68.BackColor = System.Drawing.Color.White;
            this.toggleParameters68.DisplayName = "Masa isimlerinde hesap toplamı basılsın";
            this.toggleParameters68.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters68.Location = new System.Drawing.Point(3, 650);
            this.toggleParameters68.Name = "toggleParameters68";
            this.toggleParameters68.ParameterName = "MasaButtonToplamTutarYaz";
            this.toggleParameters68.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters68.TabIndex = 174;
            this.toggleParameters68.Value = false;
            // 
            // textParameters58
            // 
            this.textParameters58.APropertyDisplayName = "Mutfak diğer siparişler yazılacak şablon adı : ";
            this.textParameters58.APropertyMerkezParametresi = null;
            this.textParameters58.APropertyParameterDescription = "";
            this.textParameters58.APropertyParameterName = "RestoranMutfakDigerSiparislerSablonAdi";
            this.textParameters58.BackColor = System.Drawing.Color.White;
            this.textParameters58.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters58.Location = new System.Drawing.Point(3, 703);
            this.textParameters58.Name = "textParameters58";
            this.textParameters58.Size = new System.Drawing.Size(523, 35);
            this.textParameters58.TabIndex = 176;
            this.textParameters58.Value = "";
            // 
            // toggleParameters70
            // 
            this.toggleParameters70.BackColor = System.Drawing.Color.White;
            this.toggleParameters70.DisplayName = "Masa hesap yazdırıldığında kilitle";
            this.toggleParameters70.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters70.Location = new System.Drawing.Point(3, 744);
            this.toggleParameters70.Name = "toggleParameters70";
            this.toggleParameters70.ParameterName = "MasaHesapYazdirildigindaKilitle";
            this.toggleParameters70.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters70.TabIndex = 177;
            this.toggleParameters70.Value = false;
            // 
            // toggleParameters71
            // 
            this.toggleParameters71.BackColor = System.Drawing.Color.White;
            this.toggleParameters71.DisplayName = "Masa ikramlarda indirim uygula.";
            this.toggleParameters71.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters71.Location = new System.Drawing.Point(3, 797);
            this.toggleParameters71.Name = "toggleParameters71";
            this.toggleParameters71.ParameterName = "MasaIkramlardaIndirimYap";
            this.toggleParameters71.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters71.TabIndex = 178;
            this.toggleParameters71.Value = false;
            // 
            // toggleParameters72
            // 
            this.toggleParameters72.BackColor = System.Drawing.Color.White;
            this.toggleParameters72.DisplayName = "Restoran Grup ve Ürun tam ekran ";
            this.toggleParameters72.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters72.Location = new System.Drawing.Point(3, 850);
            this.toggleParameters72.Name = "toggleParameters72";
            this.toggleParameters72.ParameterName = "RestoranGrupTamEkran";
            this.toggleParameters72.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters72.TabIndex = 182;
            this.toggleParameters72.Value = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Restoran son fiş sırası no  : ";
            this.textParameters1.APropertyMerkezParametresi = null;
            this.textParameters1.APropertyParameterDescription = "";
            this.textParameters1.APropertyParameterName = "RestoranFisSira";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 903);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(523, 35);
            this.textParameters1.TabIndex = 183;
            this.textParameters1.Value = "";
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "Restoran son fiş sırası tarihi : ";
            this.textParameters2.APropertyMerkezParametresi = null;
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "RestoranFisSiraTarih";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 944);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(523, 35);
            this.textParameters2.TabIndex = 184;
            this.textParameters2.Value = "";
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "Restoran sira fiş yazıcı adı : ";
            this.textParameters3.APropertyMerkezParametresi = null;
            this.textParameters3.APropertyParameterDescription = "";
            this.textParameters3.APropertyParameterName = "RestoranFisSiraYaziciAdi";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 985);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(523, 35);
            this.textParameters3.TabIndex = 185;
            this.textParameters3.Value = "";
            // 
            // textParameters105
            // 
            this.textParameters105.APropertyDisplayName = "Restoran Küver Stok Kodu : ";
            this.textParameters105.APropertyMerkezParametresi = null;
            this.textParameters105.APropertyParameterDescription = "Masa açılışlarında sorulacak kişi sayısı kadar sepete eklenecek stok kodu";
            this.textParameters105.APropertyParameterName = "KuverStokKodu";
            this.textParameters105.BackColor = System.Drawing.Color.White;
            this.textParameters105.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters105.Location = new System.Drawing.Point(3, 1026);
            this.textParameters105.Name = "textParameters105";
            this.textParameters105.Size = new System.Drawing.Size(523, 39);
            this.textParameters105.TabIndex = 266;
            this.textParameters105.Value = "";
            // 
            // textParameters106
            // 
            this.textParameters106.APropertyDisplayName = "Restoran Grup Buton Yazı Büyüklük (px) : ";
            this.textParameters106.APropertyMerkezParametresi = null;
            this.textParameters106.APropertyParameterDescription = "Restoran grup butonlarının yazı büyüklüğü sabitlenecek";
            this.textParameters106.APropertyParameterName = "GrupButtonFont";
            this.textParameters106.BackColor = System.Drawing.Color.White;
            this.textParameters106.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters106.Location = new System.Drawing.Point(3, 1071);
            this.textParameters106.Name = "textParameters106";
            this.textParameters106.Size = new System.Drawing.Size(523, 39);
            this.textParameters106.TabIndex = 269;
            this.textParameters106.Value = "";
            // 
            // textParameters107
            // 
            this.textParameters107.APropertyDisplayName = "Restoran Ürün Buton Yazı Büyüklük (px)";
            this.textParameters107.APropertyMerkezParametresi = null;
            this.textParameters107.APropertyParameterDescription = "Restoran ürün butonlarının yazı büyüklüğü sabitlenecek.";
            this.textParameters107.APropertyParameterName = "UrunButtonFont";
            this.textParameters107.BackColor = System.Drawing.Color.White;
            this.textParameters107.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters107.Location = new System.Drawing.Point(3, 1116);
            this.textParameters107.Name = "textParameters107";
            this.textParameters107.Size = new System.Drawing.Size(523, 39);
            this.textParameters107.TabIndex = 270;
            this.textParameters107.Value = "";
            // 
            // textParameters108
            // 
            this.textParameters108.APropertyDisplayName = "Restoran Grup Kolon Sayısı : ";
            this.textParameters108.APropertyMerkezParametresi = null;
            this.textParameters108.APropertyParameterDescription = "Restoran grup butonlarının yan yana kaç adet olacağı belirleniyor.";
            this.textParameters108.APropertyParameterName = "GroupColumnNumber";
            this.textParameters108.BackColor = System.Drawing.Color.White;
            this.textParameters108.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters108.Location = new System.Drawing.Point(3, 1161);
            this.textParameters108.Name = "textParameters108";
            this.textParameters108.Size = new System.Drawing.Size(523, 39);
            this.textParameters108.TabIndex = 271;
            this.textParameters108.Value = "";
            // 
            // textParameters114
            // 
            this.textParameters114.APropertyDisplayName = "Restoran Kısmi Ödeme Cari Kodu : ";
            this.textParameters114.APropertyMerkezParametresi = null;
            this.textParameters114.APropertyParameterDescription = "";
            this.textParameters114.APropertyParameterName = "RestoranKismiOdemeCariKodu";
            this.textParameters114.BackColor = System.Drawing.Color.White;
            this.textParameters114.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters114.Location = new System.Drawing.Point(3, 1206);
            this.textParameters114.Name = "textParameters114";
            this.textParameters114.Size = new System.Drawing.Size(523, 39);
            this.textParameters114.TabIndex = 277;
            this.textParameters114.Value = "";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "Restoran ürün satırları tek miktar";
            this.toggleParameters1.Location = new System.Drawing.Point(3, 1251);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "RestoranUrunSatirlarTekAdet";
            this.toggleParameters1.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters1.TabIndex = 278;
            this.toggleParameters1.Value = false;
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = System.Drawing.Color.White;
            this.toggleParameters2.DisplayName = "Restoran süreyi son sipariş saati hesapla";
            this.toggleParameters2.Location = new System.Drawing.Point(3, 1304);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "RestoranSureSonSiparisSaatHesapla";
            this.toggleParameters2.Size = new System.Drawing.Size(523, 47);
            this.toggleParameters2.TabIndex = 279;
            this.toggleParameters2.Value = false;
            // 
            // textParameters4
            // 
            this.textParameters4.APropertyDisplayName = "Restoran işlem yapılıyor arka plan rengi : ";
            this.textParameters4.APropertyMerkezParametresi = null;
            this.textParameters4.APropertyParameterDescription = "";
            this.textParameters4.APropertyParameterName = "RestorantIslemYapiliyorMasaRengi";
            this.textParameters4.BackColor = System.Drawing.Color.White;
            this.textParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters4.Location = new System.Drawing.Point(3, 1357);
            this.textParameters4.Name = "textParameters4";
            this.textParameters4.Size = new System.Drawing.Size(523, 35);
            this.textParameters4.TabIndex = 280;
            this.textParameters4.Value = "";
            // 
            // textParameters5
            // 
            this.textParameters5.APropertyDisplayName = "Restoran işlem yapılıyor yazı rengi : ";
            this.textParameters5.APropertyMerkezParametresi = null;
            this.textParameters5.APropertyParameterDescription = "";
            this.textParameters5.APropertyParameterName = "RestorantIslemYapiliyorYaziMasaRengi";
            this.textParameters5.BackColor = System.Drawing.Color.White;
            this.textParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters5.Location = new System.Drawing.Point(3, 1398);
            this.textParameters5.Name = "textParameters5";
            this.textParameters5.Size = new System.Drawing.Size(523, 35);
            this.textParameters5.TabIndex = 281;
            this.textParameters5.Value = "";
            // 
            // textParameters6
            // 
            this.textParameters6.APropertyDisplayName = "Zamanlı Masa Iptal Süresi : ";
            this.textParameters6.APropertyMerkezParametresi = null;
            this.textParameters6.APropertyParameterDescription = "Yazılan dakika sonrasındaki iptaller ayrıca yetkilendirilecektir.";
            this.textParameters6.APropertyParameterName = "ZamanliMasaIptalSuresi";
            this.textParameters6.BackColor = System.Drawing.Color.White;
            this.textParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters6.Location = new System.Drawing.Point(3, 1439);
            this.textParameters6.Name = "textParameters6";
            this.textParameters6.Size = new System.Drawing.Size(523, 39);
            this.textParameters6.TabIndex = 282;
            this.textParameters6.Value = "";
            // 
            // textParameters7
            // 
            this.textParameters7.APropertyDisplayName = "Hesap yazdırıldığında eklenecek ürün kodları";
            this.textParameters7.APropertyMerkezParametresi = null;
            this.textParameters7.APropertyParameterDescription = "";
            this.textParameters7.APropertyParameterName = "HesapYazdirildigindaEklenecekHizmetKodu";
            this.textParameters7.BackColor = System.Drawing.Color.White;
            this.textParameters7.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters7.Location = new System.Drawing.Point(3, 1484);
            this.textParameters7.Name = "textParameters7";
            this.textParameters7.Size = new System.Drawing.Size(523, 35);
            this.textParameters7.TabIndex = 283;
            this.textParameters7.Value = "";
            // 
            // RestoranParametreleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "RestoranParametreleri";
            this.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToggleParameters toggleParameters72;
        private ToggleParameters toggleParameters71;
        private ToggleParameters toggleParameters70;
        private TextParameters textParameters58;
        private ToggleParameters toggleParameters68;
        private ToggleParameters toggleParameters63;
        private TextParameters textParameters48;
        private TextParameters textParameters47;
        private TextParameters textParameters46;
        private TextParameters textParameters45;
        private TextParameters textParameters44;
        private TextParameters textParameters43;
        private TextParameters textParameters42;
        private ToggleParameters toggleParameters60;
        private ToggleParameters toggleParameters59;
        private ToggleParameters toggleParameters49;
        private ToggleParameters toggleParameters29;
        private ToggleParameters toggleParameters26;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TextParameters textParameters1;
        private TextParameters textParameters2;
        private TextParameters textParameters3;
        private TextParameters textParameters105;
        private TextParameters textParameters106;
        private TextParameters textParameters107;
        private TextParameters textParameters108;
        private TextParameters textParameters114;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters2;
        private TextParameters textParameters4;
        private TextParameters textParameters5;
        private TextParameters textParameters6;
        private TextParameters textParameters7;
    }
}
