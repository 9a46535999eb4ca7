/*
 * A settings window for an IdeaSoft connection, with three tabs: API credentials and order
 * options, price type choices, and a list that maps payment names to customer accounts. The
 * credentials and price choices are stored as key/value entries through Ini.Yaz and read back with
 * Ini.Oku. The payment mappings live in the shared field liste and are saved as a JSON file. Each
 * tab reloads its data from storage when it is selected. Only the first tab is loaded by the
 * constructor, so liste stays empty until the payment tab is opened.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Services.AddonService;
using Welroria.Services.IniService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using RestSharp;
using MetroFramework.Forms;

namespace Welroria.Modules.IdeasoftModule
{
    public class Ayar : MetroForm
    {
        int Limit = 0;
        int Sayfa = 0;
        string KullaniciAdi = "";
        string Sifre = "";
        string URL = "";
        string OnayliSiparisDurum = "";
        private IContainer components;
        private Panel panel1;
        private TabControl tabControl2;
        private TabPage tabAyar;
        private GroupBox groupBox1;
        private MetroFramework.Controls.MetroTile metroAyarKaydet;
        private MetroFramework.Controls.MetroTextBox metroSifre;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroKullaniciAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroSayfa;
        private MetroFramework.Controls.MetroLabel lblSayfa;
        private MetroFramework.Controls.MetroTextBox metroLimit;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroURL;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private TabPage tabFiyatListeleri;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroCikis;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox comboInternetFiyat;
        private MetroFramework.Controls.MetroComboBox comboUstuCiziliFiyat;
        private MetroFramework.Controls.MetroTile metroFiyatKaydet;
        private TabPage tabOdemeEslestirme;
        private MetroFramework.Controls.MetroTextBox metroCariKodu;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroOdemeAdi;
        private MetroFramework.Controls.MetroLabel lblOdemeAdi;
        private MetroFramework.Controls.MetroButton metroCariSec;
        private MetroFramework.Controls.MetroGrid metroOdemeEslestirmeGrid;
        private MetroFramework.Controls.MetroTile metroSil;
        private MetroFramework.Controls.MetroTextBox metroKargo;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroSiparisBaslangicTarih;
        private DateTimePicker dateTimePicker1;
        private MetroFramework.Controls.MetroTextBox metroOrderStatus;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroComboBox cmSorumlulukMerkezi;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox metroRefreshToken;
        private MetroFramework.Controls.MetroLabel metroLabel11;

        /// <summary>
        /// The in-memory payment mapping list that the grid shows. OdemeEslestirmeOku replaces it
        /// from the JSON file, the add and delete handlers change it, and OdemeEslestirKaydet
        /// writes it back in full.
        /// </summary>
        List<QIdeaSoftOdemeEslestirme> liste = new List<QIdeaSoftOdemeEslestirme>();
        /// <summary>
        /// Gives null when no grid row is selected. Otherwise it gives the bound item of the first
        /// selected row, cast with as, so a row bound to another type also gives null.
        /// </summary>
        public QIdeaSoftOdemeEslestirme SeciliOdemeEslestir { get
            {
                if (metroOdemeEslestirmeGrid.SelectedRows.Count <= 0)
                {
                    return null;
                }
                else
                {
                    return metroOdemeEslestirmeGrid.SelectedRows[0].DataBoundItem as QIdeaSoftOdemeEslestirme;
                }
            } }
        /// <summary>
        /// The customer code last chosen through the search dialog. metroCariKodu_TextChanged
        /// compares against it to tell a picked value from a typed one.
        /// </summary>
        string SecilenCariKodu = "";
        public Ayar()
        {
            InitializeComponent();

            AyarOku();
        }

        /// <summary>
        /// Every field is written, even if unchanged, and then AyarOku reloads them. The form then
        /// shows what was parsed back, such as Limit and Sayfa rendered from their integer
        /// conversions.
        /// </summary>
        private void metroAyarKaydet_Click(object sender, EventArgs e)
        {
            Ini.Yaz("IDEASOFT-KullaniciAdi", metroKullaniciAdi.Text);
            Ini.Yaz("IDEASOFT-Sifre", metroSifre.Text);
            Ini.Yaz("IDEASOFT-URL", metroURL.Text);
            Ini.Yaz("IDEASOFT-Limit", metroLimit.Text);
            Ini.Yaz("IDEASOFT-Sayfa", metroSayfa.Text);
            // The time part is written as a literal midnight, so any time on the picker is
            // dropped. AyarOku reads it back with DateTime.TryParse.
            Ini.Yaz("IDEASOFT-BaslangicTarih", dateTimePicker1.Value.ToString("yyyy-MM-ddT00:00:00"));
            Ini.Yaz("IDEASOFT-OnayliSiparisDurum", metroOrderStatus.Text);
            // Index 0 is the blank placeholder that AyarOku inserts, so choosing it stores an
            // empty string, meaning no responsibility center.
            Ini.Yaz("IDEASOFT-SorumlulukMerkezi", cmSorumlulukMerkezi.SelectedIndex == 0 ? "" : cmSorumlulukMerkezi.Text);
            Ini.Yaz("IDEASOFT-RefreshToken", metroRefreshToken.Text);


            AyarOku();
        }
        /// <summary>
        /// The file path is relative, so it resolves against the process's current working
        /// directory.
        /// </summary>
        private void OdemeEslestirmeOku()
        {
            var filename = System.IO.File.Exists("IDEASOFT_odemevirman.json") ? System.IO.File.ReadAllText("IDEASOFT_odemevirman.json", System.Text.Encoding.UTF8) : "";
            try
            {
                // If parsing throws, the empty catch leaves liste holding whatever it held before.
                liste = Newtonsoft.Json.JsonConvert.DeserializeObject<List<QIdeaSoftOdemeEslestirme>>(filename);
            }
            catch (Exception)
            {
                
            }
            
            // An empty file text can deserialize to null, so the list is reset here to keep later
            // Add and Remove calls working.
            if (liste == null)
            {
                liste = new List<QIdeaSoftOdemeEslestirme>();
            }
           
            metroOdemeEslestirmeGrid.Binding(liste, this);
        }
        /// <summary>
        /// Both combo boxes take their items from the same price type name source. The saved names
        /// are then selected again by text.
        /// </summary>
        void FiyatListesiOku()
        {
            comboInternetFiyat.DataSource = Welroria.Business.Data.FIYAT_TIPLERI.GetNames;
            comboUstuCiziliFiyat.DataSource = Welroria.Business.Data.FIYAT_TIPLERI.GetNames;

            var InternetFiyat = Welroria.Services.IniService.Ini.Oku("IDEASOFT-InternetFiyat");
            var UstuCiziliFiyat = Welroria.Services.IniService.Ini.Oku("IDEASOFT-UstuCiziliFiyat");

            if (InternetFiyat != null && InternetFiyat.Length > 0)
            {
                // IndexOf returns -1 when the saved name is no longer in the list, which leaves
                // the combo with no selection.
                comboInternetFiyat.SelectedIndex = comboInternetFiyat.Items.IndexOf(InternetFiyat);
            }
            if (UstuCiziliFiyat != null && UstuCiziliFiyat.Length > 0)
            {
                comboUstuCiziliFiyat.SelectedIndex = comboUstuCiziliFiyat.Items.IndexOf(UstuCiziliFiyat);
            }
        }
        /// <summary>
        /// Overwrites the whole file with the current list and rebinds the grid, so it reflects
        /// adds and removals at once.
        /// </summary>
        void OdemeEslestirKaydet()
        {
            var Json = JsonConvert.SerializeObject(liste);
            System.IO.File.WriteAllText("IDEASOFT_odemevirman.json", Json, System.Text.Encoding.UTF8);
            metroOdemeEslestirmeGrid.Binding(liste, this);
        }
        /// <summary>
        /// Loads the API settings into the fields and boxes and fills the responsibility center
        /// combo. Any exception skips the remaining steps silently through the empty catch.
        /// </summary>
        void AyarOku()
        {
            try
            {
                var d = DateTime.Now;
                KullaniciAdi = Ini.Oku("IDEASOFT-KullaniciAdi");
                Sifre = Ini.Oku("IDEASOFT-Sifre");
                URL = Ini.Oku("IDEASOFT-URL");
                if (DateTime.TryParse(Ini.Oku("IDEASOFT-BaslangicTarih"), out d))
                { 
                    dateTimePicker1.Value = d;
                }
                Limit = Ini.Oku("IDEASOFT-Limit").ToInt();
                Sayfa = Ini.Oku("IDEASOFT-Sayfa").ToInt();
                OnayliSiparisDurum = Ini.Oku("IDEASOFT-OnayliSiparisDurum");
                metroRefreshToken.Text = Ini.Oku("IDEASOFT-RefreshToken");
                // A placeholder store address fills an empty URL, so the box never shows blank.
                if (URL == "") URL = "https://magazaadi.myideasoft.com/";
                metroKullaniciAdi.Text = KullaniciAdi;
                metroSifre.Text = Sifre;
                metroURL.Text = URL;
                metroLimit.Text = Limit.ToString();
                metroSayfa.Text = Sayfa.ToString();
                metroOrderStatus.Text = OnayliSiparisDurum;
                // This runs after metroLimit was filled, so with no saved limit the box shows 0
                // while the field holds 100.
                if (Limit == 0) Limit = 100;

                var SorumlulukMerkezleri = Welroria.Business.Data.SORUMLULUK_MERKEZI.Getir(new QSorumlulukMerkeziQuery()).Select(a => a.SorumlulukMerkeziAdi).ToList();
                // The single-space entry at index 0 stands for no selection. metroAyarKaydet
                // relies on that position.
                SorumlulukMerkezleri.Insert(0, " ");
                cmSorumlulukMerkezi.DataSource = SorumlulukMerkezleri;

                var SecilenSorumlulukMerkezi = Ini.Oku("IDEASOFT-SorumlulukMerkezi");
                if (SecilenSorumlulukMerkezi != null && SecilenSorumlulukMerkezi.Length > 0)
                {
                    // A saved name that no longer exists gives IndexOf -1, which clears the
                    // selection.
                    cmSorumlulukMerkezi.SelectedIndex = cmSorumlulukMerkezi.Items.IndexOf(SecilenSorumlulukMerkezi);
                }
            }
            catch
            {

            }
        }

        private void metroCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The combo texts are stored as is. FiyatListesiOku matches them back against the item
        /// list.
        /// </summary>
        private void metroFiyatKaydet_Click(object sender, EventArgs e)
        {
            Welroria.Services.IniService.Ini.Yaz("IDEASOFT-InternetFiyat", comboInternetFiyat.Text);
            Welroria.Services.IniService.Ini.Yaz("IDEASOFT-UstuCiziliFiyat", comboUstuCiziliFiyat.Text);
        }

        /// <summary>
        /// Switching tabs reloads that tab's data from storage, which discards unsaved edits on the
        /// first two tabs. The delete tile is shown only on the payment mapping tab, index 2.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl2.SelectedIndex)
            {
                case 0:
                    AyarOku();
                    break;
                case 1:
                    FiyatListesiOku();
                    break;
                case 2:
                    OdemeEslestirmeOku();
                    break;
            }
            metroSil.Visible = (tabControl2.SelectedIndex == 2);
        }

        /// <summary>
        /// The tab check keeps the shared delete tile from acting on other tabs. Removal is by
        /// reference to the selected bound item, and the file is rewritten at once.
        /// </summary>
        private void metroSil_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 2)
            {
                if (SeciliOdemeEslestir == null)
                {
                    return;
                }
                liste.Remove(SeciliOdemeEslestir);
                OdemeEslestirKaydet();
            }
        }

        /// <summary>
        /// Enter in the customer code box adds a mapping, but only when AccessibleDescription still
        /// holds an id set by metroCariSec_Click. VirmanCariKodu receives that customer Id as text,
        /// not the code shown in the box.
        /// </summary>
        private void metroCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Enter) { return; }
            if (metroCariKodu.AccessibleDescription == null) { return; }
            liste.Add(new QIdeaSoftOdemeEslestirme { Kargo = metroKargo.Text, OdemeAdi = metroOdemeAdi.Text, VirmanCariKodu= metroCariKodu.AccessibleDescription });
            OdemeEslestirKaydet();
        }

        /// <summary>
        /// Does nothing when no customer module is registered or the search is cancelled. Otherwise
        /// it records the code, stores the customer Id in AccessibleDescription and moves focus so
        /// Enter can add the row.
        /// </summary>
        private void metroCariSec_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                var selectedCari = AddonService.CustomerModule.ShowSearch();
                if (selectedCari != null)
                {
                    SecilenCariKodu = selectedCari.CariKod;
                    metroCariKodu.Text = selectedCari.CariKod;
                    metroCariKodu.AccessibleDescription = selectedCari.Id.ToString();
                    metroCariKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves through the inputs: payment name, then cargo, then customer code. Enter in
        /// the customer code box adds the entry.
        /// </summary>
        private void metroOdemeAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                metroKargo.Focus();
            }
        }

        /// <summary>
        /// Any edit that makes the text differ from the picked code drops the stored id. A
        /// hand-typed code therefore cannot be added without using the search.
        /// </summary>
        private void metroCariKodu_TextChanged(object sender, EventArgs e)
        {
            if (SecilenCariKodu != metroCariKodu.Text)
            {
                metroCariKodu.AccessibleDescription = null;
            }
        }

        private void metroKargo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                metroCariKodu.Focus();
            }
        }

        private void tabAyar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them on the three tabs and the bottom button panel, and
        /// wires every event handler used above. Renaming a handler means updating its hookup here.
        /// The password and refresh token boxes mask their input with an asterisk.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroCikis = new MetroFramework.Controls.MetroTile();
            this.metroSil = new MetroFramework.Controls.MetroTile();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabAyar = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmSorumlulukMerkezi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.metroAyarKaydet = new MetroFramework.Controls.MetroTile();
            this.metroSiparisBaslangicTarih = new MetroFramework.Controls.MetroLabel();
            this.metroSifre = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroKullaniciAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroOrderStatus = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroSayfa = new MetroFramework.Controls.MetroTextBox();
            this.lblSayfa = new MetroFramework.Controls.MetroLabel();
            this.metroLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroURL = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.tabFiyatListeleri = new System.Windows.Forms.TabPage();
            this.metroFiyatKaydet = new MetroFramework.Controls.MetroTile();
            this.comboInternetFiyat = new MetroFramework.Controls.MetroComboBox();
            this.comboUstuCiziliFiyat = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.tabOdemeEslestirme = new System.Windows.Forms.TabPage();
            this.metroOdemeEslestirmeGrid = new MetroFramework.Controls.MetroGrid();
            this.metroCariSec = new MetroFramework.Controls.MetroButton();
            this.metroKargo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroCariKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroOdemeAdi = new MetroFramework.Controls.MetroTextBox();
            this.lblOdemeAdi = new MetroFramework.Controls.MetroLabel();
            this.metroRefreshToken = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabAyar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabFiyatListeleri.SuspendLayout();
            this.tabOdemeEslestirme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroOdemeEslestirmeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(20, 329);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 74);
            this.panel1.TabIndex = 9;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroCikis);
            this.flowLayoutPanel1.Controls.Add(this.metroSil);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(753, 74);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // metroCikis
            // 
            this.metroCikis.AccessibleDescription = "NULL";
            this.metroCikis.AccessibleName = "";
            this.metroCikis.ActiveControl = null;
            this.metroCikis.Location = new System.Drawing.Point(610, 3);
            this.metroCikis.Name = "metroCikis";
            this.metroCikis.Size = new System.Drawing.Size(140, 68);
            this.metroCikis.TabIndex = 6;
            this.metroCikis.Text = "ÇIKIŞ";
            this.metroCikis.UseSelectable = true;
            this.metroCikis.Click += new System.EventHandler(this.metroCikis_Click);
            // 
            // metroSil
            // 
            this.metroSil.AccessibleDescription = "NULL";
            this.metroSil.AccessibleName = "";
            this.metroSil.ActiveControl = null;
            this.metroSil.Location = new System.Drawing.Point(464, 3);
            this.metroSil.Name = "metroSil";
            this.metroSil.Size = new System.Drawing.Size(140, 68);
            this.metroSil.TabIndex = 7;
            this.metroSil.Text = "SİL";
            this.metroSil.UseSelectable = true;
            this.metroSil.Visible = false;
            this.metroSil.Click += new System.EventHandler(this.metroSil_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabAyar);
            this.tabControl2.Controls.Add(this.tabFiyatListeleri);
            this.tabControl2.Controls.Add(this.tabOdemeEslestirme);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tabControl2.Location = new System.Drawing.Point(20, 60);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(753, 269);
            this.tabControl2.TabIndex = 12;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabAyar
            // 
            this.tabAyar.Controls.Add(this.groupBox1);
            this.tabAyar.Location = new System.Drawing.Point(4, 29);
            this.tabAyar.Name = "tabAyar";
            this.tabAyar.Padding = new System.Windows.Forms.Padding(3);
            this.tabAyar.Size = new System.Drawing.Size(745, 236);
            this.tabAyar.TabIndex = 0;
            this.tabAyar.Text = "API Ayarları";
            this.tabAyar.UseVisualStyleBackColor = true;
            this.tabAyar.Click += new System.EventHandler(this.tabAyar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroRefreshToken);
            this.groupBox1.Controls.Add(this.metroLabel11);
            this.groupBox1.Controls.Add(this.cmSorumlulukMerkezi);
            this.groupBox1.Controls.Add(this.metroLabel10);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.metroAyarKaydet);
            this.groupBox1.Controls.Add(this.metroSiparisBaslangicTarih);
            this.groupBox1.Controls.Add(this.metroSifre);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.metroKullaniciAdi);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroOrderStatus);
            this.groupBox1.Controls.Add(this.metroLabel9);
            this.groupBox1.Controls.Add(this.metroLabel8);
            this.groupBox1.Controls.Add(this.metroSayfa);
            this.groupBox1.Controls.Add(this.lblSayfa);
            this.groupBox1.Controls.Add(this.metroLimit);
            this.groupBox1.Controls.Add(this.metroLabel3);
            this.groupBox1.Controls.Add(this.metroURL);
            this.groupBox1.Controls.Add(this.metroLabel12);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(739, 227);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AYARLAR";
            // 
            // cmSorumlulukMerkezi
            // 
            this.cmSorumlulukMerkezi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmSorumlulukMerkezi.FormattingEnabled = true;
            this.cmSorumlulukMerkezi.ItemHeight = 29;
            this.cmSorumlulukMerkezi.Location = new System.Drawing.Point(138, 159);
            this.cmSorumlulukMerkezi.Name = "cmSorumlulukMerkezi";
            this.cmSorumlulukMerkezi.Size = new System.Drawing.Size(278, 35);
            this.cmSorumlulukMerkezi.TabIndex = 17;
            this.cmSorumlulukMerkezi.UseSelectable = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "";
            this.metroLabel10.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel10.FontSizeW = 14F;
            this.metroLabel10.Location = new System.Drawing.Point(0, 163);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(172, 25);
            this.metroLabel10.TabIndex = 16;
            this.metroLabel10.Text = "Sorumluluk Merkezi : ";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(138, 132);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(278, 24);
            this.dateTimePicker1.TabIndex = 10;
            // 
            // metroAyarKaydet
            // 
            this.metroAyarKaydet.AccessibleDescription = "NULL";
            this.metroAyarKaydet.AccessibleName = "";
            this.metroAyarKaydet.ActiveControl = null;
            this.metroAyarKaydet.Location = new System.Drawing.Point(606, 151);
            this.metroAyarKaydet.Name = "metroAyarKaydet";
            this.metroAyarKaydet.Size = new System.Drawing.Size(117, 37);
            this.metroAyarKaydet.TabIndex = 5;
            this.metroAyarKaydet.Text = "KAYDET";
            this.metroAyarKaydet.UseSelectable = true;
            this.metroAyarKaydet.Click += new System.EventHandler(this.metroAyarKaydet_Click);
            // 
            // metroSiparisBaslangicTarih
            // 
            this.metroSiparisBaslangicTarih.AccessibleDescription = "";
            this.metroSiparisBaslangicTarih.AccessibleName = "Ekran_Urun_Barkod";
            this.metroSiparisBaslangicTarih.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroSiparisBaslangicTarih.FontSizeW = 18F;
            this.metroSiparisBaslangicTarih.Location = new System.Drawing.Point(2, 131);
            this.metroSiparisBaslangicTarih.Name = "metroSiparisBaslangicTarih";
            this.metroSiparisBaslangicTarih.Size = new System.Drawing.Size(147, 25);
            this.metroSiparisBaslangicTarih.TabIndex = 6;
            this.metroSiparisBaslangicTarih.Text = "Başlangıç Tarih : ";
            this.metroSiparisBaslangicTarih.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSifre
            // 
            // 
            // 
            // 
            this.metroSifre.CustomButton.Image = null;
            this.metroSifre.CustomButton.Location = new System.Drawing.Point(250, 2);
            this.metroSifre.CustomButton.Name = "";
            this.metroSifre.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSifre.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSifre.CustomButton.TabIndex = 1;
            this.metroSifre.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSifre.CustomButton.UseSelectable = true;
            this.metroSifre.CustomButton.Visible = false;
            this.metroSifre.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSifre.Lines = new string[0];
            this.metroSifre.Location = new System.Drawing.Point(138, 95);
            this.metroSifre.MaxLength = 32767;
            this.metroSifre.Name = "metroSifre";
            this.metroSifre.PasswordChar = '*';
            this.metroSifre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSifre.SelectedText = "";
            this.metroSifre.SelectionLength = 0;
            this.metroSifre.SelectionStart = 0;
            this.metroSifre.ShortcutsEnabled = true;
            this.metroSifre.Size = new System.Drawing.Size(278, 30);
            this.metroSifre.TabIndex = 2;
            this.metroSifre.UseSelectable = true;
            this.metroSifre.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSifre.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(2, 95);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(89, 25);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "Şifre : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKullaniciAdi
            // 
            // 
            // 
            // 
            this.metroKullaniciAdi.CustomButton.Image = null;
            this.metroKullaniciAdi.CustomButton.Location = new System.Drawing.Point(250, 2);
            this.metroKullaniciAdi.CustomButton.Name = "";
            this.metroKullaniciAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKullaniciAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKullaniciAdi.CustomButton.TabIndex = 1;
            this.metroKullaniciAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKullaniciAdi.CustomButton.UseSelectable = true;
            this.metroKullaniciAdi.CustomButton.Visible = false;
            this.metroKullaniciAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKullaniciAdi.Lines = new string[0];
            this.metroKullaniciAdi.Location = new System.Drawing.Point(138, 59);
            this.metroKullaniciAdi.MaxLength = 32767;
            this.metroKullaniciAdi.Name = "metroKullaniciAdi";
            this.metroKullaniciAdi.PasswordChar = '\0';
            this.metroKullaniciAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKullaniciAdi.SelectedText = "";
            this.metroKullaniciAdi.SelectionLength = 0;
            this.metroKullaniciAdi.SelectionStart = 0;
            this.metroKullaniciAdi.ShortcutsEnabled = true;
            this.metroKullaniciAdi.Size = new System.Drawing.Size(278, 30);
            this.metroKullaniciAdi.TabIndex = 1;
            this.metroKullaniciAdi.UseSelectable = true;
            this.metroKullaniciAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKullaniciAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(2, 59);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(125, 25);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "Kullanıcı Adı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroOrderStatus
            // 
            // 
            // 
            // 
            this.metroOrderStatus.CustomButton.Image = null;
            this.metroOrderStatus.CustomButton.Location = new System.Drawing.Point(89, 2);
            this.metroOrderStatus.CustomButton.Name = "";
            this.metroOrderStatus.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOrderStatus.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOrderStatus.CustomButton.TabIndex = 1;
            this.metroOrderStatus.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOrderStatus.CustomButton.UseSelectable = true;
            this.metroOrderStatus.CustomButton.Visible = false;
            this.metroOrderStatus.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOrderStatus.Lines = new string[0];
            this.metroOrderStatus.Location = new System.Drawing.Point(606, 95);
            this.metroOrderStatus.MaxLength = 32767;
            this.metroOrderStatus.Name = "metroOrderStatus";
            this.metroOrderStatus.PasswordChar = '\0';
            this.metroOrderStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOrderStatus.SelectedText = "";
            this.metroOrderStatus.SelectionLength = 0;
            this.metroOrderStatus.SelectionStart = 0;
            this.metroOrderStatus.ShortcutsEnabled = true;
            this.metroOrderStatus.Size = new System.Drawing.Size(117, 30);
            this.metroOrderStatus.TabIndex = 5;
            this.metroOrderStatus.UseSelectable = true;
            this.metroOrderStatus.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroOrderStatus.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "";
            this.metroLabel9.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel9.FontSizeW = 11F;
            this.metroLabel9.Location = new System.Drawing.Point(422, 120);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(301, 28);
            this.metroLabel9.TabIndex = 6;
            this.metroLabel9.Text = "Virgül ile ayırarak alınması \r\nistenen sipariş durumlarının id numaraları yazılmalıdır.";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "";
            this.metroLabel8.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(422, 95);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(195, 25);
            this.metroLabel8.TabIndex = 6;
            this.metroLabel8.Text = "Onaylı Sipariş Durum : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSayfa
            // 
            // 
            // 
            // 
            this.metroSayfa.CustomButton.Image = null;
            this.metroSayfa.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroSayfa.CustomButton.Name = "";
            this.metroSayfa.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSayfa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSayfa.CustomButton.TabIndex = 1;
            this.metroSayfa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSayfa.CustomButton.UseSelectable = true;
            this.metroSayfa.CustomButton.Visible = false;
            this.metroSayfa.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSayfa.Lines = new string[0];
            this.metroSayfa.Location = new System.Drawing.Point(492, 59);
            this.metroSayfa.MaxLength = 32767;
            this.metroSayfa.Name = "metroSayfa";
            this.metroSayfa.PasswordChar = '\0';
            this.metroSayfa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSayfa.SelectedText = "";
            this.metroSayfa.SelectionLength = 0;
            this.metroSayfa.SelectionStart = 0;
            this.metroSayfa.ShortcutsEnabled = true;
            this.metroSayfa.Size = new System.Drawing.Size(231, 30);
            this.metroSayfa.TabIndex = 4;
            this.metroSayfa.UseSelectable = true;
            this.metroSayfa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSayfa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSayfa
            // 
            this.lblSayfa.AccessibleDescription = "";
            this.lblSayfa.AccessibleName = "Ekran_Urun_Barkod";
            this.lblSayfa.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblSayfa.FontSizeW = 18F;
            this.lblSayfa.Location = new System.Drawing.Point(422, 59);
            this.lblSayfa.Name = "lblSayfa";
            this.lblSayfa.Size = new System.Drawing.Size(125, 25);
            this.lblSayfa.TabIndex = 6;
            this.lblSayfa.Text = "Sayfa : ";
            this.lblSayfa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLimit
            // 
            // 
            // 
            // 
            this.metroLimit.CustomButton.Image = null;
            this.metroLimit.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroLimit.CustomButton.Name = "";
            this.metroLimit.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLimit.CustomButton.TabIndex = 1;
            this.metroLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLimit.CustomButton.UseSelectable = true;
            this.metroLimit.CustomButton.Visible = false;
            this.metroLimit.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroLimit.Lines = new string[0];
            this.metroLimit.Location = new System.Drawing.Point(492, 23);
            this.metroLimit.MaxLength = 32767;
            this.metroLimit.Name = "metroLimit";
            this.metroLimit.PasswordChar = '\0';
            this.metroLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroLimit.SelectedText = "";
            this.metroLimit.SelectionLength = 0;
            this.metroLimit.SelectionStart = 0;
            this.metroLimit.ShortcutsEnabled = true;
            this.metroLimit.Size = new System.Drawing.Size(231, 30);
            this.metroLimit.TabIndex = 3;
            this.metroLimit.UseSelectable = true;
            this.metroLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "";
            this.metroLabel3.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(422, 23);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(125, 25);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Limit : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroURL
            // 
            // 
            // 
            // 
            this.metroURL.CustomButton.Image = null;
            this.metroURL.CustomButton.Location = new System.Drawing.Point(250, 2);
            this.metroURL.CustomButton.Name = "";
            this.metroURL.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroURL.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroURL.CustomButton.TabIndex = 1;
            this.metroURL.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroURL.CustomButton.UseSelectable = true;
            this.metroURL.CustomButton.Visible = false;
            this.metroURL.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroURL.Lines = new string[0];
            this.metroURL.Location = new System.Drawing.Point(138, 23);
            this.metroURL.MaxLength = 32767;
            this.metroURL.Name = "metroURL";
            this.metroURL.PasswordChar = '\0';
            this.metroURL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroURL.SelectedText = "";
            this.metroURL.SelectionLength = 0;
            this.metroURL.SelectionStart = 0;
            this.metroURL.ShortcutsEnabled = true;
            this.metroURL.Size = new System.Drawing.Size(278, 30);
            this.metroURL.TabIndex = 0;
            this.metroURL.UseSelectable = true;
            this.metroURL.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroURL.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "";
            this.metroLabel12.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(2, 23);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(125, 25);
            this.metroLabel12.TabIndex = 6;
            this.metroLabel12.Text = "API URL : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabFiyatListeleri
            // 
            this.tabFiyatListeleri.Controls.Add(this.metroFiyatKaydet);
            this.tabFiyatListeleri.Controls.Add(this.comboInternetFiyat);
            this.tabFiyatListeleri.Controls.Add(this.comboUstuCiziliFiyat);
            this.tabFiyatListeleri.Controls.Add(this.metroLabel5);
            this.tabFiyatListeleri.Controls.Add(this.metroLabel4);
            this.tabFiyatListeleri.Location = new System.Drawing.Point(4, 29);
            this.tabFiyatListeleri.Name = "tabFiyatListeleri";
            this.tabFiyatListeleri.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiyatListeleri.Size = new System.Drawing.Size(745, 236);
            this.tabFiyatListeleri.TabIndex = 1;
            this.tabFiyatListeleri.Text = "Fiyat Tanımlamaları";
            this.tabFiyatListeleri.UseVisualStyleBackColor = true;
            // 
            // metroFiyatKaydet
            // 
            this.metroFiyatKaydet.AccessibleDescription = "NULL";
            this.metroFiyatKaydet.AccessibleName = "";
            this.metroFiyatKaydet.ActiveControl = null;
            this.metroFiyatKaydet.Location = new System.Drawing.Point(625, 88);
            this.metroFiyatKaydet.Name = "metroFiyatKaydet";
            this.metroFiyatKaydet.Size = new System.Drawing.Size(117, 37);
            this.metroFiyatKaydet.TabIndex = 16;
            this.metroFiyatKaydet.Text = "KAYDET";
            this.metroFiyatKaydet.UseSelectable = true;
            this.metroFiyatKaydet.Click += new System.EventHandler(this.metroFiyatKaydet_Click);
            // 
            // comboInternetFiyat
            // 
            this.comboInternetFiyat.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.comboInternetFiyat.FormattingEnabled = true;
            this.comboInternetFiyat.ItemHeight = 29;
            this.comboInternetFiyat.Location = new System.Drawing.Point(141, 6);
            this.comboInternetFiyat.Name = "comboInternetFiyat";
            this.comboInternetFiyat.Size = new System.Drawing.Size(601, 35);
            this.comboInternetFiyat.TabIndex = 15;
            this.comboInternetFiyat.UseSelectable = true;
            // 
            // comboUstuCiziliFiyat
            // 
            this.comboUstuCiziliFiyat.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.comboUstuCiziliFiyat.FormattingEnabled = true;
            this.comboUstuCiziliFiyat.ItemHeight = 29;
            this.comboUstuCiziliFiyat.Location = new System.Drawing.Point(141, 47);
            this.comboUstuCiziliFiyat.Name = "comboUstuCiziliFiyat";
            this.comboUstuCiziliFiyat.Size = new System.Drawing.Size(601, 35);
            this.comboUstuCiziliFiyat.TabIndex = 14;
            this.comboUstuCiziliFiyat.UseSelectable = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "";
            this.metroLabel5.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(3, 49);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(172, 25);
            this.metroLabel5.TabIndex = 8;
            this.metroLabel5.Text = "Üstü Çizili Fiyat : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "";
            this.metroLabel4.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 10);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(172, 25);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "İnternet Fiyatı: ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabOdemeEslestirme
            // 
            this.tabOdemeEslestirme.Controls.Add(this.metroOdemeEslestirmeGrid);
            this.tabOdemeEslestirme.Controls.Add(this.metroCariSec);
            this.tabOdemeEslestirme.Controls.Add(this.metroKargo);
            this.tabOdemeEslestirme.Controls.Add(this.metroLabel6);
            this.tabOdemeEslestirme.Controls.Add(this.metroCariKodu);
            this.tabOdemeEslestirme.Controls.Add(this.metroLabel7);
            this.tabOdemeEslestirme.Controls.Add(this.metroOdemeAdi);
            this.tabOdemeEslestirme.Controls.Add(this.lblOdemeAdi);
            this.tabOdemeEslestirme.Location = new System.Drawing.Point(4, 29);
            this.tabOdemeEslestirme.Name = "tabOdemeEslestirme";
            this.tabOdemeEslestirme.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdemeEslestirme.Size = new System.Drawing.Size(748, 200);
            this.tabOdemeEslestirme.TabIndex = 2;
            this.tabOdemeEslestirme.Text = "Ödeme Eşleştirme";
            this.tabOdemeEslestirme.UseVisualStyleBackColor = true;
            // 
            // metroOdemeEslestirmeGrid
            // 
            this.metroOdemeEslestirmeGrid.AllowUserToAddRows = false;
            this.metroOdemeEslestirmeGrid.AllowUserToDeleteRows = false;
            this.metroOdemeEslestirmeGrid.AllowUserToOrderColumns = true;
            this.metroOdemeEslestirmeGrid.AllowUserToResizeRows = false;
            this.metroOdemeEslestirmeGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroOdemeEslestirmeGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroOdemeEslestirmeGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroOdemeEslestirmeGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroOdemeEslestirmeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroOdemeEslestirmeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroOdemeEslestirmeGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroOdemeEslestirmeGrid.EnableHeadersVisualStyles = false;
            this.metroOdemeEslestirmeGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroOdemeEslestirmeGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroOdemeEslestirmeGrid.Location = new System.Drawing.Point(3, 45);
            this.metroOdemeEslestirmeGrid.Name = "metroOdemeEslestirmeGrid";
            this.metroOdemeEslestirmeGrid.ReadOnly = true;
            this.metroOdemeEslestirmeGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroOdemeEslestirmeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroOdemeEslestirmeGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroOdemeEslestirmeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroOdemeEslestirmeGrid.Size = new System.Drawing.Size(739, 156);
            this.metroOdemeEslestirmeGrid.TabIndex = 32;
            // 
            // metroCariSec
            // 
            this.metroCariSec.AccessibleDescription = "NULL";
            this.metroCariSec.FontSizeW = 0F;
            this.metroCariSec.Location = new System.Drawing.Point(673, 8);
            this.metroCariSec.Name = "metroCariSec";
            this.metroCariSec.Size = new System.Drawing.Size(69, 30);
            this.metroCariSec.TabIndex = 31;
            this.metroCariSec.TabStop = false;
            this.metroCariSec.Tag = "F2";
            this.metroCariSec.Text = "SEÇ";
            this.metroCariSec.Click += new System.EventHandler(this.metroCariSec_Click);
            // 
            // metroKargo
            // 
            // 
            // 
            // 
            this.metroKargo.CustomButton.Image = null;
            this.metroKargo.CustomButton.Location = new System.Drawing.Point(70, 2);
            this.metroKargo.CustomButton.Name = "";
            this.metroKargo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKargo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKargo.CustomButton.TabIndex = 1;
            this.metroKargo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKargo.CustomButton.UseSelectable = true;
            this.metroKargo.CustomButton.Visible = false;
            this.metroKargo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKargo.Lines = new string[0];
            this.metroKargo.Location = new System.Drawing.Point(333, 8);
            this.metroKargo.MaxLength = 32767;
            this.metroKargo.Name = "metroKargo";
            this.metroKargo.PasswordChar = '\0';
            this.metroKargo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKargo.SelectedText = "";
            this.metroKargo.SelectionLength = 0;
            this.metroKargo.SelectionStart = 0;
            this.metroKargo.ShortcutsEnabled = true;
            this.metroKargo.Size = new System.Drawing.Size(98, 30);
            this.metroKargo.TabIndex = 9;
            this.metroKargo.UseSelectable = true;
            this.metroKargo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKargo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKargo.TextChanged += new System.EventHandler(this.metroCariKodu_TextChanged);
            this.metroKargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroKargo_KeyDown);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "";
            this.metroLabel6.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(264, 9);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(125, 25);
            this.metroLabel6.TabIndex = 10;
            this.metroLabel6.Text = "Kargo : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCariKodu
            // 
            // 
            // 
            // 
            this.metroCariKodu.CustomButton.Image = null;
            this.metroCariKodu.CustomButton.Location = new System.Drawing.Point(96, 2);
            this.metroCariKodu.CustomButton.Name = "";
            this.metroCariKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroCariKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroCariKodu.CustomButton.TabIndex = 1;
            this.metroCariKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCariKodu.CustomButton.UseSelectable = true;
            this.metroCariKodu.CustomButton.Visible = false;
            this.metroCariKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroCariKodu.Lines = new string[0];
            this.metroCariKodu.Location = new System.Drawing.Point(543, 8);
            this.metroCariKodu.MaxLength = 32767;
            this.metroCariKodu.Name = "metroCariKodu";
            this.metroCariKodu.PasswordChar = '\0';
            this.metroCariKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroCariKodu.SelectedText = "";
            this.metroCariKodu.SelectionLength = 0;
            this.metroCariKodu.SelectionStart = 0;
            this.metroCariKodu.ShortcutsEnabled = true;
            this.metroCariKodu.Size = new System.Drawing.Size(124, 30);
            this.metroCariKodu.TabIndex = 9;
            this.metroCariKodu.UseSelectable = true;
            this.metroCariKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroCariKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroCariKodu.TextChanged += new System.EventHandler(this.metroCariKodu_TextChanged);
            this.metroCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroCariKodu_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "";
            this.metroLabel7.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(437, 8);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(125, 25);
            this.metroLabel7.TabIndex = 10;
            this.metroLabel7.Text = "Cari Kodu : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroOdemeAdi
            // 
            // 
            // 
            // 
            this.metroOdemeAdi.CustomButton.Image = null;
            this.metroOdemeAdi.CustomButton.Location = new System.Drawing.Point(116, 2);
            this.metroOdemeAdi.CustomButton.Name = "";
            this.metroOdemeAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOdemeAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOdemeAdi.CustomButton.TabIndex = 1;
            this.metroOdemeAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOdemeAdi.CustomButton.UseSelectable = true;
            this.metroOdemeAdi.CustomButton.Visible = false;
            this.metroOdemeAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOdemeAdi.Lines = new string[0];
            this.metroOdemeAdi.Location = new System.Drawing.Point(119, 8);
            this.metroOdemeAdi.MaxLength = 32767;
            this.metroOdemeAdi.Name = "metroOdemeAdi";
            this.metroOdemeAdi.PasswordChar = '\0';
            this.metroOdemeAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOdemeAdi.SelectedText = "";
            this.metroOdemeAdi.SelectionLength = 0;
            this.metroOdemeAdi.SelectionStart = 0;
            this.metroOdemeAdi.ShortcutsEnabled = true;
            this.metroOdemeAdi.Size = new System.Drawing.Size(144, 30);
            this.metroOdemeAdi.TabIndex = 7;
            this.metroOdemeAdi.UseSelectable = true;
            this.metroOdemeAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroOdemeAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroOdemeAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroOdemeAdi_KeyDown);
            // 
            // lblOdemeAdi
            // 
            this.lblOdemeAdi.AccessibleDescription = "";
            this.lblOdemeAdi.AccessibleName = "Ekran_Urun_Barkod";
            this.lblOdemeAdi.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblOdemeAdi.FontSizeW = 18F;
            this.lblOdemeAdi.Location = new System.Drawing.Point(0, 8);
            this.lblOdemeAdi.Name = "lblOdemeAdi";
            this.lblOdemeAdi.Size = new System.Drawing.Size(125, 25);
            this.lblOdemeAdi.TabIndex = 8;
            this.lblOdemeAdi.Text = "Ödeme Adı : ";
            this.lblOdemeAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRefreshToken
            // 
            // 
            // 
            // 
            this.metroRefreshToken.CustomButton.Image = null;
            this.metroRefreshToken.CustomButton.Location = new System.Drawing.Point(250, 2);
            this.metroRefreshToken.CustomButton.Name = "";
            this.metroRefreshToken.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRefreshToken.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroRefreshToken.CustomButton.TabIndex = 1;
            this.metroRefreshToken.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRefreshToken.CustomButton.UseSelectable = true;
            this.metroRefreshToken.CustomButton.Visible = false;
            this.metroRefreshToken.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroRefreshToken.Lines = new string[0];
            this.metroRefreshToken.Location = new System.Drawing.Point(138, 198);
            this.metroRefreshToken.MaxLength = 32767;
            this.metroRefreshToken.Name = "metroRefreshToken";
            this.metroRefreshToken.PasswordChar = '*';
            this.metroRefreshToken.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRefreshToken.SelectedText = "";
            this.metroRefreshToken.SelectionLength = 0;
            this.metroRefreshToken.SelectionStart = 0;
            this.metroRefreshToken.ShortcutsEnabled = true;
            this.metroRefreshToken.Size = new System.Drawing.Size(278, 30);
            this.metroRefreshToken.TabIndex = 6;
            this.metroRefreshToken.UseSelectable = true;
            this.metroRefreshToken.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRefreshToken.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "";
            this.metroLabel11.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel11.FontSizeW = 18F;
            this.metroLabel11.Location = new System.Drawing.Point(0, 198);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(134, 25);
            this.metroLabel11.TabIndex = 19;
            this.metroLabel11.Text = "Refresh Token : ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ayar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 423);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.panel1);
            this.Name = "Ayar";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ayar";
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabAyar.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabFiyatListeleri.ResumeLayout(false);
            this.tabOdemeEslestirme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroOdemeEslestirmeGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
