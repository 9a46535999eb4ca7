using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model;
using Welroria.Domain.Model;
using Welroria.Business.Data;
using Welroria.Business.Convert;
using Welroria.Services;
using Welroria.Business.Workflows;
using Welroria.Services.AddonService;
using System.Drawing.Drawing2D;
using Welroria.Services.Message;

namespace Welroria.Modules.CustomerModule
{
    public partial class CustomerEditMetroUI : MetroFramework.Forms.MetroForm
    {
        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditMetroUI));
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabCariTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroCariKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroBarkod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroUnvan = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroAdres = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroCariTuru = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroBakiye = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroTelefon = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroIl = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroIlce = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.metroVDairesi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel33 = new MetroFramework.Controls.MetroLabel();
            this.metroVNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroSorumlu = new MetroFramework.Controls.MetroComboBox();
            this.metroTabDetay = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label = new MetroFramework.Controls.MetroLabel();
            this.metroAlan1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroAlan2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroParaBirimi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroDurum = new MetroFramework.Controls.MetroToggle();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroFiyatTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroVade = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroEntegrasyonKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLimitTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroHesapKesimGunu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroSube = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroEposta = new MetroFramework.Controls.MetroTextBox();
            this.metroTabAdresPage = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroYetkili = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.metroBolge = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroTelefon2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.metroGSM = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroSektor = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel30 = new MetroFramework.Controls.MetroLabel();
            this.metroFax = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel29 = new MetroFramework.Controls.MetroLabel();
            this.metroTarif = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel40 = new MetroFramework.Controls.MetroLabel();
            this.metroPostaKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel42 = new MetroFramework.Controls.MetroLabel();
            this.txtNot = new System.Windows.Forms.TextBox();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroMuhasebeKodu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.metroMuhasebeKodu2 = new MetroFramework.Controls.MetroTextBox();
            this.metroTabEFatura = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel36 = new MetroFramework.Controls.MetroLabel();
            this.metroFaturaTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel32 = new MetroFramework.Controls.MetroLabel();
            this.metroEFaturaEtiketi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel34 = new MetroFramework.Controls.MetroLabel();
            this.cmbFaturaDovizCinsi = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel37 = new MetroFramework.Controls.MetroLabel();
            this.metroeIrsaliyeEtiket = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel38 = new MetroFramework.Controls.MetroLabel();
            this.metroMusteriNo = new MetroFramework.Controls.MetroTextBox();
            this.metroBarkodlar = new MetroFramework.Controls.MetroTabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroTurnikeAyar = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel35 = new MetroFramework.Controls.MetroLabel();
            this.metroTurnikeTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroTabFinansalTablo = new MetroFramework.Controls.MetroTabPage();
            this.metroOdemeDetayAktar = new MetroFramework.Controls.MetroButton();
            this.lblOrtalamaVadeGun = new MetroFramework.Controls.MetroLabel();
            this.metroLabel41 = new MetroFramework.Controls.MetroLabel();
            this.lblGecenVadeBakiye = new MetroFramework.Controls.MetroLabel();
            this.metroLabel44 = new MetroFramework.Controls.MetroLabel();
            this.lblBakiyeOrtalamaVade = new MetroFramework.Controls.MetroLabel();
            this.metroLabel43 = new MetroFramework.Controls.MetroLabel();
            this.lblGecenVadeGun = new MetroFramework.Controls.MetroLabel();
            this.metroLabel39 = new MetroFramework.Controls.MetroLabel();
            this.metroFinansalTablo = new MetroFramework.Controls.MetroGrid();
            this.metroInsertUpdateStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabelEFatura = new MetroFramework.Controls.MetroLabel();
            this.metroEIrsaliyeLabel = new MetroFramework.Controls.MetroLabel();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroLabel45 = new MetroFramework.Controls.MetroLabel();
            this.txtUlke = new MetroFramework.Controls.MetroTextBox();
            this.metroTabControl2.SuspendLayout();
            this.metroTabCariTanitimKarti.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.metroTabDetay.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.metroTabAdresPage.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.metroTabEFatura.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.metroBarkodlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.metroTurnikeAyar.SuspendLayout();
            this.metroTabFinansalTablo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroFinansalTablo)).BeginInit();
            this.SuspendLayout();
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.metroTabControl2.Controls.Add(this.metroTabCariTanitimKarti);
            this.metroTabControl2.Controls.Add(this.metroTabDetay);
            this.metroTabControl2.Controls.Add(this.metroTabAdresPage);
            this.metroTabControl2.Controls.Add(this.metroTabPage1);
            this.metroTabControl2.Controls.Add(this.metroTabEFatura);
            this.metroTabControl2.Controls.Add(this.metroBarkodlar);
            this.metroTabControl2.Controls.Add(this.metroTurnikeAyar);
            this.metroTabControl2.Controls.Add(this.metroTabFinansalTablo);
            this.metroTabControl2.Location = new System.Drawing.Point(44, 63);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 2;
            this.metroTabControl2.Size = new System.Drawing.Size(856, 284);
            this.metroTabControl2.TabIndex = 3;
            this.metroTabControl2.UseSelectable = true;
            this.metroTabControl2.SelectedIndexChanged += new System.EventHandler(this.metroTabControl2_SelectedIndexChanged);
            // 
            // metroTabCariTanitimKarti
            // 
            this.metroTabCariTanitimKarti.AccessibleDescription = "NULL";
            this.metroTabCariTanitimKarti.Controls.Add(this.flowLayoutPanel1);
            this.metroTabCariTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroTabCariTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabCariTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroTabCariTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroTabCariTanitimKarti.Name = "metroTabCariTanitimKarti";
            this.metroTabCariTanitimKarti.Size = new System.Drawing.Size(848, 242);
            this.metroTabCariTanitimKarti.TabIndex = 0;
            this.metroTabCariTanitimKarti.Text = "Cari Tanıtım Kartı";
            this.metroTabCariTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroTabCariTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabCariTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.Controls.Add(this.metroCariKod);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel24);
            this.flowLayoutPanel1.Controls.Add(this.metroBarkod);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel13);
            this.flowLayoutPanel1.Controls.Add(this.metroUnvan);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.metroAdres);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel14);
            this.flowLayoutPanel1.Controls.Add(this.metroCariTuru);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel15);
            this.flowLayoutPanel1.Controls.Add(this.metroBakiye);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel16);
            this.flowLayoutPanel1.Controls.Add(this.metroToplamLimit);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel28);
            this.flowLayoutPanel1.Controls.Add(this.metroTelefon);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel18);
            this.flowLayoutPanel1.Controls.Add(this.metroIl);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel1.Controls.Add(this.metroIlce);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel21);
            this.flowLayoutPanel1.Controls.Add(this.metroVDairesi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel33);
            this.flowLayoutPanel1.Controls.Add(this.metroVNumarasi);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel17);
            this.flowLayoutPanel1.Controls.Add(this.metroSorumlu);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(848, 242);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "";
            this.metroLabel12.AccessibleName = "Ekran_Musteri_CariKodu";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel12.FontSizeW = 18F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(126, 25);
            this.metroLabel12.TabIndex = 4;
            this.metroLabel12.Text = "Cari Kodu : ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCariKod
            // 
            // 
            // 
            // 
            this.metroCariKod.CustomButton.Image = null;
            this.metroCariKod.CustomButton.Location = new System.Drawing.Point(154, 2);
            this.metroCariKod.CustomButton.Name = "";
            this.metroCariKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroCariKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroCariKod.CustomButton.TabIndex = 1;
            this.metroCariKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCariKod.CustomButton.UseSelectable = true;
            this.metroCariKod.CustomButton.Visible = false;
            this.metroCariKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroCariKod.Lines = new string[0];
            this.metroCariKod.Location = new System.Drawing.Point(135, 3);
            this.metroCariKod.MaxLength = 32767;
            this.metroCariKod.Name = "metroCariKod";
            this.metroCariKod.PasswordChar = '\0';
            this.metroCariKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroCariKod.SelectedText = "";
            this.metroCariKod.SelectionLength = 0;
            this.metroCariKod.SelectionStart = 0;
            this.metroCariKod.ShortcutsEnabled = true;
            this.metroCariKod.Size = new System.Drawing.Size(182, 30);
            this.metroCariKod.TabIndex = 0;
            this.metroCariKod.Tag = "";
            this.metroCariKod.UseSelectable = true;
            this.metroCariKod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroCariKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroCariKod.Leave += new System.EventHandler(this.metroCariKod_Leave);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AccessibleDescription = "";
            this.metroLabel24.AccessibleName = "Ekran_Musteri_Barkod";
            this.metroLabel24.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel24.FontSizeW = 18F;
            this.metroLabel24.Location = new System.Drawing.Point(323, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(126, 33);
            this.metroLabel24.TabIndex = 22;
            this.metroLabel24.Text = "Barkod : ";
            this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBarkod
            // 
            // 
            // 
            // 
            this.metroBarkod.CustomButton.Image = null;
            this.metroBarkod.CustomButton.Location = new System.Drawing.Point(357, 2);
            this.metroBarkod.CustomButton.Name = "";
            this.metroBarkod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBarkod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBarkod.CustomButton.TabIndex = 1;
            this.metroBarkod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBarkod.CustomButton.UseSelectable = true;
            this.metroBarkod.CustomButton.Visible = false;
            this.metroBarkod.Enabled = false;
            this.metroBarkod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBarkod.Lines = new string[0];
            this.metroBarkod.Location = new System.Drawing.Point(455, 3);
            this.metroBarkod.MaxLength = 32767;
            this.metroBarkod.Name = "metroBarkod";
            this.metroBarkod.PasswordChar = '\0';
            this.metroBarkod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBarkod.SelectedText = "";
            this.metroBarkod.SelectionLength = 0;
            this.metroBarkod.SelectionStart = 0;
            this.metroBarkod.ShortcutsEnabled = true;
            this.metroBarkod.Size = new System.Drawing.Size(385, 30);
            this.metroBarkod.TabIndex = 1;
            this.metroBarkod.Tag = "";
            this.metroBarkod.UseSelectable = true;
            this.metroBarkod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBarkod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "";
            this.metroLabel13.AccessibleName = "Ekran_Musteri_Unvan";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel13.FontSizeW = 18F;
            this.metroLabel13.Location = new System.Drawing.Point(3, 36);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(126, 33);
            this.metroLabel13.TabIndex = 2;
            this.metroLabel13.Text = "Ünvan : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroUnvan
            // 
            // 
            // 
            // 
            this.metroUnvan.CustomButton.Image = null;
            this.metroUnvan.CustomButton.Location = new System.Drawing.Point(677, 2);
            this.metroUnvan.CustomButton.Name = "";
            this.metroUnvan.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroUnvan.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroUnvan.CustomButton.TabIndex = 1;
            this.metroUnvan.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroUnvan.CustomButton.UseSelectable = true;
            this.metroUnvan.CustomButton.Visible = false;
            this.metroUnvan.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroUnvan.Lines = new string[0];
            this.metroUnvan.Location = new System.Drawing.Point(135, 39);
            this.metroUnvan.MaxLength = 32767;
            this.metroUnvan.Name = "metroUnvan";
            this.metroUnvan.PasswordChar = '\0';
            this.metroUnvan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroUnvan.SelectedText = "";
            this.metroUnvan.SelectionLength = 0;
            this.metroUnvan.SelectionStart = 0;
            this.metroUnvan.ShortcutsEnabled = true;
            this.metroUnvan.Size = new System.Drawing.Size(705, 30);
            this.metroUnvan.TabIndex = 2;
            this.metroUnvan.Tag = "";
            this.metroUnvan.UseSelectable = true;
            this.metroUnvan.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroUnvan.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "";
            this.metroLabel19.AccessibleName = "Ekran_Musteri_Adres";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 72);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(126, 33);
            this.metroLabel19.TabIndex = 7;
            this.metroLabel19.Text = "Adres : ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAdres
            // 
            this.metroAdres.AccessibleDescription = "0";
            // 
            // 
            // 
            this.metroAdres.CustomButton.Image = null;
            this.metroAdres.CustomButton.Location = new System.Drawing.Point(677, 2);
            this.metroAdres.CustomButton.Name = "";
            this.metroAdres.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAdres.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAdres.CustomButton.TabIndex = 1;
            this.metroAdres.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAdres.CustomButton.UseSelectable = true;
            this.metroAdres.CustomButton.Visible = false;
            this.metroAdres.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAdres.Lines = new string[0];
            this.metroAdres.Location = new System.Drawing.Point(135, 75);
            this.metroAdres.MaxLength = 32767;
            this.metroAdres.Name = "metroAdres";
            this.metroAdres.PasswordChar = '\0';
            this.metroAdres.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAdres.SelectedText = "";
            this.metroAdres.SelectionLength = 0;
            this.metroAdres.SelectionStart = 0;
            this.metroAdres.ShortcutsEnabled = true;
            this.metroAdres.Size = new System.Drawing.Size(705, 30);
            this.metroAdres.TabIndex = 3;
            this.metroAdres.Tag = "";
            this.metroAdres.UseSelectable = true;
            this.metroAdres.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAdres.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "";
            this.metroLabel14.AccessibleName = "Ekran_Musteri_CariTipi";
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel14.FontSizeW = 18F;
            this.metroLabel14.Location = new System.Drawing.Point(3, 108);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(126, 32);
            this.metroLabel14.TabIndex = 2;
            this.metroLabel14.Text = "Cari Tipi : ";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroCariTuru
            // 
            this.metroCariTuru.FormattingEnabled = true;
            this.metroCariTuru.ItemHeight = 23;
            this.metroCariTuru.Location = new System.Drawing.Point(135, 111);
            this.metroCariTuru.Name = "metroCariTuru";
            this.metroCariTuru.Size = new System.Drawing.Size(181, 29);
            this.metroCariTuru.TabIndex = 4;
            this.metroCariTuru.Tag = "";
            this.metroCariTuru.UseSelectable = true;
            this.metroCariTuru.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "";
            this.metroLabel15.AccessibleName = "Ekran_Musteri_Bakiye";
            this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel15.FontSizeW = 18F;
            this.metroLabel15.Location = new System.Drawing.Point(322, 108);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(127, 33);
            this.metroLabel15.TabIndex = 2;
            this.metroLabel15.Text = "Bakiye : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBakiye
            // 
            // 
            // 
            // 
            this.metroBakiye.CustomButton.Image = null;
            this.metroBakiye.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroBakiye.CustomButton.Name = "";
            this.metroBakiye.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBakiye.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBakiye.CustomButton.TabIndex = 1;
            this.metroBakiye.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBakiye.CustomButton.UseSelectable = true;
            this.metroBakiye.CustomButton.Visible = false;
            this.metroBakiye.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBakiye.Lines = new string[] {
        "0"};
            this.metroBakiye.Location = new System.Drawing.Point(455, 111);
            this.metroBakiye.MaxLength = 32767;
            this.metroBakiye.Name = "metroBakiye";
            this.metroBakiye.PasswordChar = '\0';
            this.metroBakiye.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBakiye.SelectedText = "";
            this.metroBakiye.SelectionLength = 0;
            this.metroBakiye.SelectionStart = 0;
            this.metroBakiye.ShortcutsEnabled = true;
            this.metroBakiye.Size = new System.Drawing.Size(137, 30);
            this.metroBakiye.TabIndex = 5;
            this.metroBakiye.Tag = "double";
            this.metroBakiye.Text = "0";
            this.metroBakiye.UseSelectable = true;
            this.metroBakiye.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBakiye.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroBakiye.Leave += new System.EventHandler(this.Screen_Leave);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AccessibleDescription = "";
            this.metroLabel16.AccessibleName = "Ekran_Musteri_Limit";
            this.metroLabel16.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel16.FontSizeW = 18F;
            this.metroLabel16.Location = new System.Drawing.Point(598, 108);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(110, 33);
            this.metroLabel16.TabIndex = 2;
            this.metroLabel16.Text = "Limit : ";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamLimit
            // 
            // 
            // 
            // 
            this.metroToplamLimit.CustomButton.Image = null;
            this.metroToplamLimit.CustomButton.Location = new System.Drawing.Point(98, 2);
            this.metroToplamLimit.CustomButton.Name = "";
            this.metroToplamLimit.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroToplamLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToplamLimit.CustomButton.TabIndex = 1;
            this.metroToplamLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroToplamLimit.CustomButton.UseSelectable = true;
            this.metroToplamLimit.CustomButton.Visible = false;
            this.metroToplamLimit.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroToplamLimit.Lines = new string[] {
        "0"};
            this.metroToplamLimit.Location = new System.Drawing.Point(714, 111);
            this.metroToplamLimit.MaxLength = 32767;
            this.metroToplamLimit.Name = "metroToplamLimit";
            this.metroToplamLimit.PasswordChar = '\0';
            this.metroToplamLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroToplamLimit.SelectedText = "";
            this.metroToplamLimit.SelectionLength = 0;
            this.metroToplamLimit.SelectionStart = 0;
            this.metroToplamLimit.ShortcutsEnabled = true;
            this.metroToplamLimit.Size = new System.Drawing.Size(126, 30);
            this.metroToplamLimit.TabIndex = 6;
            this.metroToplamLimit.Tag = "double";
            this.metroToplamLimit.Text = "0";
            this.metroToplamLimit.UseSelectable = true;
            this.metroToplamLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroToplamLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroToplamLimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroToplamLimit.Leave += new System.EventHandler(this.Screen_Leave);
            // 
            // metroLabel28
            // 
            this.metroLabel28.AccessibleDescription = "";
            this.metroLabel28.AccessibleName = "Ekran_Musteri_Telefon";
            this.metroLabel28.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel28.FontSizeW = 18F;
            this.metroLabel28.Location = new System.Drawing.Point(3, 144);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(126, 33);
            this.metroLabel28.TabIndex = 24;
            this.metroLabel28.Text = "Telefon : ";
            this.metroLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTelefon
            // 
            // 
            // 
            // 
            this.metroTelefon.CustomButton.Image = null;
            this.metroTelefon.CustomButton.Location = new System.Drawing.Point(153, 2);
            this.metroTelefon.CustomButton.Name = "";
            this.metroTelefon.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTelefon.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTelefon.CustomButton.TabIndex = 1;
            this.metroTelefon.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTelefon.CustomButton.UseSelectable = true;
            this.metroTelefon.CustomButton.Visible = false;
            this.metroTelefon.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTelefon.Lines = new string[0];
            this.metroTelefon.Location = new System.Drawing.Point(135, 147);
            this.metroTelefon.MaxLength = 15;
            this.metroTelefon.Name = "metroTelefon";
            this.metroTelefon.PasswordChar = '\0';
            this.metroTelefon.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTelefon.SelectedText = "";
            this.metroTelefon.SelectionLength = 0;
            this.metroTelefon.SelectionStart = 0;
            this.metroTelefon.ShortcutsEnabled = true;
            this.metroTelefon.Size = new System.Drawing.Size(181, 30);
            this.metroTelefon.TabIndex = 7;
            this.metroTelefon.Tag = "";
            this.metroTelefon.UseSelectable = true;
            this.metroTelefon.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTelefon.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTelefon.TextChanged += new System.EventHandler(this.metroTelefon_TextChanged);
            this.metroTelefon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroTelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTelefon_KeyPress);
            // 
            // metroLabel18
            // 
            this.metroLabel18.AccessibleDescription = "";
            this.metroLabel18.AccessibleName = "Ekran_Musteri_Il";
            this.metroLabel18.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel18.FontSizeW = 18F;
            this.metroLabel18.Location = new System.Drawing.Point(322, 144);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(127, 33);
            this.metroLabel18.TabIndex = 6;
            this.metroLabel18.Text = "İl : ";
            this.metroLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIl
            // 
            // 
            // 
            // 
            this.metroIl.CustomButton.Image = null;
            this.metroIl.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroIl.CustomButton.Name = "";
            this.metroIl.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIl.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIl.CustomButton.TabIndex = 1;
            this.metroIl.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIl.CustomButton.UseSelectable = true;
            this.metroIl.CustomButton.Visible = false;
            this.metroIl.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIl.Lines = new string[0];
            this.metroIl.Location = new System.Drawing.Point(455, 147);
            this.metroIl.MaxLength = 32767;
            this.metroIl.Name = "metroIl";
            this.metroIl.PasswordChar = '\0';
            this.metroIl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIl.SelectedText = "";
            this.metroIl.SelectionLength = 0;
            this.metroIl.SelectionStart = 0;
            this.metroIl.ShortcutsEnabled = true;
            this.metroIl.Size = new System.Drawing.Size(137, 30);
            this.metroIl.TabIndex = 8;
            this.metroIl.UseSelectable = true;
            this.metroIl.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIl.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroIl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "";
            this.metroLabel3.AccessibleName = "Ekran_Musteri_Ilce";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(598, 144);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(110, 34);
            this.metroLabel3.TabIndex = 20;
            this.metroLabel3.Text = "İlçe : ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIlce
            // 
            // 
            // 
            // 
            this.metroIlce.CustomButton.Image = null;
            this.metroIlce.CustomButton.Location = new System.Drawing.Point(98, 2);
            this.metroIlce.CustomButton.Name = "";
            this.metroIlce.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIlce.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIlce.CustomButton.TabIndex = 1;
            this.metroIlce.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIlce.CustomButton.UseSelectable = true;
            this.metroIlce.CustomButton.Visible = false;
            this.metroIlce.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIlce.Lines = new string[0];
            this.metroIlce.Location = new System.Drawing.Point(714, 147);
            this.metroIlce.MaxLength = 32767;
            this.metroIlce.Name = "metroIlce";
            this.metroIlce.PasswordChar = '\0';
            this.metroIlce.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIlce.SelectedText = "";
            this.metroIlce.SelectionLength = 0;
            this.metroIlce.SelectionStart = 0;
            this.metroIlce.ShortcutsEnabled = true;
            this.metroIlce.Size = new System.Drawing.Size(126, 30);
            this.metroIlce.TabIndex = 9;
            this.metroIlce.UseSelectable = true;
            this.metroIlce.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIlce.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroIlce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel21
            // 
            this.metroLabel21.AccessibleDescription = "";
            this.metroLabel21.AccessibleName = "Ekran_Musteri_VergiDairesiNo";
            this.metroLabel21.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel21.FontSizeW = 18F;
            this.metroLabel21.Location = new System.Drawing.Point(3, 180);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(126, 34);
            this.metroLabel21.TabIndex = 12;
            this.metroLabel21.Text = "V. Dairesi : ";
            this.metroLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVDairesi
            // 
            // 
            // 
            // 
            this.metroVDairesi.CustomButton.Image = null;
            this.metroVDairesi.CustomButton.Location = new System.Drawing.Point(151, 1);
            this.metroVDairesi.CustomButton.Name = "";
            this.metroVDairesi.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroVDairesi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVDairesi.CustomButton.TabIndex = 1;
            this.metroVDairesi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVDairesi.CustomButton.UseSelectable = true;
            this.metroVDairesi.CustomButton.Visible = false;
            this.metroVDairesi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVDairesi.Lines = new string[0];
            this.metroVDairesi.Location = new System.Drawing.Point(135, 183);
            this.metroVDairesi.MaxLength = 32767;
            this.metroVDairesi.Name = "metroVDairesi";
            this.metroVDairesi.PasswordChar = '\0';
            this.metroVDairesi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVDairesi.SelectedText = "";
            this.metroVDairesi.SelectionLength = 0;
            this.metroVDairesi.SelectionStart = 0;
            this.metroVDairesi.ShortcutsEnabled = true;
            this.metroVDairesi.Size = new System.Drawing.Size(181, 31);
            this.metroVDairesi.TabIndex = 10;
            this.metroVDairesi.Tag = "";
            this.metroVDairesi.UseSelectable = true;
            this.metroVDairesi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVDairesi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroVDairesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel33
            // 
            this.metroLabel33.AccessibleDescription = "";
            this.metroLabel33.AccessibleName = "Ekran_Musteri_VergiNo";
            this.metroLabel33.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel33.FontSizeW = 18F;
            this.metroLabel33.Location = new System.Drawing.Point(322, 180);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.Size = new System.Drawing.Size(127, 33);
            this.metroLabel33.TabIndex = 6;
            this.metroLabel33.Text = "V. Numarası : ";
            this.metroLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVNumarasi
            // 
            // 
            // 
            // 
            this.metroVNumarasi.CustomButton.Image = null;
            this.metroVNumarasi.CustomButton.Location = new System.Drawing.Point(107, 1);
            this.metroVNumarasi.CustomButton.Name = "";
            this.metroVNumarasi.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroVNumarasi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVNumarasi.CustomButton.TabIndex = 1;
            this.metroVNumarasi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVNumarasi.CustomButton.UseSelectable = true;
            this.metroVNumarasi.CustomButton.Visible = false;
            this.metroVNumarasi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVNumarasi.Lines = new string[0];
            this.metroVNumarasi.Location = new System.Drawing.Point(455, 183);
            this.metroVNumarasi.MaxLength = 32767;
            this.metroVNumarasi.Name = "metroVNumarasi";
            this.metroVNumarasi.PasswordChar = '\0';
            this.metroVNumarasi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVNumarasi.SelectedText = "";
            this.metroVNumarasi.SelectionLength = 0;
            this.metroVNumarasi.SelectionStart = 0;
            this.metroVNumarasi.ShortcutsEnabled = true;
            this.metroVNumarasi.Size = new System.Drawing.Size(137, 31);
            this.metroVNumarasi.TabIndex = 11;
            this.metroVNumarasi.Tag = "";
            this.metroVNumarasi.UseSelectable = true;
            this.metroVNumarasi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVNumarasi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroVNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroVNumarasi.Leave += new System.EventHandler(this.metroVNumarasi_Leave);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AccessibleDescription = "";
            this.metroLabel17.AccessibleName = "Ekran_Musteri_Sorumlu";
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel17.FontSizeW = 18F;
            this.metroLabel17.Location = new System.Drawing.Point(598, 180);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(110, 34);
            this.metroLabel17.TabIndex = 25;
            this.metroLabel17.Text = "Sorumlu : ";
            this.metroLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSorumlu
            // 
            this.metroSorumlu.FormattingEnabled = true;
            this.metroSorumlu.ItemHeight = 23;
            this.metroSorumlu.Location = new System.Drawing.Point(714, 183);
            this.metroSorumlu.Name = "metroSorumlu";
            this.metroSorumlu.Size = new System.Drawing.Size(126, 29);
            this.metroSorumlu.TabIndex = 12;
            this.metroSorumlu.Tag = "";
            this.metroSorumlu.UseSelectable = true;
            this.metroSorumlu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroTabDetay
            // 
            this.metroTabDetay.AccessibleDescription = "NULL";
            this.metroTabDetay.Controls.Add(this.flowLayoutPanel2);
            this.metroTabDetay.HorizontalScrollbarBarColor = false;
            this.metroTabDetay.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabDetay.HorizontalScrollbarSize = 0;
            this.metroTabDetay.Location = new System.Drawing.Point(4, 38);
            this.metroTabDetay.Name = "metroTabDetay";
            this.metroTabDetay.Size = new System.Drawing.Size(848, 242);
            this.metroTabDetay.TabIndex = 1;
            this.metroTabDetay.Text = "Detay";
            this.metroTabDetay.VerticalScrollbarBarColor = false;
            this.metroTabDetay.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabDetay.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.label);
            this.flowLayoutPanel2.Controls.Add(this.metroAlan1);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel11);
            this.flowLayoutPanel2.Controls.Add(this.metroAlan2);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel2.Controls.Add(this.metroParaBirimi);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel2.Controls.Add(this.metroDurum);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel6);
            this.flowLayoutPanel2.Controls.Add(this.metroFiyatTipi);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel8);
            this.flowLayoutPanel2.Controls.Add(this.metroVade);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel4);
            this.flowLayoutPanel2.Controls.Add(this.metroEntegrasyonKod);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel5);
            this.flowLayoutPanel2.Controls.Add(this.metroLimitTipi);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel7);
            this.flowLayoutPanel2.Controls.Add(this.metroHesapKesimGunu);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel20);
            this.flowLayoutPanel2.Controls.Add(this.metroSube);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel22);
            this.flowLayoutPanel2.Controls.Add(this.metroEposta);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(848, 242);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // label
            // 
            this.label.AccessibleDescription = "";
            this.label.AccessibleName = "Ekran_Musteri_Alan1";
            this.label.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.label.FontSizeW = 18F;
            this.label.Location = new System.Drawing.Point(3, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(148, 33);
            this.label.TabIndex = 40;
            this.label.Text = "Alan1 : ";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan1
            // 
            // 
            // 
            // 
            this.metroAlan1.CustomButton.Image = null;
            this.metroAlan1.CustomButton.Location = new System.Drawing.Point(401, 2);
            this.metroAlan1.CustomButton.Name = "";
            this.metroAlan1.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlan1.CustomButton.TabIndex = 1;
            this.metroAlan1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan1.CustomButton.UseSelectable = true;
            this.metroAlan1.CustomButton.Visible = false;
            this.metroAlan1.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlan1.Lines = new string[0];
            this.metroAlan1.Location = new System.Drawing.Point(157, 3);
            this.metroAlan1.MaxLength = 32767;
            this.metroAlan1.Name = "metroAlan1";
            this.metroAlan1.PasswordChar = '\0';
            this.metroAlan1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan1.SelectedText = "";
            this.metroAlan1.SelectionLength = 0;
            this.metroAlan1.SelectionStart = 0;
            this.metroAlan1.ShortcutsEnabled = true;
            this.metroAlan1.Size = new System.Drawing.Size(429, 30);
            this.metroAlan1.TabIndex = 13;
            this.metroAlan1.UseSelectable = true;
            this.metroAlan1.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "";
            this.metroLabel11.AccessibleName = "Ekran_Musteri_Alan2";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel11.FontSizeW = 18F;
            this.metroLabel11.Location = new System.Drawing.Point(592, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(109, 33);
            this.metroLabel11.TabIndex = 53;
            this.metroLabel11.Text = "Alan2 :  ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan2
            // 
            // 
            // 
            // 
            this.metroAlan2.CustomButton.Image = null;
            this.metroAlan2.CustomButton.Location = new System.Drawing.Point(108, 2);
            this.metroAlan2.CustomButton.Name = "";
            this.metroAlan2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAlan2.CustomButton.TabIndex = 1;
            this.metroAlan2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan2.CustomButton.UseSelectable = true;
            this.metroAlan2.CustomButton.Visible = false;
            this.metroAlan2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroAlan2.Lines = new string[0];
            this.metroAlan2.Location = new System.Drawing.Point(707, 3);
            this.metroAlan2.MaxLength = 32767;
            this.metroAlan2.Name = "metroAlan2";
            this.metroAlan2.PasswordChar = '\0';
            this.metroAlan2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan2.SelectedText = "";
            this.metroAlan2.SelectionLength = 0;
            this.metroAlan2.SelectionStart = 0;
            this.metroAlan2.ShortcutsEnabled = true;
            this.metroAlan2.Size = new System.Drawing.Size(136, 30);
            this.metroAlan2.TabIndex = 14;
            this.metroAlan2.UseSelectable = true;
            this.metroAlan2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlan2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Musteri_ParaBirimi";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 36);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(148, 34);
            this.metroLabel2.TabIndex = 18;
            this.metroLabel2.Text = "Para Birimi : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroParaBirimi
            // 
            this.metroParaBirimi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroParaBirimi.FormattingEnabled = true;
            this.metroParaBirimi.ItemHeight = 29;
            this.metroParaBirimi.Location = new System.Drawing.Point(157, 39);
            this.metroParaBirimi.Name = "metroParaBirimi";
            this.metroParaBirimi.Size = new System.Drawing.Size(430, 35);
            this.metroParaBirimi.TabIndex = 15;
            this.metroParaBirimi.UseSelectable = true;
            this.metroParaBirimi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Musteri_Durum";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(593, 36);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 34);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.Text = "Durum : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroDurum
            // 
            this.metroDurum.Checked = true;
            this.metroDurum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroDurum.DisplayStatus = false;
            this.metroDurum.Location = new System.Drawing.Point(707, 39);
            this.metroDurum.Name = "metroDurum";
            this.metroDurum.Size = new System.Drawing.Size(137, 31);
            this.metroDurum.TabIndex = 16;
            this.metroDurum.Text = "On";
            this.metroDurum.UseSelectable = true;
            this.metroDurum.UseStyleColors = true;
            this.metroDurum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "";
            this.metroLabel6.AccessibleName = "Ekran_Musteri_FiyatTipi";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 77);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(148, 34);
            this.metroLabel6.TabIndex = 24;
            this.metroLabel6.Text = "Fiyat Tipi : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFiyatTipi
            // 
            this.metroFiyatTipi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroFiyatTipi.FormattingEnabled = true;
            this.metroFiyatTipi.ItemHeight = 29;
            this.metroFiyatTipi.Location = new System.Drawing.Point(157, 80);
            this.metroFiyatTipi.Name = "metroFiyatTipi";
            this.metroFiyatTipi.Size = new System.Drawing.Size(430, 35);
            this.metroFiyatTipi.TabIndex = 17;
            this.metroFiyatTipi.UseSelectable = true;
            this.metroFiyatTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "";
            this.metroLabel8.AccessibleName = "Ekran_Musteri_Vade";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(593, 77);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(108, 34);
            this.metroLabel8.TabIndex = 51;
            this.metroLabel8.Text = "Vade : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVade
            // 
            // 
            // 
            // 
            this.metroVade.CustomButton.Image = null;
            this.metroVade.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroVade.CustomButton.Name = "";
            this.metroVade.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVade.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVade.CustomButton.TabIndex = 1;
            this.metroVade.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVade.CustomButton.UseSelectable = true;
            this.metroVade.CustomButton.Visible = false;
            this.metroVade.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVade.Lines = new string[] {
        "0"};
            this.metroVade.Location = new System.Drawing.Point(707, 80);
            this.metroVade.MaxLength = 32767;
            this.metroVade.Name = "metroVade";
            this.metroVade.PasswordChar = '\0';
            this.metroVade.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVade.SelectedText = "";
            this.metroVade.SelectionLength = 0;
            this.metroVade.SelectionStart = 0;
            this.metroVade.ShortcutsEnabled = true;
            this.metroVade.Size = new System.Drawing.Size(137, 30);
            this.metroVade.TabIndex = 18;
            this.metroVade.Tag = "int";
            this.metroVade.Text = "0";
            this.metroVade.UseSelectable = true;
            this.metroVade.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroVade.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroVade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroVade.Leave += new System.EventHandler(this.Screen_Leave);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "";
            this.metroLabel4.AccessibleName = "Ekran_Musteri_ECariKodu";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(3, 118);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(148, 34);
            this.metroLabel4.TabIndex = 20;
            this.metroLabel4.Text = "E. Cari Kod : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEntegrasyonKod
            // 
            // 
            // 
            // 
            this.metroEntegrasyonKod.CustomButton.Image = null;
            this.metroEntegrasyonKod.CustomButton.Location = new System.Drawing.Point(659, 2);
            this.metroEntegrasyonKod.CustomButton.Name = "";
            this.metroEntegrasyonKod.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEntegrasyonKod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEntegrasyonKod.CustomButton.TabIndex = 1;
            this.metroEntegrasyonKod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEntegrasyonKod.CustomButton.UseSelectable = true;
            this.metroEntegrasyonKod.CustomButton.Visible = false;
            this.metroEntegrasyonKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEntegrasyonKod.Lines = new string[0];
            this.metroEntegrasyonKod.Location = new System.Drawing.Point(157, 121);
            this.metroEntegrasyonKod.MaxLength = 32767;
            this.metroEntegrasyonKod.Name = "metroEntegrasyonKod";
            this.metroEntegrasyonKod.PasswordChar = '\0';
            this.metroEntegrasyonKod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEntegrasyonKod.SelectedText = "";
            this.metroEntegrasyonKod.SelectionLength = 0;
            this.metroEntegrasyonKod.SelectionStart = 0;
            this.metroEntegrasyonKod.ShortcutsEnabled = true;
            this.metroEntegrasyonKod.Size = new System.Drawing.Size(687, 30);
            this.metroEntegrasyonKod.TabIndex = 19;
            this.metroEntegrasyonKod.UseSelectable = true;
            this.metroEntegrasyonKod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEntegrasyonKod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEntegrasyonKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "";
            this.metroLabel5.AccessibleName = "Ekran_Musteri_LimitTipi";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(3, 154);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(148, 34);
            this.metroLabel5.TabIndex = 47;
            this.metroLabel5.Text = "Limit Tipi : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLimitTipi
            // 
            this.metroLimitTipi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroLimitTipi.FormattingEnabled = true;
            this.metroLimitTipi.ItemHeight = 29;
            this.metroLimitTipi.Location = new System.Drawing.Point(157, 157);
            this.metroLimitTipi.Name = "metroLimitTipi";
            this.metroLimitTipi.Size = new System.Drawing.Size(430, 35);
            this.metroLimitTipi.TabIndex = 20;
            this.metroLimitTipi.UseSelectable = true;
            this.metroLimitTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.AccessibleName = "Ekran_Musteri_Limit2";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontSizeW = 10F;
            this.metroLabel7.Location = new System.Drawing.Point(593, 154);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(108, 34);
            this.metroLabel7.TabIndex = 49;
            this.metroLabel7.Text = "Hesap Kesim Günü : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroHesapKesimGunu
            // 
            // 
            // 
            // 
            this.metroHesapKesimGunu.CustomButton.Image = null;
            this.metroHesapKesimGunu.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroHesapKesimGunu.CustomButton.Name = "";
            this.metroHesapKesimGunu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHesapKesimGunu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroHesapKesimGunu.CustomButton.TabIndex = 1;
            this.metroHesapKesimGunu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHesapKesimGunu.CustomButton.UseSelectable = true;
            this.metroHesapKesimGunu.CustomButton.Visible = false;
            this.metroHesapKesimGunu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroHesapKesimGunu.Lines = new string[] {
        "0,00"};
            this.metroHesapKesimGunu.Location = new System.Drawing.Point(707, 157);
            this.metroHesapKesimGunu.MaxLength = 32767;
            this.metroHesapKesimGunu.Name = "metroHesapKesimGunu";
            this.metroHesapKesimGunu.PasswordChar = '\0';
            this.metroHesapKesimGunu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHesapKesimGunu.SelectedText = "";
            this.metroHesapKesimGunu.SelectionLength = 0;
            this.metroHesapKesimGunu.SelectionStart = 0;
            this.metroHesapKesimGunu.ShortcutsEnabled = true;
            this.metroHesapKesimGunu.Size = new System.Drawing.Size(137, 30);
            this.metroHesapKesimGunu.TabIndex = 21;
            this.metroHesapKesimGunu.Tag = "decimal";
            this.metroHesapKesimGunu.Text = "0,00";
            this.metroHesapKesimGunu.UseSelectable = true;
            this.metroHesapKesimGunu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroHesapKesimGunu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroHesapKesimGunu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroHesapKesimGunu.Leave += new System.EventHandler(this.Screen_Leave);
            // 
            // metroLabel20
            // 
            this.metroLabel20.AccessibleDescription = "";
            this.metroLabel20.AccessibleName = "Ekran_Musteri_Sube";
            this.metroLabel20.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel20.FontSizeW = 18F;
            this.metroLabel20.Location = new System.Drawing.Point(3, 195);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(148, 34);
            this.metroLabel20.TabIndex = 55;
            this.metroLabel20.Text = "Şube : ";
            this.metroLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSube
            // 
            this.metroSube.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroSube.FormattingEnabled = true;
            this.metroSube.ItemHeight = 29;
            this.metroSube.Location = new System.Drawing.Point(157, 198);
            this.metroSube.Name = "metroSube";
            this.metroSube.Size = new System.Drawing.Size(430, 35);
            this.metroSube.TabIndex = 22;
            this.metroSube.UseSelectable = true;
            this.metroSube.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AccessibleDescription = "";
            this.metroLabel22.AccessibleName = "Ekran_Musteri_Eposta";
            this.metroLabel22.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel22.FontSizeW = 18F;
            this.metroLabel22.Location = new System.Drawing.Point(593, 195);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(108, 34);
            this.metroLabel22.TabIndex = 57;
            this.metroLabel22.Text = "Eposta  : ";
            this.metroLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEposta
            // 
            // 
            // 
            // 
            this.metroEposta.CustomButton.Image = null;
            this.metroEposta.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroEposta.CustomButton.Name = "";
            this.metroEposta.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEposta.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEposta.CustomButton.TabIndex = 1;
            this.metroEposta.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEposta.CustomButton.UseSelectable = true;
            this.metroEposta.CustomButton.Visible = false;
            this.metroEposta.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEposta.Lines = new string[0];
            this.metroEposta.Location = new System.Drawing.Point(707, 198);
            this.metroEposta.MaxLength = 32767;
            this.metroEposta.Name = "metroEposta";
            this.metroEposta.PasswordChar = '\0';
            this.metroEposta.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEposta.SelectedText = "";
            this.metroEposta.SelectionLength = 0;
            this.metroEposta.SelectionStart = 0;
            this.metroEposta.ShortcutsEnabled = true;
            this.metroEposta.Size = new System.Drawing.Size(137, 30);
            this.metroEposta.TabIndex = 23;
            this.metroEposta.Tag = "";
            this.metroEposta.UseSelectable = true;
            this.metroEposta.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEposta.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroTabAdresPage
            // 
            this.metroTabAdresPage.AccessibleName = "Ekran_Musteri_AdresDetaylar";
            this.metroTabAdresPage.Controls.Add(this.flowLayoutPanel3);
            this.metroTabAdresPage.HorizontalScrollbarBarColor = false;
            this.metroTabAdresPage.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabAdresPage.HorizontalScrollbarSize = 0;
            this.metroTabAdresPage.Location = new System.Drawing.Point(4, 38);
            this.metroTabAdresPage.Name = "metroTabAdresPage";
            this.metroTabAdresPage.Size = new System.Drawing.Size(848, 242);
            this.metroTabAdresPage.TabIndex = 2;
            this.metroTabAdresPage.Text = "Adres Detayları";
            this.metroTabAdresPage.VerticalScrollbarBarColor = false;
            this.metroTabAdresPage.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabAdresPage.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel3.Controls.Add(this.metroLabel9);
            this.flowLayoutPanel3.Controls.Add(this.metroYetkili);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel26);
            this.flowLayoutPanel3.Controls.Add(this.metroBolge);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel10);
            this.flowLayoutPanel3.Controls.Add(this.metroTelefon2);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel27);
            this.flowLayoutPanel3.Controls.Add(this.metroGSM);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel31);
            this.flowLayoutPanel3.Controls.Add(this.metroSektor);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel45);
            this.flowLayoutPanel3.Controls.Add(this.txtUlke);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel30);
            this.flowLayoutPanel3.Controls.Add(this.metroFax);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel29);
            this.flowLayoutPanel3.Controls.Add(this.metroTarif);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel40);
            this.flowLayoutPanel3.Controls.Add(this.metroPostaKodu);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel42);
            this.flowLayoutPanel3.Controls.Add(this.txtNot);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(848, 242);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "";
            this.metroLabel9.AccessibleName = "Ekran_Musteri_Yetkili";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel9.FontSizeW = 18F;
            this.metroLabel9.Location = new System.Drawing.Point(3, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(148, 33);
            this.metroLabel9.TabIndex = 40;
            this.metroLabel9.Text = "Yetkili : ";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroYetkili
            // 
            // 
            // 
            // 
            this.metroYetkili.CustomButton.Image = null;
            this.metroYetkili.CustomButton.Location = new System.Drawing.Point(402, 2);
            this.metroYetkili.CustomButton.Name = "";
            this.metroYetkili.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroYetkili.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroYetkili.CustomButton.TabIndex = 1;
            this.metroYetkili.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroYetkili.CustomButton.UseSelectable = true;
            this.metroYetkili.CustomButton.Visible = false;
            this.metroYetkili.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroYetkili.Lines = new string[0];
            this.metroYetkili.Location = new System.Drawing.Point(157, 3);
            this.metroYetkili.MaxLength = 32767;
            this.metroYetkili.Name = "metroYetkili";
            this.metroYetkili.PasswordChar = '\0';
            this.metroYetkili.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroYetkili.SelectedText = "";
            this.metroYetkili.SelectionLength = 0;
            this.metroYetkili.SelectionStart = 0;
            this.metroYetkili.ShortcutsEnabled = true;
            this.metroYetkili.Size = new System.Drawing.Size(430, 30);
            this.metroYetkili.TabIndex = 24;
            this.metroYetkili.Tag = "";
            this.metroYetkili.UseSelectable = true;
            this.metroYetkili.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroYetkili.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroYetkili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel26
            // 
            this.metroLabel26.AccessibleDescription = "";
            this.metroLabel26.AccessibleName = "Ekran_Musteri_Bolge";
            this.metroLabel26.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel26.FontSizeW = 18F;
            this.metroLabel26.Location = new System.Drawing.Point(593, 0);
            this.metroLabel26.Name = "metroLabel26";
            this.metroLabel26.Size = new System.Drawing.Size(108, 33);
            this.metroLabel26.TabIndex = 53;
            this.metroLabel26.Text = "Bölge : ";
            this.metroLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBolge
            // 
            // 
            // 
            // 
            this.metroBolge.CustomButton.Image = null;
            this.metroBolge.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroBolge.CustomButton.Name = "";
            this.metroBolge.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBolge.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBolge.CustomButton.TabIndex = 1;
            this.metroBolge.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBolge.CustomButton.UseSelectable = true;
            this.metroBolge.CustomButton.Visible = false;
            this.metroBolge.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBolge.Lines = new string[0];
            this.metroBolge.Location = new System.Drawing.Point(707, 3);
            this.metroBolge.MaxLength = 32767;
            this.metroBolge.Name = "metroBolge";
            this.metroBolge.PasswordChar = '\0';
            this.metroBolge.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBolge.SelectedText = "";
            this.metroBolge.SelectionLength = 0;
            this.metroBolge.SelectionStart = 0;
            this.metroBolge.ShortcutsEnabled = true;
            this.metroBolge.Size = new System.Drawing.Size(137, 30);
            this.metroBolge.TabIndex = 25;
            this.metroBolge.Tag = "";
            this.metroBolge.UseSelectable = true;
            this.metroBolge.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBolge.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBolge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "";
            this.metroLabel10.AccessibleName = "Ekran_Musteri_Telefon2";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel10.FontSizeW = 18F;
            this.metroLabel10.Location = new System.Drawing.Point(3, 36);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(148, 34);
            this.metroLabel10.TabIndex = 18;
            this.metroLabel10.Text = "Telefon 2 : ";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTelefon2
            // 
            // 
            // 
            // 
            this.metroTelefon2.CustomButton.Image = null;
            this.metroTelefon2.CustomButton.Location = new System.Drawing.Point(402, 2);
            this.metroTelefon2.CustomButton.Name = "";
            this.metroTelefon2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTelefon2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTelefon2.CustomButton.TabIndex = 1;
            this.metroTelefon2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTelefon2.CustomButton.UseSelectable = true;
            this.metroTelefon2.CustomButton.Visible = false;
            this.metroTelefon2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTelefon2.Lines = new string[0];
            this.metroTelefon2.Location = new System.Drawing.Point(157, 39);
            this.metroTelefon2.MaxLength = 32767;
            this.metroTelefon2.Name = "metroTelefon2";
            this.metroTelefon2.PasswordChar = '\0';
            this.metroTelefon2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTelefon2.SelectedText = "";
            this.metroTelefon2.SelectionLength = 0;
            this.metroTelefon2.SelectionStart = 0;
            this.metroTelefon2.ShortcutsEnabled = true;
            this.metroTelefon2.Size = new System.Drawing.Size(430, 30);
            this.metroTelefon2.TabIndex = 26;
            this.metroTelefon2.UseSelectable = true;
            this.metroTelefon2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTelefon2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTelefon2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel27
            // 
            this.metroLabel27.AccessibleDescription = "";
            this.metroLabel27.AccessibleName = "Ekran_Musteri_GSM";
            this.metroLabel27.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel27.FontSizeW = 18F;
            this.metroLabel27.Location = new System.Drawing.Point(593, 36);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(108, 34);
            this.metroLabel27.TabIndex = 51;
            this.metroLabel27.Text = "Gsm : ";
            this.metroLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroGSM
            // 
            // 
            // 
            // 
            this.metroGSM.CustomButton.Image = null;
            this.metroGSM.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroGSM.CustomButton.Name = "";
            this.metroGSM.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroGSM.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroGSM.CustomButton.TabIndex = 1;
            this.metroGSM.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroGSM.CustomButton.UseSelectable = true;
            this.metroGSM.CustomButton.Visible = false;
            this.metroGSM.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroGSM.Lines = new string[0];
            this.metroGSM.Location = new System.Drawing.Point(707, 39);
            this.metroGSM.MaxLength = 32767;
            this.metroGSM.Name = "metroGSM";
            this.metroGSM.PasswordChar = '\0';
            this.metroGSM.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroGSM.SelectedText = "";
            this.metroGSM.SelectionLength = 0;
            this.metroGSM.SelectionStart = 0;
            this.metroGSM.ShortcutsEnabled = true;
            this.metroGSM.Size = new System.Drawing.Size(137, 30);
            this.metroGSM.TabIndex = 27;
            this.metroGSM.UseSelectable = true;
            this.metroGSM.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroGSM.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroGSM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel31
            // 
            this.metroLabel31.AccessibleDescription = "";
            this.metroLabel31.AccessibleName = "Ekran_Musteri_Sektor";
            this.metroLabel31.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel31.FontSizeW = 18F;
            this.metroLabel31.Location = new System.Drawing.Point(3, 72);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(148, 34);
            this.metroLabel31.TabIndex = 51;
            this.metroLabel31.Text = "Sektör: ";
            this.metroLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSektor
            // 
            // 
            // 
            // 
            this.metroSektor.CustomButton.Image = null;
            this.metroSektor.CustomButton.Location = new System.Drawing.Point(144, 2);
            this.metroSektor.CustomButton.Name = "";
            this.metroSektor.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSektor.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSektor.CustomButton.TabIndex = 1;
            this.metroSektor.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSektor.CustomButton.UseSelectable = true;
            this.metroSektor.CustomButton.Visible = false;
            this.metroSektor.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSektor.Lines = new string[0];
            this.metroSektor.Location = new System.Drawing.Point(157, 75);
            this.metroSektor.MaxLength = 32767;
            this.metroSektor.Name = "metroSektor";
            this.metroSektor.PasswordChar = '\0';
            this.metroSektor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSektor.SelectedText = "";
            this.metroSektor.SelectionLength = 0;
            this.metroSektor.SelectionStart = 0;
            this.metroSektor.ShortcutsEnabled = true;
            this.metroSektor.Size = new System.Drawing.Size(172, 30);
            this.metroSektor.TabIndex = 28;
            this.metroSektor.UseSelectable = true;
            this.metroSektor.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSektor.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSektor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel30
            // 
            this.metroLabel30.AccessibleDescription = "";
            this.metroLabel30.AccessibleName = "Ekran_Musteri_Fax";
            this.metroLabel30.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel30.FontSizeW = 18F;
            this.metroLabel30.Location = new System.Drawing.Point(592, 72);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.Size = new System.Drawing.Size(108, 34);
            this.metroLabel30.TabIndex = 51;
            this.metroLabel30.Text = "Fax: ";
            this.metroLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFax
            // 
            // 
            // 
            // 
            this.metroFax.CustomButton.Image = null;
            this.metroFax.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroFax.CustomButton.Name = "";
            this.metroFax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroFax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroFax.CustomButton.TabIndex = 1;
            this.metroFax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroFax.CustomButton.UseSelectable = true;
            this.metroFax.CustomButton.Visible = false;
            this.metroFax.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroFax.Lines = new string[0];
            this.metroFax.Location = new System.Drawing.Point(706, 75);
            this.metroFax.MaxLength = 32767;
            this.metroFax.Name = "metroFax";
            this.metroFax.PasswordChar = '\0';
            this.metroFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroFax.SelectedText = "";
            this.metroFax.SelectionLength = 0;
            this.metroFax.SelectionStart = 0;
            this.metroFax.ShortcutsEnabled = true;
            this.metroFax.Size = new System.Drawing.Size(137, 30);
            this.metroFax.TabIndex = 30;
            this.metroFax.UseSelectable = true;
            this.metroFax.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroFax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel29
            // 
            this.metroLabel29.AccessibleDescription = "";
            this.metroLabel29.AccessibleName = "Ekran_Musteri_Tarif";
            this.metroLabel29.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel29.FontSizeW = 18F;
            this.metroLabel29.Location = new System.Drawing.Point(3, 108);
            this.metroLabel29.Name = "metroLabel29";
            this.metroLabel29.Size = new System.Drawing.Size(148, 34);
            this.metroLabel29.TabIndex = 59;
            this.metroLabel29.Text = "Tarif : ";
            this.metroLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTarif
            // 
            // 
            // 
            // 
            this.metroTarif.CustomButton.Image = null;
            this.metroTarif.CustomButton.Location = new System.Drawing.Point(402, 2);
            this.metroTarif.CustomButton.Name = "";
            this.metroTarif.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTarif.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTarif.CustomButton.TabIndex = 1;
            this.metroTarif.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTarif.CustomButton.UseSelectable = true;
            this.metroTarif.CustomButton.Visible = false;
            this.metroTarif.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTarif.Lines = new string[0];
            this.metroTarif.Location = new System.Drawing.Point(157, 111);
            this.metroTarif.MaxLength = 32767;
            this.metroTarif.Name = "metroTarif";
            this.metroTarif.PasswordChar = '\0';
            this.metroTarif.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTarif.SelectedText = "";
            this.metroTarif.SelectionLength = 0;
            this.metroTarif.SelectionStart = 0;
            this.metroTarif.ShortcutsEnabled = true;
            this.metroTarif.Size = new System.Drawing.Size(430, 30);
            this.metroTarif.TabIndex = 31;
            this.metroTarif.Tag = "";
            this.metroTarif.UseSelectable = true;
            this.metroTarif.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTarif.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTarif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel40
            // 
            this.metroLabel40.AccessibleDescription = "NULL";
            this.metroLabel40.AccessibleName = "NULL";
            this.metroLabel40.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel40.FontSizeW = 16F;
            this.metroLabel40.Location = new System.Drawing.Point(593, 108);
            this.metroLabel40.Name = "metroLabel40";
            this.metroLabel40.Size = new System.Drawing.Size(108, 34);
            this.metroLabel40.TabIndex = 59;
            this.metroLabel40.Text = "Posta Kodu : ";
            this.metroLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPostaKodu
            // 
            // 
            // 
            // 
            this.metroPostaKodu.CustomButton.Image = null;
            this.metroPostaKodu.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.metroPostaKodu.CustomButton.Name = "";
            this.metroPostaKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPostaKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPostaKodu.CustomButton.TabIndex = 1;
            this.metroPostaKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPostaKodu.CustomButton.UseSelectable = true;
            this.metroPostaKodu.CustomButton.Visible = false;
            this.metroPostaKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPostaKodu.Lines = new string[0];
            this.metroPostaKodu.Location = new System.Drawing.Point(707, 111);
            this.metroPostaKodu.MaxLength = 32767;
            this.metroPostaKodu.Name = "metroPostaKodu";
            this.metroPostaKodu.PasswordChar = '\0';
            this.metroPostaKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPostaKodu.SelectedText = "";
            this.metroPostaKodu.SelectionLength = 0;
            this.metroPostaKodu.SelectionStart = 0;
            this.metroPostaKodu.ShortcutsEnabled = true;
            this.metroPostaKodu.Size = new System.Drawing.Size(137, 30);
            this.metroPostaKodu.TabIndex = 32;
            this.metroPostaKodu.Tag = "";
            this.metroPostaKodu.UseSelectable = true;
            this.metroPostaKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPostaKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPostaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel42
            // 
            this.metroLabel42.AccessibleDescription = "NULL";
            this.metroLabel42.AccessibleName = "NULL";
            this.metroLabel42.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel42.FontSizeW = 18F;
            this.metroLabel42.Location = new System.Drawing.Point(3, 144);
            this.metroLabel42.Name = "metroLabel42";
            this.metroLabel42.Size = new System.Drawing.Size(148, 34);
            this.metroLabel42.TabIndex = 61;
            this.metroLabel42.Text = "Not : ";
            this.metroLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNot
            // 
            this.txtNot.Location = new System.Drawing.Point(157, 147);
            this.txtNot.Multiline = true;
            this.txtNot.Name = "txtNot";
            this.txtNot.Size = new System.Drawing.Size(687, 92);
            this.txtNot.TabIndex = 33;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.AccessibleDescription = "NULL";
            this.metroTabPage1.AccessibleName = "NULL";
            this.metroTabPage1.Controls.Add(this.flowLayoutPanel4);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 0;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(848, 242);
            this.metroTabPage1.TabIndex = 3;
            this.metroTabPage1.Text = "Muhasebe Detayları";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel4.Controls.Add(this.metroLabel23);
            this.flowLayoutPanel4.Controls.Add(this.metroMuhasebeKodu);
            this.flowLayoutPanel4.Controls.Add(this.metroLabel25);
            this.flowLayoutPanel4.Controls.Add(this.metroMuhasebeKodu2);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(848, 242);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // metroLabel23
            // 
            this.metroLabel23.AccessibleDescription = "NULL";
            this.metroLabel23.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel23.FontSizeW = 18F;
            this.metroLabel23.Location = new System.Drawing.Point(3, 0);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(176, 33);
            this.metroLabel23.TabIndex = 40;
            this.metroLabel23.Text = "Muhasebe Kodu 1 : ";
            this.metroLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMuhasebeKodu
            // 
            // 
            // 
            // 
            this.metroMuhasebeKodu.CustomButton.Image = null;
            this.metroMuhasebeKodu.CustomButton.Location = new System.Drawing.Point(633, 2);
            this.metroMuhasebeKodu.CustomButton.Name = "";
            this.metroMuhasebeKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMuhasebeKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMuhasebeKodu.CustomButton.TabIndex = 1;
            this.metroMuhasebeKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMuhasebeKodu.CustomButton.UseSelectable = true;
            this.metroMuhasebeKodu.CustomButton.Visible = false;
            this.metroMuhasebeKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMuhasebeKodu.Lines = new string[0];
            this.metroMuhasebeKodu.Location = new System.Drawing.Point(3, 36);
            this.metroMuhasebeKodu.MaxLength = 32767;
            this.metroMuhasebeKodu.Name = "metroMuhasebeKodu";
            this.metroMuhasebeKodu.PasswordChar = '\0';
            this.metroMuhasebeKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMuhasebeKodu.SelectedText = "";
            this.metroMuhasebeKodu.SelectionLength = 0;
            this.metroMuhasebeKodu.SelectionStart = 0;
            this.metroMuhasebeKodu.ShortcutsEnabled = true;
            this.metroMuhasebeKodu.Size = new System.Drawing.Size(661, 30);
            this.metroMuhasebeKodu.TabIndex = 31;
            this.metroMuhasebeKodu.UseSelectable = true;
            this.metroMuhasebeKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMuhasebeKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMuhasebeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel25
            // 
            this.metroLabel25.AccessibleDescription = "NULL";
            this.metroLabel25.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel25.FontSizeW = 18F;
            this.metroLabel25.Location = new System.Drawing.Point(3, 69);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(176, 33);
            this.metroLabel25.TabIndex = 53;
            this.metroLabel25.Text = "Muhasebe Kodu 2 : ";
            this.metroLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMuhasebeKodu2
            // 
            // 
            // 
            // 
            this.metroMuhasebeKodu2.CustomButton.Image = null;
            this.metroMuhasebeKodu2.CustomButton.Location = new System.Drawing.Point(633, 2);
            this.metroMuhasebeKodu2.CustomButton.Name = "";
            this.metroMuhasebeKodu2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMuhasebeKodu2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMuhasebeKodu2.CustomButton.TabIndex = 1;
            this.metroMuhasebeKodu2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMuhasebeKodu2.CustomButton.UseSelectable = true;
            this.metroMuhasebeKodu2.CustomButton.Visible = false;
            this.metroMuhasebeKodu2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMuhasebeKodu2.Lines = new string[0];
            this.metroMuhasebeKodu2.Location = new System.Drawing.Point(3, 105);
            this.metroMuhasebeKodu2.MaxLength = 32767;
            this.metroMuhasebeKodu2.Name = "metroMuhasebeKodu2";
            this.metroMuhasebeKodu2.PasswordChar = '\0';
            this.metroMuhasebeKodu2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMuhasebeKodu2.SelectedText = "";
            this.metroMuhasebeKodu2.SelectionLength = 0;
            this.metroMuhasebeKodu2.SelectionStart = 0;
            this.metroMuhasebeKodu2.ShortcutsEnabled = true;
            this.metroMuhasebeKodu2.Size = new System.Drawing.Size(661, 30);
            this.metroMuhasebeKodu2.TabIndex = 32;
            this.metroMuhasebeKodu2.UseSelectable = true;
            this.metroMuhasebeKodu2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMuhasebeKodu2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMuhasebeKodu2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroTabEFatura
            // 
            this.metroTabEFatura.AccessibleDescription = "NULL";
            this.metroTabEFatura.AccessibleName = "NULL";
            this.metroTabEFatura.Controls.Add(this.flowLayoutPanel5);
            this.metroTabEFatura.HorizontalScrollbarBarColor = true;
            this.metroTabEFatura.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabEFatura.HorizontalScrollbarSize = 0;
            this.metroTabEFatura.Location = new System.Drawing.Point(4, 38);
            this.metroTabEFatura.Name = "metroTabEFatura";
            this.metroTabEFatura.Size = new System.Drawing.Size(848, 242);
            this.metroTabEFatura.TabIndex = 4;
            this.metroTabEFatura.Text = "Fatura detayları";
            this.metroTabEFatura.VerticalScrollbarBarColor = true;
            this.metroTabEFatura.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabEFatura.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AccessibleDescription = "NULL";
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel5.Controls.Add(this.metroLabel36);
            this.flowLayoutPanel5.Controls.Add(this.metroFaturaTipi);
            this.flowLayoutPanel5.Controls.Add(this.metroLabel32);
            this.flowLayoutPanel5.Controls.Add(this.metroEFaturaEtiketi);
            this.flowLayoutPanel5.Controls.Add(this.metroLabel34);
            this.flowLayoutPanel5.Controls.Add(this.cmbFaturaDovizCinsi);
            this.flowLayoutPanel5.Controls.Add(this.metroLabel37);
            this.flowLayoutPanel5.Controls.Add(this.metroeIrsaliyeEtiket);
            this.flowLayoutPanel5.Controls.Add(this.metroLabel38);
            this.flowLayoutPanel5.Controls.Add(this.metroMusteriNo);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(848, 242);
            this.flowLayoutPanel5.TabIndex = 3;
            // 
            // metroLabel36
            // 
            this.metroLabel36.AccessibleDescription = "NULL";
            this.metroLabel36.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel36.FontSizeW = 18F;
            this.metroLabel36.Location = new System.Drawing.Point(3, 0);
            this.metroLabel36.Name = "metroLabel36";
            this.metroLabel36.Size = new System.Drawing.Size(126, 32);
            this.metroLabel36.TabIndex = 2;
            this.metroLabel36.Text = "Fatura Tipi : ";
            this.metroLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFaturaTipi
            // 
            this.metroFaturaTipi.FormattingEnabled = true;
            this.metroFaturaTipi.ItemHeight = 23;
            this.metroFaturaTipi.Location = new System.Drawing.Point(135, 3);
            this.metroFaturaTipi.Name = "metroFaturaTipi";
            this.metroFaturaTipi.Size = new System.Drawing.Size(245, 29);
            this.metroFaturaTipi.TabIndex = 33;
            this.metroFaturaTipi.Tag = "";
            this.metroFaturaTipi.UseSelectable = true;
            this.metroFaturaTipi.SelectedIndexChanged += new System.EventHandler(this.metroComboBox1_SelectedIndexChanged);
            this.metroFaturaTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel32
            // 
            this.metroLabel32.AccessibleDescription = "NULL";
            this.metroLabel32.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel32.FontSizeW = 18F;
            this.metroLabel32.Location = new System.Drawing.Point(386, 0);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.Size = new System.Drawing.Size(176, 33);
            this.metroLabel32.TabIndex = 42;
            this.metroLabel32.Text = "e-Fatura etiketi  : ";
            this.metroLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEFaturaEtiketi
            // 
            // 
            // 
            // 
            this.metroEFaturaEtiketi.CustomButton.Image = null;
            this.metroEFaturaEtiketi.CustomButton.Location = new System.Drawing.Point(249, 2);
            this.metroEFaturaEtiketi.CustomButton.Name = "";
            this.metroEFaturaEtiketi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEFaturaEtiketi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroEFaturaEtiketi.CustomButton.TabIndex = 1;
            this.metroEFaturaEtiketi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEFaturaEtiketi.CustomButton.UseSelectable = true;
            this.metroEFaturaEtiketi.CustomButton.Visible = false;
            this.metroEFaturaEtiketi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEFaturaEtiketi.Lines = new string[0];
            this.metroEFaturaEtiketi.Location = new System.Drawing.Point(568, 3);
            this.metroEFaturaEtiketi.MaxLength = 32767;
            this.metroEFaturaEtiketi.Name = "metroEFaturaEtiketi";
            this.metroEFaturaEtiketi.PasswordChar = '\0';
            this.metroEFaturaEtiketi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEFaturaEtiketi.SelectedText = "";
            this.metroEFaturaEtiketi.SelectionLength = 0;
            this.metroEFaturaEtiketi.SelectionStart = 0;
            this.metroEFaturaEtiketi.ShortcutsEnabled = true;
            this.metroEFaturaEtiketi.Size = new System.Drawing.Size(277, 30);
            this.metroEFaturaEtiketi.TabIndex = 34;
            this.metroEFaturaEtiketi.UseSelectable = true;
            this.metroEFaturaEtiketi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEFaturaEtiketi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEFaturaEtiketi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel34
            // 
            this.metroLabel34.AccessibleDescription = "NULL";
            this.metroLabel34.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel34.FontSizeW = 18F;
            this.metroLabel34.Location = new System.Drawing.Point(3, 36);
            this.metroLabel34.Name = "metroLabel34";
            this.metroLabel34.Size = new System.Drawing.Size(126, 32);
            this.metroLabel34.TabIndex = 43;
            this.metroLabel34.Text = "Fatura Döviz :";
            this.metroLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFaturaDovizCinsi
            // 
            this.cmbFaturaDovizCinsi.FormattingEnabled = true;
            this.cmbFaturaDovizCinsi.ItemHeight = 23;
            this.cmbFaturaDovizCinsi.Location = new System.Drawing.Point(135, 39);
            this.cmbFaturaDovizCinsi.Name = "cmbFaturaDovizCinsi";
            this.cmbFaturaDovizCinsi.Size = new System.Drawing.Size(245, 29);
            this.cmbFaturaDovizCinsi.TabIndex = 35;
            this.cmbFaturaDovizCinsi.Tag = "";
            this.cmbFaturaDovizCinsi.UseSelectable = true;
            this.cmbFaturaDovizCinsi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel37
            // 
            this.metroLabel37.AccessibleDescription = "NULL";
            this.metroLabel37.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel37.FontSizeW = 18F;
            this.metroLabel37.Location = new System.Drawing.Point(386, 36);
            this.metroLabel37.Name = "metroLabel37";
            this.metroLabel37.Size = new System.Drawing.Size(176, 33);
            this.metroLabel37.TabIndex = 46;
            this.metroLabel37.Text = "e-İrsaliye etiketi  : ";
            this.metroLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroeIrsaliyeEtiket
            // 
            // 
            // 
            // 
            this.metroeIrsaliyeEtiket.CustomButton.Image = null;
            this.metroeIrsaliyeEtiket.CustomButton.Location = new System.Drawing.Point(249, 2);
            this.metroeIrsaliyeEtiket.CustomButton.Name = "";
            this.metroeIrsaliyeEtiket.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroeIrsaliyeEtiket.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroeIrsaliyeEtiket.CustomButton.TabIndex = 1;
            this.metroeIrsaliyeEtiket.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroeIrsaliyeEtiket.CustomButton.UseSelectable = true;
            this.metroeIrsaliyeEtiket.CustomButton.Visible = false;
            this.metroeIrsaliyeEtiket.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroeIrsaliyeEtiket.Lines = new string[0];
            this.metroeIrsaliyeEtiket.Location = new System.Drawing.Point(568, 39);
            this.metroeIrsaliyeEtiket.MaxLength = 32767;
            this.metroeIrsaliyeEtiket.Name = "metroeIrsaliyeEtiket";
            this.metroeIrsaliyeEtiket.PasswordChar = '\0';
            this.metroeIrsaliyeEtiket.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroeIrsaliyeEtiket.SelectedText = "";
            this.metroeIrsaliyeEtiket.SelectionLength = 0;
            this.metroeIrsaliyeEtiket.SelectionStart = 0;
            this.metroeIrsaliyeEtiket.ShortcutsEnabled = true;
            this.metroeIrsaliyeEtiket.Size = new System.Drawing.Size(277, 30);
            this.metroeIrsaliyeEtiket.TabIndex = 36;
            this.metroeIrsaliyeEtiket.UseSelectable = true;
            this.metroeIrsaliyeEtiket.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroeIrsaliyeEtiket.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroeIrsaliyeEtiket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroLabel38
            // 
            this.metroLabel38.AccessibleDescription = "NULL";
            this.metroLabel38.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel38.FontSizeW = 18F;
            this.metroLabel38.Location = new System.Drawing.Point(3, 72);
            this.metroLabel38.Name = "metroLabel38";
            this.metroLabel38.Size = new System.Drawing.Size(126, 33);
            this.metroLabel38.TabIndex = 48;
            this.metroLabel38.Text = "Müşteri No  : ";
            this.metroLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMusteriNo
            // 
            // 
            // 
            // 
            this.metroMusteriNo.CustomButton.Image = null;
            this.metroMusteriNo.CustomButton.Location = new System.Drawing.Point(217, 2);
            this.metroMusteriNo.CustomButton.Name = "";
            this.metroMusteriNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMusteriNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroMusteriNo.CustomButton.TabIndex = 1;
            this.metroMusteriNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMusteriNo.CustomButton.UseSelectable = true;
            this.metroMusteriNo.CustomButton.Visible = false;
            this.metroMusteriNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroMusteriNo.Lines = new string[0];
            this.metroMusteriNo.Location = new System.Drawing.Point(135, 75);
            this.metroMusteriNo.MaxLength = 32767;
            this.metroMusteriNo.Name = "metroMusteriNo";
            this.metroMusteriNo.PasswordChar = '\0';
            this.metroMusteriNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMusteriNo.SelectedText = "";
            this.metroMusteriNo.SelectionLength = 0;
            this.metroMusteriNo.SelectionStart = 0;
            this.metroMusteriNo.ShortcutsEnabled = true;
            this.metroMusteriNo.Size = new System.Drawing.Size(245, 30);
            this.metroMusteriNo.TabIndex = 37;
            this.metroMusteriNo.UseSelectable = true;
            this.metroMusteriNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMusteriNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMusteriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroBarkodlar
            // 
            this.metroBarkodlar.AccessibleDescription = "NULL";
            this.metroBarkodlar.Controls.Add(this.pictureBox2);
            this.metroBarkodlar.Controls.Add(this.pictureBox1);
            this.metroBarkodlar.HorizontalScrollbarBarColor = true;
            this.metroBarkodlar.HorizontalScrollbarHighlightOnWheel = false;
            this.metroBarkodlar.HorizontalScrollbarSize = 10;
            this.metroBarkodlar.Location = new System.Drawing.Point(4, 38);
            this.metroBarkodlar.Name = "metroBarkodlar";
            this.metroBarkodlar.Size = new System.Drawing.Size(848, 242);
            this.metroBarkodlar.TabIndex = 5;
            this.metroBarkodlar.Text = "Barkodlar";
            this.metroBarkodlar.VerticalScrollbarBarColor = true;
            this.metroBarkodlar.VerticalScrollbarHighlightOnWheel = false;
            this.metroBarkodlar.VerticalScrollbarSize = 10;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(425, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(423, 242);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(420, 242);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // metroTurnikeAyar
            // 
            this.metroTurnikeAyar.AccessibleDescription = "NULL";
            this.metroTurnikeAyar.AccessibleName = "NULL";
            this.metroTurnikeAyar.Controls.Add(this.metroLabel35);
            this.metroTurnikeAyar.Controls.Add(this.metroTurnikeTipi);
            this.metroTurnikeAyar.HorizontalScrollbarBarColor = true;
            this.metroTurnikeAyar.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTurnikeAyar.HorizontalScrollbarSize = 10;
            this.metroTurnikeAyar.Location = new System.Drawing.Point(4, 38);
            this.metroTurnikeAyar.Name = "metroTurnikeAyar";
            this.metroTurnikeAyar.Size = new System.Drawing.Size(848, 242);
            this.metroTurnikeAyar.TabIndex = 6;
            this.metroTurnikeAyar.Text = "Turnike Ayarları";
            this.metroTurnikeAyar.VerticalScrollbarBarColor = true;
            this.metroTurnikeAyar.VerticalScrollbarHighlightOnWheel = false;
            this.metroTurnikeAyar.VerticalScrollbarSize = 10;
            // 
            // metroLabel35
            // 
            this.metroLabel35.AccessibleDescription = "";
            this.metroLabel35.AccessibleName = "Ekran_Musteri_CariTipi";
            this.metroLabel35.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel35.FontSizeW = 18F;
            this.metroLabel35.Location = new System.Drawing.Point(2, 0);
            this.metroLabel35.Name = "metroLabel35";
            this.metroLabel35.Size = new System.Drawing.Size(136, 32);
            this.metroLabel35.TabIndex = 5;
            this.metroLabel35.Text = "Turnike Grup : ";
            this.metroLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTurnikeTipi
            // 
            this.metroTurnikeTipi.FormattingEnabled = true;
            this.metroTurnikeTipi.ItemHeight = 23;
            this.metroTurnikeTipi.Location = new System.Drawing.Point(144, 3);
            this.metroTurnikeTipi.Name = "metroTurnikeTipi";
            this.metroTurnikeTipi.Size = new System.Drawing.Size(348, 29);
            this.metroTurnikeTipi.TabIndex = 6;
            this.metroTurnikeTipi.Tag = "";
            this.metroTurnikeTipi.UseSelectable = true;
            // 
            // metroTabFinansalTablo
            // 
            this.metroTabFinansalTablo.AccessibleDescription = "NULL";
            this.metroTabFinansalTablo.AccessibleName = "NULL";
            this.metroTabFinansalTablo.Controls.Add(this.metroOdemeDetayAktar);
            this.metroTabFinansalTablo.Controls.Add(this.lblOrtalamaVadeGun);
            this.metroTabFinansalTablo.Controls.Add(this.metroLabel41);
            this.metroTabFinansalTablo.Controls.Add(this.lblGecenVadeBakiye);
            this.metroTabFinansalTablo.Controls.Add(this.metroLabel44);
            this.metroTabFinansalTablo.Controls.Add(this.lblBakiyeOrtalamaVade);
            this.metroTabFinansalTablo.Controls.Add(this.metroLabel43);
            this.metroTabFinansalTablo.Controls.Add(this.lblGecenVadeGun);
            this.metroTabFinansalTablo.Controls.Add(this.metroLabel39);
            this.metroTabFinansalTablo.Controls.Add(this.metroFinansalTablo);
            this.metroTabFinansalTablo.HorizontalScrollbarBarColor = true;
            this.metroTabFinansalTablo.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabFinansalTablo.HorizontalScrollbarSize = 10;
            this.metroTabFinansalTablo.Location = new System.Drawing.Point(4, 38);
            this.metroTabFinansalTablo.Name = "metroTabFinansalTablo";
            this.metroTabFinansalTablo.Size = new System.Drawing.Size(848, 242);
            this.metroTabFinansalTablo.TabIndex = 7;
            this.metroTabFinansalTablo.Text = "Finansal Tablo";
            this.metroTabFinansalTablo.VerticalScrollbarBarColor = true;
            this.metroTabFinansalTablo.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabFinansalTablo.VerticalScrollbarSize = 10;
            this.metroTabFinansalTablo.Click += new System.EventHandler(this.metroTabFinansalTablo_Click);
            // 
            // metroOdemeDetayAktar
            // 
            this.metroOdemeDetayAktar.AccessibleDescription = "NULL";
            this.metroOdemeDetayAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroOdemeDetayAktar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroOdemeDetayAktar.FontSizeW = 0F;
            this.metroOdemeDetayAktar.Location = new System.Drawing.Point(754, 153);
            this.metroOdemeDetayAktar.Name = "metroOdemeDetayAktar";
            this.metroOdemeDetayAktar.Size = new System.Drawing.Size(91, 35);
            this.metroOdemeDetayAktar.TabIndex = 20;
            this.metroOdemeDetayAktar.TabStop = false;
            this.metroOdemeDetayAktar.Tag = "E";
            this.metroOdemeDetayAktar.Text = "AKTAR";
            this.metroOdemeDetayAktar.UseSelectable = true;
            this.metroOdemeDetayAktar.Click += new System.EventHandler(this.metroOdemeDetayAktar_Click);
            // 
            // lblOrtalamaVadeGun
            // 
            this.lblOrtalamaVadeGun.AccessibleDescription = "";
            this.lblOrtalamaVadeGun.AccessibleName = "NULL";
            this.lblOrtalamaVadeGun.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblOrtalamaVadeGun.FontSizeW = 40F;
            this.lblOrtalamaVadeGun.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblOrtalamaVadeGun.Location = new System.Drawing.Point(152, 187);
            this.lblOrtalamaVadeGun.Name = "lblOrtalamaVadeGun";
            this.lblOrtalamaVadeGun.Size = new System.Drawing.Size(229, 51);
            this.lblOrtalamaVadeGun.TabIndex = 19;
            this.lblOrtalamaVadeGun.Text = "30";
            this.lblOrtalamaVadeGun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel41
            // 
            this.metroLabel41.AccessibleDescription = "NULL";
            this.metroLabel41.AccessibleName = "NULL";
            this.metroLabel41.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel41.FontSizeW = 18F;
            this.metroLabel41.Location = new System.Drawing.Point(152, 153);
            this.metroLabel41.Name = "metroLabel41";
            this.metroLabel41.Size = new System.Drawing.Size(229, 34);
            this.metroLabel41.TabIndex = 19;
            this.metroLabel41.Text = "Gerçekleşen Ortalama Vade";
            this.metroLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGecenVadeBakiye
            // 
            this.lblGecenVadeBakiye.AccessibleDescription = "";
            this.lblGecenVadeBakiye.AccessibleName = "NULL";
            this.lblGecenVadeBakiye.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblGecenVadeBakiye.FontSizeW = 40F;
            this.lblGecenVadeBakiye.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblGecenVadeBakiye.Location = new System.Drawing.Point(578, 187);
            this.lblGecenVadeBakiye.Name = "lblGecenVadeBakiye";
            this.lblGecenVadeBakiye.Size = new System.Drawing.Size(170, 51);
            this.lblGecenVadeBakiye.TabIndex = 19;
            this.lblGecenVadeBakiye.Text = "30";
            this.lblGecenVadeBakiye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel44
            // 
            this.metroLabel44.AccessibleDescription = "NULL";
            this.metroLabel44.AccessibleName = "NULL";
            this.metroLabel44.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel44.FontSizeW = 18F;
            this.metroLabel44.Location = new System.Drawing.Point(578, 153);
            this.metroLabel44.Name = "metroLabel44";
            this.metroLabel44.Size = new System.Drawing.Size(170, 34);
            this.metroLabel44.TabIndex = 19;
            this.metroLabel44.Text = "Geçen Vade Bakiye";
            this.metroLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBakiyeOrtalamaVade
            // 
            this.lblBakiyeOrtalamaVade.AccessibleDescription = "";
            this.lblBakiyeOrtalamaVade.AccessibleName = "NULL";
            this.lblBakiyeOrtalamaVade.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblBakiyeOrtalamaVade.FontSizeW = 40F;
            this.lblBakiyeOrtalamaVade.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblBakiyeOrtalamaVade.Location = new System.Drawing.Point(387, 187);
            this.lblBakiyeOrtalamaVade.Name = "lblBakiyeOrtalamaVade";
            this.lblBakiyeOrtalamaVade.Size = new System.Drawing.Size(185, 51);
            this.lblBakiyeOrtalamaVade.TabIndex = 19;
            this.lblBakiyeOrtalamaVade.Text = "30";
            this.lblBakiyeOrtalamaVade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel43
            // 
            this.metroLabel43.AccessibleDescription = "NULL";
            this.metroLabel43.AccessibleName = "NULL";
            this.metroLabel43.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel43.FontSizeW = 18F;
            this.metroLabel43.Location = new System.Drawing.Point(387, 153);
            this.metroLabel43.Name = "metroLabel43";
            this.metroLabel43.Size = new System.Drawing.Size(185, 34);
            this.metroLabel43.TabIndex = 19;
            this.metroLabel43.Text = "Bakiye Ortalama Vade";
            this.metroLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGecenVadeGun
            // 
            this.lblGecenVadeGun.AccessibleDescription = "";
            this.lblGecenVadeGun.AccessibleName = "NULL";
            this.lblGecenVadeGun.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblGecenVadeGun.FontSizeW = 40F;
            this.lblGecenVadeGun.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblGecenVadeGun.Location = new System.Drawing.Point(0, 187);
            this.lblGecenVadeGun.Name = "lblGecenVadeGun";
            this.lblGecenVadeGun.Size = new System.Drawing.Size(146, 51);
            this.lblGecenVadeGun.TabIndex = 19;
            this.lblGecenVadeGun.Text = "30";
            this.lblGecenVadeGun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel39
            // 
            this.metroLabel39.AccessibleDescription = "NULL";
            this.metroLabel39.AccessibleName = "NULL";
            this.metroLabel39.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel39.FontSizeW = 18F;
            this.metroLabel39.Location = new System.Drawing.Point(0, 153);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(146, 34);
            this.metroLabel39.TabIndex = 19;
            this.metroLabel39.Text = "Geçen Vade Gün";
            this.metroLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroFinansalTablo
            // 
            this.metroFinansalTablo.AllowUserToAddRows = false;
            this.metroFinansalTablo.AllowUserToDeleteRows = false;
            this.metroFinansalTablo.AllowUserToResizeRows = false;
            this.metroFinansalTablo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroFinansalTablo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroFinansalTablo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroFinansalTablo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroFinansalTablo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroFinansalTablo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroFinansalTablo.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroFinansalTablo.EnableHeadersVisualStyles = false;
            this.metroFinansalTablo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroFinansalTablo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroFinansalTablo.Location = new System.Drawing.Point(0, 3);
            this.metroFinansalTablo.Name = "metroFinansalTablo";
            this.metroFinansalTablo.ReadOnly = true;
            this.metroFinansalTablo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroFinansalTablo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroFinansalTablo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroFinansalTablo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroFinansalTablo.Size = new System.Drawing.Size(845, 147);
            this.metroFinansalTablo.TabIndex = 6;
            this.metroFinansalTablo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroFinansalTablo_CellContentClick);
            this.metroFinansalTablo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroFinansalTablo_KeyUp);
            // 
            // metroInsertUpdateStatus
            // 
            this.metroInsertUpdateStatus.AccessibleDescription = "NULL";
            this.metroInsertUpdateStatus.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroInsertUpdateStatus.FontSizeW = 18F;
            this.metroInsertUpdateStatus.ForeColor = System.Drawing.Color.Red;
            this.metroInsertUpdateStatus.Location = new System.Drawing.Point(700, 35);
            this.metroInsertUpdateStatus.Name = "metroInsertUpdateStatus";
            this.metroInsertUpdateStatus.Size = new System.Drawing.Size(197, 25);
            this.metroInsertUpdateStatus.TabIndex = 26;
            this.metroInsertUpdateStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroInsertUpdateStatus.UseCustomForeColor = true;
            // 
            // metroLabelEFatura
            // 
            this.metroLabelEFatura.AccessibleDescription = "NULL";
            this.metroLabelEFatura.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelEFatura.FontSizeW = 18F;
            this.metroLabelEFatura.ForeColor = System.Drawing.Color.Red;
            this.metroLabelEFatura.Location = new System.Drawing.Point(497, 35);
            this.metroLabelEFatura.Name = "metroLabelEFatura";
            this.metroLabelEFatura.Size = new System.Drawing.Size(197, 25);
            this.metroLabelEFatura.TabIndex = 26;
            this.metroLabelEFatura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabelEFatura.UseCustomForeColor = true;
            // 
            // metroEIrsaliyeLabel
            // 
            this.metroEIrsaliyeLabel.AccessibleDescription = "NULL";
            this.metroEIrsaliyeLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroEIrsaliyeLabel.FontSizeW = 18F;
            this.metroEIrsaliyeLabel.ForeColor = System.Drawing.Color.Red;
            this.metroEIrsaliyeLabel.Location = new System.Drawing.Point(294, 35);
            this.metroEIrsaliyeLabel.Name = "metroEIrsaliyeLabel";
            this.metroEIrsaliyeLabel.Size = new System.Drawing.Size(197, 25);
            this.metroEIrsaliyeLabel.TabIndex = 27;
            this.metroEIrsaliyeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroEIrsaliyeLabel.UseCustomForeColor = true;
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 364);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(903, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // metroLabel45
            // 
            this.metroLabel45.AccessibleDescription = "";
            this.metroLabel45.AccessibleName = "Ekran_Musteri_Ulke";
            this.metroLabel45.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel45.FontSizeW = 18F;
            this.metroLabel45.Location = new System.Drawing.Point(335, 72);
            this.metroLabel45.Name = "metroLabel45";
            this.metroLabel45.Size = new System.Drawing.Size(108, 34);
            this.metroLabel45.TabIndex = 64;
            this.metroLabel45.Text = "Ülke : ";
            this.metroLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUlke
            // 
            // 
            // 
            // 
            this.txtUlke.CustomButton.Image = null;
            this.txtUlke.CustomButton.Location = new System.Drawing.Point(109, 2);
            this.txtUlke.CustomButton.Name = "";
            this.txtUlke.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtUlke.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtUlke.CustomButton.TabIndex = 1;
            this.txtUlke.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtUlke.CustomButton.UseSelectable = true;
            this.txtUlke.CustomButton.Visible = false;
            this.txtUlke.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtUlke.Lines = new string[0];
            this.txtUlke.Location = new System.Drawing.Point(449, 75);
            this.txtUlke.MaxLength = 32767;
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.PasswordChar = '\0';
            this.txtUlke.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUlke.SelectedText = "";
            this.txtUlke.SelectionLength = 0;
            this.txtUlke.SelectionStart = 0;
            this.txtUlke.ShortcutsEnabled = true;
            this.txtUlke.Size = new System.Drawing.Size(137, 30);
            this.txtUlke.TabIndex = 29;
            this.txtUlke.UseSelectable = true;
            this.txtUlke.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtUlke.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CustomerEditMetroUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 475);
            this.Controls.Add(this.metroEIrsaliyeLabel);
            this.Controls.Add(this.metroTabControl2);
            this.Controls.Add(this.subTitle1);
            this.Controls.Add(this.metroLabelEFatura);
            this.Controls.Add(this.metroInsertUpdateStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerEditMetroUI";
            this.Text = "Cari ekle/düzenle";
            this.Load += new System.EventHandler(this.Screen_Load);
            this.Shown += new System.EventHandler(this.CustomerEditMetroUI_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            this.metroTabControl2.ResumeLayout(false);
            this.metroTabCariTanitimKarti.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.metroTabDetay.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.metroTabAdresPage.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.metroTabPage1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.metroTabEFatura.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.metroBarkodlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.metroTurnikeAyar.ResumeLayout(false);
            this.metroTabFinansalTablo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroFinansalTablo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
