using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Controls.ShortcutsControl;
using Welroria.SYNC.Domain;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.QuickSalesModule;
using Welroria.Infrastructure;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.SYNC.Domain.Model;

namespace Welroria.Modules.QuickSaleModule
{
    partial class SaleViewForm
    {
        #region State

        private int sonTabIndex;
        private bool FiyatGor = false;
        private bool Closing = false;
        private bool MenuOpen = false;
        private bool Clear;
        private bool Online;
        private DateTime _lastKeystroke = new DateTime(0);
        private string _barcode = string.Empty;
        private List<Welroria.Business.Basket.Basket> basketList = new List<Welroria.Business.Basket.Basket>();

        private int paraCekmecesiBaglantiDenemeSayi = 0;
        public Timer paraCekmecesiTimer;
        public Timer otomatikSiparisTimer;
        public Timer evrakKapatmaUyariTimer;
        public Timer fiyatUyariTimer;
        private Timer asmxServiceOnline;
        private Timer tarihTimer;

        // The link to the central integration service that the online timer logs in to.
        private ISoftwareIntegrationService _componentService;
        private bool ServiceLoginCall;
        private bool ServisBaglantiYok;
        private int BaglantiDenemeSayisi;
        private StringBuilder sb = new StringBuilder();

        private bool CloudServiceConnection;
        private DateTime? Abonelik_Bitis_Tarih;
        private int? Gun;

        public QQuickSaleOpenScreen QuickSaleQuery { get; set; }

        public EZReportFormType? ZReportFormType { get; set; }

        #endregion

        public SaleViewForm()
        {
            InitializeComponent();

            Application.Idle += new EventHandler(Application_Idle);

            Welroria.Business.Basket.Basket basket0 = new Welroria.Business.Basket.Basket();
            basket0.ActiveMainForm = this;
            basket0.Controller.ScaleBox = proScaleBox1.textBox1;
            basket0.Controller.ScaleBoxControl = proScaleBox1;
            basket0.Controller.ProTextBox = proTextBox1.ProText;
            basket0.Controller.DiscountBox = totalScreenModernUI1.Discount;
            basket0.Controller.GridView = GridView;
            basket0.Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
            basket0.Controller.CesitBox = totalScreenModernUI1.Çeşit;
            basket0.Controller.PriceBox = metroFiyat;
            basket0.DocumentTypeChanged += DocumentTypeChanged;
            basket0.ClearChanged += ClearChanged;
            basket0.ProductChanged += NewProductEvent;
            basket0.CustomerChanged += CustomerChanged;
            basket0.PaymentTypeChanged += PaymentTypeChanged;
            // The first tab's caption carries number 1, so the first basket has Index 1.
            basket0.Index = 1;
            basketList.Add(basket0);

            basketList[0].ApplyChanges();
            basket0.ClearAll(false, false, true, true, null);

            TextBox.KeyDown += new KeyEventHandler(SaleViewForm_KeyDown);
            totalScreenModernUI1.FinishButton.Click += new EventHandler(FinishButton_Click);
            shortcutsModernUI1.Add += new ShortcutsModernUI.AddChanged(basket0.Add);
            shortcutsModernUI1.ProTextBox = proTextBox1.ProText;

            GramajAktif = false;
            AlışverişAktif = false;
            proScaleBox1.textBox1.AccessibleDescription = "NULL";
            AccessibleDescription = "NULL";

            Welroria.Localization.DisplayLanguageOptions.Try(this);

            proScaleBox1.textBox1.GotFocus += new EventHandler(textBox1_GotFocus);
            proScaleBox1.textBox1.LostFocus += new EventHandler(textBox1_LostFocus);
            proScaleBox1.metroMiktar.GotFocus += new EventHandler(proScaleBox1_GotFocus);
            proScaleBox1.metroMiktar.LostFocus += new EventHandler(proScaleBox1_LostFocus);
            metroFiyat.GotFocus += new EventHandler(metroFiyat_GotFocus);
            metroFiyat.LostFocus += new EventHandler(metroFiyat_LostFocus);
            proTextBox1.ProText.KeyUp += new KeyEventHandler(ProText_KeyUp);
            proTextBox1.ProText.TextChanged += new EventHandler(ProText_TextChanged);
            proTextBox1.ProText.DoubleClick += new EventHandler(ProText_DoubleClick);

            Permission();

            // One menu entry per loaded report; the entry's Tag carries the report for tool_Click.
            foreach (IReportView item in AddonService.ReportView)
            {
                ToolStripMenuItem mn = new ToolStripMenuItem();
                mn.Text = item.Name;
                mn.Tag = item;
                mn.Click += new EventHandler(tool_Click);
                rAPORLARToolStripMenuItem.DropDownItems.Add(mn);
            }

            // One department entry per product card type the user may view; Tag carries the type id
            // for Row_Click.
            foreach (QProductCardType tur in URUNLER.ProductCardType.ToList())
            {
                if (PermissionService.GetPermission(string.Format(LocalSettings.ProductPermissionFormat, tur.TurAdi), AppServices.CurrentLoggedInUser.Id, -1).Value.Incele)
                {
                    ToolStripMenuItem mn = new ToolStripMenuItem();
                    mn.Text = tur.TurAdi;
                    mn.Tag = tur.Id;
                    mn.Click += new EventHandler(Row_Click);
                    dEPARTMAToolStripMenuItem.DropDownItems.Add(mn);
                }
            }

            gSİSTEMBAKİYESORGULAToolStripMenuItem.Visible = AddonService.GSistemModule != null || AddonService.PaymentModule.Count > 0;
            CariZRaporuToolStripMEnuItem.Visible = AddonService.CustomerReportZView != null;
            toolStripMenuItem2.Visible = AddonService.TableView != null;

            if (AddonService.CallerIdModule != null)
            {
                AddonService.CallerIdModule.OnCallerId(OnCallerId);
            }

            if (AddonService.TemassizKartModule != null)
            {
                AddonService.TemassizKartModule.Start(new TemassizKartEvent(TemassizKartModule));
            }

            if (AppServices.ParametreService.DosyaSiparisKontrolSaniye > 0 && AppServices.ParametreService.DosyaSiparisYolu.Length > 0)
            {
                otomatikSiparisTimer = new Timer();
                otomatikSiparisTimer.Interval = AppServices.ParametreService.DosyaSiparisKontrolSaniye * 1000;
                otomatikSiparisTimer.Tick += OtomatikSiparisTimer_Tick;
                otomatikSiparisTimer.Start();
            }

            if (AppServices.ParametreService.EvrakKapatmaUyariSuresi > 0)
            {
                // Started by EvrakKapatmaUyariTimerBaslat once a sale is active.
                evrakKapatmaUyariTimer = new Timer();
                evrakKapatmaUyariTimer.Enabled = false;
                evrakKapatmaUyariTimer.Tick += EvrakKapatmaUyariTimer_Tick;
            }

            if (AppServices.ParametreService.FiyatUyariKontrolSure > 0)
            {
                fiyatUyariTimer = new Timer();
                fiyatUyariTimer.Enabled = true;
                fiyatUyariTimer.Interval = AppServices.ParametreService.FiyatUyariKontrolSure * 1000;
                fiyatUyariTimer.Tick += FiyatUyariTimer_Tick;
            }

            // The central service is checked only where an integration is set up.
            if (LocalSettings.SoftwareIntegrationSettings != null)
            {
                ExtensionService.Start();
                _componentService = ExtensionService.SoftwareIntegrationService;
                if (_componentService != null)
                {
                    _componentService.SetLog += _componentService_SetLog;
                }
            }
            AsmxServisOnlineTimerOlustur();
            TarihTimerOlustur();

            SelfService.CallbacksSocketConnectionControl.Add(CloudServiceControl);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextOtherMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextDiscountMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GridVisibleColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Status = new System.Windows.Forms.StatusBar();
            this.statusBarIslemTipi = new System.Windows.Forms.StatusBarPanel();
            this.statusBarOdemeTipi = new System.Windows.Forms.StatusBarPanel();
            this.statusBarCari = new System.Windows.Forms.StatusBarPanel();
            this.statusBakiye = new System.Windows.Forms.StatusBarPanel();
            this.statusCesitSayisi = new System.Windows.Forms.StatusBarPanel();
            this.MaksimumIndirimTool = new System.Windows.Forms.StatusBarPanel();
            this.statusTarih = new System.Windows.Forms.StatusBarPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.panelUst = new System.Windows.Forms.Panel();
            this.metroLabelEndProduct = new MetroFramework.Controls.MetroLabel();
            this.metroCustomerName = new MetroFramework.Controls.MetroLabel();
            this.metroUyari = new MetroFramework.Controls.MetroLabel();
            this.metroBulutBilgi = new MetroFramework.Controls.MetroLabel();
            this.lblAbonelikBitisTarih = new MetroFramework.Controls.MetroLabel();
            this.lockImage = new System.Windows.Forms.PictureBox();
            this.proTextBox1 = new Welroria.Controls.UI.ProTextBox();
            this.panelSagUst = new System.Windows.Forms.Panel();
            this.metroEvrakSeriSiraPanel = new MetroFramework.Controls.MetroPanel();
            this.metroEvrakSeri = new MetroFramework.Controls.MetroLabel();
            this.metroEvrakSira = new MetroFramework.Controls.MetroLabel();
            this.proScaleBox1 = new Welroria.Modules.ScaleModule.ProScaleBox();
            this.metroFiyat = new System.Windows.Forms.TextBox();
            this.metroBilgi = new MetroFramework.Controls.MetroLabel();
            this._splitSepet = new System.Windows.Forms.SplitContainer();
            this.metroAlisverisTab = new MetroFramework.Controls.MetroTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.metroGrid1 = new MetroFramework.Controls.MetroGrid();
            this.shortcutsModernUI1 = new Welroria.Controls.ShortcutsControl.ShortcutsModernUI();
            this.panelSag = new System.Windows.Forms.Panel();
            this.totalScreenModernUI1 = new Welroria.Presentation.TotalScreen.TotalScreenModernUI();
            this.splitMenu = new System.Windows.Forms.SplitContainer();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButton8 = new MetroFramework.Controls.MetroButton();
            this.metroButton9 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.F5_ISKONTO = new MetroFramework.Controls.MetroButton();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton12 = new MetroFramework.Controls.MetroButton();
            this.metroButton13 = new MetroFramework.Controls.MetroButton();
            this.metroButton15 = new MetroFramework.Controls.MetroButton();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButtonStok = new MetroFramework.Controls.MetroButton();
            this.metroButtonCari = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton16 = new MetroFramework.Controls.MetroButton();
            this.metroTusKapat = new MetroFramework.Controls.MetroButton();
            this.panelMenuAlt = new System.Windows.Forms.Panel();
            this.numericMetroUI1 = new Welroria.Controls.NumbericKeysUI.NumericMetroUI();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.moneyButton5 = new MetroFramework.Controls.MetroButton();
            this.moneyButton10 = new MetroFramework.Controls.MetroButton();
            this.moneyButton20 = new MetroFramework.Controls.MetroButton();
            this.moneyButton50 = new MetroFramework.Controls.MetroButton();
            this.moneyButton100 = new MetroFramework.Controls.MetroButton();
            this.moneyButton200 = new MetroFramework.Controls.MetroButton();
            this.metroButton29 = new MetroFramework.Controls.MetroButton();
            this.metroButton14 = new MetroFramework.Controls.MetroButton();
            this.metroButton18 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton11 = new MetroFramework.Controls.MetroButton();
            this.panelEvrakBilgi = new System.Windows.Forms.Panel();
            this.tableEvrakBilgi = new System.Windows.Forms.TableLayoutPanel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroAraToplam = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroIndirim = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroIndirimliAraToplam = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroKDV = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroGenelToplam = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroBakiye = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroSonTahsilatTarih = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroSonTahsilatTutar = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroSonTahsilatBakiye = new MetroFramework.Controls.MetroLabel();
            this.panelKdvDetay = new System.Windows.Forms.Panel();
            this.metroVergiDetayGoster = new MetroFramework.Controls.MetroButton();
            this.metroKDVler = new MetroFramework.Controls.MetroGrid();
            this.panelCesitDetay = new System.Windows.Forms.Panel();
            this.metroCesitDetayGoster = new MetroFramework.Controls.MetroButton();
            this.metroAlisverisDetay = new MetroFramework.Controls.MetroGrid();
            this.tEMİZLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİYATGÖRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEPARTMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iŞLEMLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolIslemler = new System.Windows.Forms.ToolStripMenuItem();
            this.sATIŞFATURALARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLIŞFATURALARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iADELERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iADEEVRAKLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pERAKENDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tEKLIFLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sİPARİŞLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kASAEVRAKLARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFATURALARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iRSALİYELERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sATIŞFİŞLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahsilatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahsilatlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odemelerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alinanVerilenSiparisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iadeFaturalariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satisFisleriGetirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFaturaIslemler = new System.Windows.Forms.ToolStripMenuItem();
            this.eFaturaGelenFaturalar = new System.Windows.Forms.ToolStripMenuItem();
            this.evrakKontroluToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEvrakAktar = new System.Windows.Forms.ToolStripMenuItem();
            this.rAPORLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rAPORToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.personelGunSonu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAylikKumulatifRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.UrunGirisCikisRaporuToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.UrunZRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.zRAPORUToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sATIŞZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLIMZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gİDERZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.üRETİMZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinimumStokRaporuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.CariZRaporuToolStripMEnuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sAYAÇRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNALİZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİNANSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çEKLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.senetler = new System.Windows.Forms.ToolStripMenuItem();
            this.dÖVİZKURLARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSİSTEMBAKİYESORGULAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAZARKASAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bAĞLANTIAÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maliBellekRaporu = new System.Windows.Forms.ToolStripMenuItem();
            this.yAZARKASADETAYMENÜToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vARDİYAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vARDİYABAŞLATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vARDİYABİTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vARDİYARAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kISAYOLLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.YazdirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kDVEKLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kDVAYIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.altinIstisnaHesaplaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFATURAKDVİSTİSNASEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temassizKartaYazTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSerino = new System.Windows.Forms.ToolStripMenuItem();
            this.pROMOSYONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİYATLİSTELERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pLASIYERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sORUMLULUKMERKEZIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kULLANICIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bARKODBASMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tERAZİGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayimTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.OnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satırİndirimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toplamİndirimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextOtherMenu.SuspendLayout();
            this.contextDiscountMenu.SuspendLayout();
            this.GridVisibleColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarIslemTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarOdemeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCesitSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaksimumIndirimTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitSepet)).BeginInit();
            this._splitSepet.Panel1.SuspendLayout();
            this._splitSepet.Panel2.SuspendLayout();
            this._splitSepet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMenu)).BeginInit();
            this.splitMenu.Panel1.SuspendLayout();
            this.splitMenu.Panel2.SuspendLayout();
            this.splitMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroKDVler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroAlisverisDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockImage)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.panelSag.SuspendLayout();
            this.metroAlisverisTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            this.tEMİZLEToolStripMenuItem.Name = "tEMİZLEToolStripMenuItem";
            this.tEMİZLEToolStripMenuItem.Text = "TEMİZLE";
            this.tEMİZLEToolStripMenuItem.Tag = "F18";
            this.tEMİZLEToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.fİYATGÖRToolStripMenuItem.Name = "fİYATGÖRToolStripMenuItem";
            this.fİYATGÖRToolStripMenuItem.Text = "FİYAT GÖR";
            this.fİYATGÖRToolStripMenuItem.Click += new System.EventHandler(this.FİYATGÖRToolStripMenuItem_Click);
            this.dEPARTMAToolStripMenuItem.Name = "dEPARTMAToolStripMenuItem";
            this.dEPARTMAToolStripMenuItem.Text = "DEPARTMAN";
            this.iŞLEMLERToolStripMenuItem.Name = "iŞLEMLERToolStripMenuItem";
            this.iŞLEMLERToolStripMenuItem.Text = "İŞLEMLER";
            this.toolIslemler.Name = "toolIslemler";
            this.toolIslemler.Text = "TÜM İŞLEMLER";
            this.toolIslemler.Click += new System.EventHandler(this.toolIslemler_Click);
            this.sATIŞFATURALARIToolStripMenuItem.Name = "sATIŞFATURALARIToolStripMenuItem";
            this.sATIŞFATURALARIToolStripMenuItem.Text = "SATIŞ FATURALARI";
            this.sATIŞFATURALARIToolStripMenuItem.Tag = "14";
            this.sATIŞFATURALARIToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.aLIŞFATURALARIToolStripMenuItem.Name = "aLIŞFATURALARIToolStripMenuItem";
            this.aLIŞFATURALARIToolStripMenuItem.Text = "FATURALAR / SİPARİŞLER";
            this.aLIŞFATURALARIToolStripMenuItem.Tag = "0";
            this.aLIŞFATURALARIToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.iADELERToolStripMenuItem.Name = "iADELERToolStripMenuItem";
            this.iADELERToolStripMenuItem.Text = "İADE FATURA / İRSALİYE";
            this.iADELERToolStripMenuItem.Tag = "1";
            this.iADELERToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.iADEEVRAKLARToolStripMenuItem.Name = "iADEEVRAKLARToolStripMenuItem";
            this.iADEEVRAKLARToolStripMenuItem.Text = "İADELER";
            this.iADEEVRAKLARToolStripMenuItem.Tag = "2";
            this.iADEEVRAKLARToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.pERAKENDEToolStripMenuItem.Name = "pERAKENDEToolStripMenuItem";
            this.pERAKENDEToolStripMenuItem.Text = "PERAKENDE";
            this.pERAKENDEToolStripMenuItem.Tag = "3";
            this.pERAKENDEToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.tEKLIFLERToolStripMenuItem.Name = "tEKLIFLERToolStripMenuItem";
            this.tEKLIFLERToolStripMenuItem.Text = "TEKLİFLER";
            this.tEKLIFLERToolStripMenuItem.Tag = "4";
            this.tEKLIFLERToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.sİPARİŞLERToolStripMenuItem.Name = "sİPARİŞLERToolStripMenuItem";
            this.sİPARİŞLERToolStripMenuItem.Text = "SİPARİŞLER";
            this.sİPARİŞLERToolStripMenuItem.Tag = "5";
            this.sİPARİŞLERToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.kASAEVRAKLARIToolStripMenuItem.Name = "kASAEVRAKLARIToolStripMenuItem";
            this.kASAEVRAKLARIToolStripMenuItem.Text = "KASA";
            this.kASAEVRAKLARIToolStripMenuItem.Tag = "6";
            this.kASAEVRAKLARIToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.eFATURALARToolStripMenuItem.Name = "eFATURALARToolStripMenuItem";
            this.eFATURALARToolStripMenuItem.Text = "E-FATURALAR";
            this.eFATURALARToolStripMenuItem.Tag = "7";
            this.eFATURALARToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.iRSALİYELERToolStripMenuItem.Name = "iRSALİYELERToolStripMenuItem";
            this.iRSALİYELERToolStripMenuItem.Text = "İRSALİYELER";
            this.iRSALİYELERToolStripMenuItem.Tag = "8";
            this.iRSALİYELERToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.sATIŞFİŞLERİToolStripMenuItem.Name = "sATIŞFİŞLERİToolStripMenuItem";
            this.sATIŞFİŞLERİToolStripMenuItem.Text = "SİPARİŞ FİŞLERİ";
            this.sATIŞFİŞLERİToolStripMenuItem.Tag = "9";
            this.sATIŞFİŞLERİToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.tahsilatToolStripMenuItem.Name = "tahsilatToolStripMenuItem";
            this.tahsilatToolStripMenuItem.Text = "TAHSİLAT";
            this.tahsilatToolStripMenuItem.Tag = "10";
            this.tahsilatToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.tahsilatlarToolStripMenuItem.Name = "tahsilatlarToolStripMenuItem";
            this.tahsilatlarToolStripMenuItem.Text = "TAHSİLATLAR";
            this.tahsilatlarToolStripMenuItem.Tag = "11";
            this.tahsilatlarToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.odemelerToolStripMenuItem.Name = "odemelerToolStripMenuItem";
            this.odemelerToolStripMenuItem.Text = "ÖDEMELER";
            this.odemelerToolStripMenuItem.Tag = "12";
            this.odemelerToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.alinanVerilenSiparisToolStripMenuItem.Name = "alinanVerilenSiparisToolStripMenuItem";
            this.alinanVerilenSiparisToolStripMenuItem.Text = "ALINAN / VERİLEN SİPARİŞLER";
            this.alinanVerilenSiparisToolStripMenuItem.Tag = "13";
            this.alinanVerilenSiparisToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.iadeFaturalariToolStripMenuItem.Name = "iadeFaturalariToolStripMenuItem";
            this.iadeFaturalariToolStripMenuItem.Text = "İADE FATURALARI";
            this.iadeFaturalariToolStripMenuItem.Tag = "15";
            this.iadeFaturalariToolStripMenuItem.Click += new System.EventHandler(this.IslemlerRaporu2);
            this.satisFisleriGetirToolStripMenuItem.Name = "satisFisleriGetirToolStripMenuItem";
            this.satisFisleriGetirToolStripMenuItem.Text = "SATIŞ FİŞİ GETİR";
            this.satisFisleriGetirToolStripMenuItem.Click += new System.EventHandler(this.SatisFisleriGetirToolStripMenuItem_Click);
            this.eFaturaIslemler.Name = "eFaturaIslemler";
            this.eFaturaIslemler.Text = "E-FATURA İŞLEMLERİ";
            this.eFaturaIslemler.Click += new System.EventHandler(this.eFaturaIslemler_Click);
            this.eFaturaGelenFaturalar.Name = "eFaturaGelenFaturalar";
            this.eFaturaGelenFaturalar.Text = "GELEN E-FATURALAR";
            this.eFaturaGelenFaturalar.Click += new System.EventHandler(this.eFaturaGelenFaturalar_Click);
            this.evrakKontroluToolStrip.Name = "evrakKontroluToolStrip";
            this.evrakKontroluToolStrip.Text = "EVRAK KONTROLÜ";
            this.evrakKontroluToolStrip.Click += new System.EventHandler(this.evrakKontroluToolStrip_Click);
            this.toolEvrakAktar.Name = "toolEvrakAktar";
            this.toolEvrakAktar.Text = "EVRAK AKTAR";
            this.toolEvrakAktar.Click += new System.EventHandler(this.toolEvrakAktar_Click);
            this.rAPORLARToolStripMenuItem.Name = "rAPORLARToolStripMenuItem";
            this.rAPORLARToolStripMenuItem.Text = "RAPORLAR";
            this.rAPORToolStripMenuItem1.Name = "rAPORToolStripMenuItem1";
            this.rAPORToolStripMenuItem1.Text = "GÜN SONU RAPORU";
            this.rAPORToolStripMenuItem1.Tag = "F13";
            this.rAPORToolStripMenuItem1.Click += new System.EventHandler(this.MenuFClick);
            this.personelGunSonu.Name = "personelGunSonu";
            this.personelGunSonu.Text = "PERSONEL GÜN SONU RAPORU";
            this.personelGunSonu.Click += new System.EventHandler(this.personelGunSonu_Click);
            this.toolAylikKumulatifRapor.Name = "toolAylikKumulatifRapor";
            this.toolAylikKumulatifRapor.Text = "AYLIK KÜMÜLATİF RAPOR";
            this.toolAylikKumulatifRapor.Click += new System.EventHandler(this.toolAylikKumulatifRapor_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "YILLIK KÜMÜLATİF RAPOR";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.UrunGirisCikisRaporuToolMenu.Name = "UrunGirisCikisRaporuToolMenu";
            this.UrunGirisCikisRaporuToolMenu.Text = "ÜRÜN GİRİŞ ÇIKIŞ RAPORU";
            this.UrunGirisCikisRaporuToolMenu.Tag = "F6";
            this.UrunGirisCikisRaporuToolMenu.Click += new System.EventHandler(this.MenuFClick);
            this.UrunZRapor.Name = "UrunZRapor";
            this.UrunZRapor.Text = "ÜRÜN Z RAPORU";
            this.UrunZRapor.Tag = "F10";
            this.UrunZRapor.Click += new System.EventHandler(this.MenuFClick);
            this.zRAPORUToolStripMenuItem1.Name = "zRAPORUToolStripMenuItem1";
            this.zRAPORUToolStripMenuItem1.Text = "Z RAPORLARI";
            this.sATIŞZRAPORUToolStripMenuItem.Name = "sATIŞZRAPORUToolStripMenuItem";
            this.sATIŞZRAPORUToolStripMenuItem.Text = "SATIŞ Z RAPORU";
            this.sATIŞZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.sATIŞZRAPORUToolStripMenuItem_Click);
            this.aLIMZRAPORUToolStripMenuItem.Name = "aLIMZRAPORUToolStripMenuItem";
            this.aLIMZRAPORUToolStripMenuItem.Text = "ALIM Z RAPORU";
            this.aLIMZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.aLIMZRAPORUToolStripMenuItem_Click);
            this.gİDERZRAPORUToolStripMenuItem.Name = "gİDERZRAPORUToolStripMenuItem";
            this.gİDERZRAPORUToolStripMenuItem.Text = "GİDER Z RAPORU";
            this.gİDERZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.gİDERZRAPORUToolStripMenuItem_Click);
            this.üRETİMZRAPORUToolStripMenuItem.Name = "üRETİMZRAPORUToolStripMenuItem";
            this.üRETİMZRAPORUToolStripMenuItem.Text = "ÜRETİM Z RAPORU";
            this.üRETİMZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.üRETİMZRAPORUToolStripMenuItem_Click);
            this.MinimumStokRaporuTool.Name = "MinimumStokRaporuTool";
            this.MinimumStokRaporuTool.Text = "MİNİMUM STOK RAPORU";
            this.MinimumStokRaporuTool.Tag = "F12";
            this.MinimumStokRaporuTool.Click += new System.EventHandler(this.MenuFClick);
            this.CariZRaporuToolStripMEnuItem.Name = "CariZRaporuToolStripMEnuItem";
            this.CariZRaporuToolStripMEnuItem.Text = "CARİ Z RAPORU";
            this.CariZRaporuToolStripMEnuItem.Click += new System.EventHandler(this.CariZRaporu);
            this.sAYAÇRAPORUToolStripMenuItem.Name = "sAYAÇRAPORUToolStripMenuItem";
            this.sAYAÇRAPORUToolStripMenuItem.Text = "SAYAÇ RAPORU";
            this.sAYAÇRAPORUToolStripMenuItem.Click += new System.EventHandler(this.sAYAÇRAPORUToolStripMenuItem_Click);
            this.aNALİZRAPORUToolStripMenuItem.Name = "aNALİZRAPORUToolStripMenuItem";
            this.aNALİZRAPORUToolStripMenuItem.Text = "ANALİZ RAPORU";
            this.aNALİZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.aNALİZRAPORUToolStripMenuItem_Click);
            this.fİNANSToolStripMenuItem.Name = "fİNANSToolStripMenuItem";
            this.fİNANSToolStripMenuItem.Text = "FİNANS";
            this.kasaToolStripMenuItem.Name = "kasaToolStripMenuItem";
            this.kasaToolStripMenuItem.Text = "KASA";
            this.kasaToolStripMenuItem.Tag = "F16";
            this.kasaToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.çEKLERToolStripMenuItem.Name = "çEKLERToolStripMenuItem";
            this.çEKLERToolStripMenuItem.Text = "ÇEKLER";
            this.çEKLERToolStripMenuItem.Click += new System.EventHandler(this.çEKLERToolStripMenuItem_Click);
            this.senetler.Name = "senetler";
            this.senetler.Text = "SENETLER";
            this.senetler.Click += new System.EventHandler(this.senetler_Click);
            this.dÖVİZKURLARIToolStripMenuItem.Name = "dÖVİZKURLARIToolStripMenuItem";
            this.dÖVİZKURLARIToolStripMenuItem.Text = "DÖVİZ KURLARI";
            this.dÖVİZKURLARIToolStripMenuItem.Click += new System.EventHandler(this.dÖVİZKURLARIToolStripMenuItem_Click);
            this.gSİSTEMBAKİYESORGULAToolStripMenuItem.Name = "gSİSTEMBAKİYESORGULAToolStripMenuItem";
            this.gSİSTEMBAKİYESORGULAToolStripMenuItem.Text = "G-SİSTEM BAKİYE SORGULA";
            this.gSİSTEMBAKİYESORGULAToolStripMenuItem.Click += new System.EventHandler(this.gSİSTEMBAKİYESORGULAToolStripMenuItem_Click);
            this.yAZARKASAToolStripMenuItem.Name = "yAZARKASAToolStripMenuItem";
            this.yAZARKASAToolStripMenuItem.Text = "YAZARKASA";
            this.bAĞLANTIAÇToolStripMenuItem.Name = "bAĞLANTIAÇToolStripMenuItem";
            this.bAĞLANTIAÇToolStripMenuItem.Text = "BAĞLANTI AÇ";
            this.bAĞLANTIAÇToolStripMenuItem.Tag = "F21";
            this.bAĞLANTIAÇToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.zRAPORUToolStripMenuItem.Name = "zRAPORUToolStripMenuItem";
            this.zRAPORUToolStripMenuItem.Text = "Z RAPORU";
            this.zRAPORUToolStripMenuItem.Tag = "F22";
            this.zRAPORUToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.xRAPORUToolStripMenuItem.Name = "xRAPORUToolStripMenuItem";
            this.xRAPORUToolStripMenuItem.Text = "X RAPORU";
            this.xRAPORUToolStripMenuItem.Tag = "F23";
            this.xRAPORUToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.maliBellekRaporu.Name = "maliBellekRaporu";
            this.maliBellekRaporu.Text = "MALİ BELLEK RAPORU";
            this.maliBellekRaporu.Tag = "F24";
            this.maliBellekRaporu.Click += new System.EventHandler(this.MenuFClick);
            this.yAZARKASADETAYMENÜToolStripMenuItem.Name = "yAZARKASADETAYMENÜToolStripMenuItem";
            this.yAZARKASADETAYMENÜToolStripMenuItem.Text = "YAZARKASA DETAY MENÜ";
            this.yAZARKASADETAYMENÜToolStripMenuItem.Tag = "F7";
            this.yAZARKASADETAYMENÜToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.vARDİYAToolStripMenuItem.Name = "vARDİYAToolStripMenuItem";
            this.vARDİYAToolStripMenuItem.Text = "VARDİYA";
            this.vARDİYABAŞLATToolStripMenuItem.Name = "vARDİYABAŞLATToolStripMenuItem";
            this.vARDİYABAŞLATToolStripMenuItem.Text = "VARDİYA BAŞLAT";
            this.vARDİYABAŞLATToolStripMenuItem.Click += new System.EventHandler(this.vARDİYABAŞLATToolStripMenuItem_Click);
            this.vARDİYABİTİRToolStripMenuItem.Name = "vARDİYABİTİRToolStripMenuItem";
            this.vARDİYABİTİRToolStripMenuItem.Text = "VARDİYA BİTİR";
            this.vARDİYABİTİRToolStripMenuItem.Click += new System.EventHandler(this.vARDİYABİTİRToolStripMenuItem_Click);
            this.vARDİYARAPORUToolStripMenuItem.Name = "vARDİYARAPORUToolStripMenuItem";
            this.vARDİYARAPORUToolStripMenuItem.Text = "VARDİYA RAPORU";
            this.vARDİYARAPORUToolStripMenuItem.Click += new System.EventHandler(this.vARDİYARAPORUToolStripMenuItem_Click);
            this.kISAYOLLARToolStripMenuItem.Name = "kISAYOLLARToolStripMenuItem";
            this.kISAYOLLARToolStripMenuItem.Text = "KISAYOLLAR";
            this.YazdirToolStripMenuItem.Name = "YazdirToolStripMenuItem";
            this.YazdirToolStripMenuItem.Text = "YAZDIR";
            this.YazdirToolStripMenuItem.Click += new System.EventHandler(this.yazdirToolStripMenuItem_Click);
            this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem.Name = "iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem";
            this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem.Text = "İŞLEM TÜRÜ DEĞİŞTİR";
            this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem.Click += new System.EventHandler(this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem_Click);
            this.kDVEKLEToolStripMenuItem.Name = "kDVEKLEToolStripMenuItem";
            this.kDVEKLEToolStripMenuItem.Text = "KDV EKLE";
            this.kDVEKLEToolStripMenuItem.Click += new System.EventHandler(this.kDVEKLEToolStripMenuItem_Click);
            this.kDVAYIRToolStripMenuItem.Name = "kDVAYIRToolStripMenuItem";
            this.kDVAYIRToolStripMenuItem.Text = "KDV AYIR";
            this.kDVAYIRToolStripMenuItem.Click += new System.EventHandler(this.kDVAYIRToolStripMenuItem_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "ÜRÜN DÜZENLE";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.altinIstisnaHesaplaToolStripMenuItem.Name = "altinIstisnaHesaplaToolStripMenuItem";
            this.altinIstisnaHesaplaToolStripMenuItem.Text = "ALTIN İSTİSNA HESAPLA";
            this.altinIstisnaHesaplaToolStripMenuItem.Click += new System.EventHandler(this.AltinIstisnaHesaplaToolStripMenuItem_Click);
            this.eFATURAKDVİSTİSNASEÇToolStripMenuItem.Name = "eFATURAKDVİSTİSNASEÇToolStripMenuItem";
            this.eFATURAKDVİSTİSNASEÇToolStripMenuItem.Text = "E-FATURA KDV İSTİSNA SEÇ";
            this.eFATURAKDVİSTİSNASEÇToolStripMenuItem.Click += new System.EventHandler(this.eFATURAKDVİSTİSNASEÇToolStripMenuItem_Click);
            this.temassizKartaYazTool.Name = "temassizKartaYazTool";
            this.temassizKartaYazTool.Text = "TEMASSIZ KARTA YAZ";
            this.temassizKartaYazTool.Click += new System.EventHandler(this.temassizKartaYazTool_Click);
            this.toolSerino.Name = "toolSerino";
            this.toolSerino.Text = "SERİ NO";
            this.toolSerino.Click += new System.EventHandler(this.toolSerino_Click);
            this.pROMOSYONToolStripMenuItem.Name = "pROMOSYONToolStripMenuItem";
            this.pROMOSYONToolStripMenuItem.Text = "PROMOSYON";
            this.pROMOSYONToolStripMenuItem.Click += new System.EventHandler(this.pROMOSYONToolStripMenuItem_Click);
            this.fİYATLİSTELERİToolStripMenuItem.Name = "fİYATLİSTELERİToolStripMenuItem";
            this.fİYATLİSTELERİToolStripMenuItem.Text = "FİYAT LİSTELERİ";
            this.fİYATLİSTELERİToolStripMenuItem.Tag = "F14";
            this.fİYATLİSTELERİToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.pLASIYERToolStripMenuItem.Name = "pLASIYERToolStripMenuItem";
            this.pLASIYERToolStripMenuItem.Text = "PLASİYER";
            this.pLASIYERToolStripMenuItem.Tag = "F15";
            this.pLASIYERToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.sORUMLULUKMERKEZIToolStripMenuItem.Name = "sORUMLULUKMERKEZIToolStripMenuItem";
            this.sORUMLULUKMERKEZIToolStripMenuItem.Text = "SORUMLULUK MERKEZİ";
            this.sORUMLULUKMERKEZIToolStripMenuItem.Click += new System.EventHandler(this.sORUMLULUKMERKEZIToolStripMenuItem_Click);
            this.dEPOToolStripMenuItem.Name = "dEPOToolStripMenuItem";
            this.dEPOToolStripMenuItem.Text = "DEPO";
            this.dEPOToolStripMenuItem.Tag = "F17";
            this.dEPOToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.kULLANICIToolStripMenuItem.Name = "kULLANICIToolStripMenuItem";
            this.kULLANICIToolStripMenuItem.Text = "KULLANICI";
            this.kULLANICIToolStripMenuItem.Tag = "F19";
            this.kULLANICIToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.bARKODBASMAToolStripMenuItem.Name = "bARKODBASMAToolStripMenuItem";
            this.bARKODBASMAToolStripMenuItem.Text = "BARKOD BASMA";
            this.bARKODBASMAToolStripMenuItem.Tag = "F1";
            this.bARKODBASMAToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.tERAZİGÖNDERToolStripMenuItem.Name = "tERAZİGÖNDERToolStripMenuItem";
            this.tERAZİGÖNDERToolStripMenuItem.Text = "TERAZİYE GÖNDER";
            this.tERAZİGÖNDERToolStripMenuItem.Tag = "F2";
            this.tERAZİGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.MenuFClick);
            this.sayimTool.Name = "sayimTool";
            this.sayimTool.Text = "SAYIM";
            this.sayimTool.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "MASALAR";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            this.OnlineToolStripMenuItem.Name = "OnlineToolStripMenuItem";
            this.OnlineToolStripMenuItem.Text = "ONLINE";
            this.OnlineToolStripMenuItem.Click += new System.EventHandler(this.OnlineAktifEt);
            this.satırİndirimToolStripMenuItem.Name = "satırİndirimToolStripMenuItem";
            this.satırİndirimToolStripMenuItem.Text = "SATIR İNDİRİM";
            this.satırİndirimToolStripMenuItem.Click += new System.EventHandler(this.satırİndirimToolStripMenuItem_Click);
            this.toplamİndirimToolStripMenuItem.Name = "toplamİndirimToolStripMenuItem";
            this.toplamİndirimToolStripMenuItem.Text = "TOPLAM İNDİRİM";
            this.toplamİndirimToolStripMenuItem.Click += new System.EventHandler(this.toplamİndirimToolStripMenuItem_Click);
            this.contextOtherMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tEMİZLEToolStripMenuItem,
                this.fİYATGÖRToolStripMenuItem,
                this.dEPARTMAToolStripMenuItem,
                this.iŞLEMLERToolStripMenuItem,
                this.rAPORLARToolStripMenuItem,
                this.fİNANSToolStripMenuItem,
                this.yAZARKASAToolStripMenuItem,
                this.vARDİYAToolStripMenuItem,
                this.kISAYOLLARToolStripMenuItem,
                this.toolSerino,
                this.pROMOSYONToolStripMenuItem,
                this.fİYATLİSTELERİToolStripMenuItem,
                this.pLASIYERToolStripMenuItem,
                this.sORUMLULUKMERKEZIToolStripMenuItem,
                this.dEPOToolStripMenuItem,
                this.kULLANICIToolStripMenuItem,
                this.bARKODBASMAToolStripMenuItem,
                this.tERAZİGÖNDERToolStripMenuItem,
                this.sayimTool,
                this.toolStripMenuItem2,
                this.OnlineToolStripMenuItem});
            this.iŞLEMLERToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolIslemler,
                this.sATIŞFATURALARIToolStripMenuItem,
                this.aLIŞFATURALARIToolStripMenuItem,
                this.iADELERToolStripMenuItem,
                this.iADEEVRAKLARToolStripMenuItem,
                this.pERAKENDEToolStripMenuItem,
                this.tEKLIFLERToolStripMenuItem,
                this.sİPARİŞLERToolStripMenuItem,
                this.kASAEVRAKLARIToolStripMenuItem,
                this.eFATURALARToolStripMenuItem,
                this.iRSALİYELERToolStripMenuItem,
                this.sATIŞFİŞLERİToolStripMenuItem,
                this.tahsilatToolStripMenuItem,
                this.tahsilatlarToolStripMenuItem,
                this.odemelerToolStripMenuItem,
                this.alinanVerilenSiparisToolStripMenuItem,
                this.iadeFaturalariToolStripMenuItem,
                this.satisFisleriGetirToolStripMenuItem,
                this.eFaturaIslemler,
                this.eFaturaGelenFaturalar,
                this.evrakKontroluToolStrip,
                this.toolEvrakAktar});
            this.rAPORLARToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.rAPORToolStripMenuItem1,
                this.personelGunSonu,
                this.toolAylikKumulatifRapor,
                this.toolStripMenuItem4,
                this.UrunGirisCikisRaporuToolMenu,
                this.UrunZRapor,
                this.zRAPORUToolStripMenuItem1,
                this.MinimumStokRaporuTool,
                this.CariZRaporuToolStripMEnuItem,
                this.sAYAÇRAPORUToolStripMenuItem,
                this.aNALİZRAPORUToolStripMenuItem});
            this.zRAPORUToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.sATIŞZRAPORUToolStripMenuItem,
                this.aLIMZRAPORUToolStripMenuItem,
                this.gİDERZRAPORUToolStripMenuItem,
                this.üRETİMZRAPORUToolStripMenuItem});
            this.fİNANSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.kasaToolStripMenuItem,
                this.çEKLERToolStripMenuItem,
                this.senetler,
                this.dÖVİZKURLARIToolStripMenuItem,
                this.gSİSTEMBAKİYESORGULAToolStripMenuItem});
            this.yAZARKASAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.bAĞLANTIAÇToolStripMenuItem,
                this.zRAPORUToolStripMenuItem,
                this.xRAPORUToolStripMenuItem,
                this.maliBellekRaporu,
                this.yAZARKASADETAYMENÜToolStripMenuItem});
            this.vARDİYAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.vARDİYABAŞLATToolStripMenuItem,
                this.vARDİYABİTİRToolStripMenuItem,
                this.vARDİYARAPORUToolStripMenuItem});
            this.kISAYOLLARToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.YazdirToolStripMenuItem,
                this.iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem,
                this.kDVEKLEToolStripMenuItem,
                this.kDVAYIRToolStripMenuItem,
                this.toolStripMenuItem1,
                this.altinIstisnaHesaplaToolStripMenuItem,
                this.eFATURAKDVİSTİSNASEÇToolStripMenuItem,
                this.temassizKartaYazTool});
            this.contextDiscountMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.satırİndirimToolStripMenuItem,
                this.toplamİndirimToolStripMenuItem});
            // contextOtherMenu
            this.contextOtherMenu.Name = "contextOtherMenu";
            this.contextOtherMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextOtherMenu_Opening);
            // contextDiscountMenu
            this.contextDiscountMenu.Name = "contextDiscountMenu";
            // GridVisibleColumns
            this.GridVisibleColumns.Name = "GridVisibleColumns";
            this.GridVisibleColumns.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuOpening);
            // Status
            this.Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Status.Name = "Status";
            this.Status.ShowPanels = true;
            this.Status.Size = new System.Drawing.Size(1024, 24);
            this.Status.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                this.statusBarIslemTipi, this.statusBarOdemeTipi, this.statusBarCari, this.statusBakiye, this.statusCesitSayisi, this.MaksimumIndirimTool, this.statusTarih});
            this.Status.Click += new System.EventHandler(this.Status_Click);
            this.statusBarIslemTipi.Name = "statusBarIslemTipi";
            this.statusBarIslemTipi.Width = 160;
            this.statusBarIslemTipi.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarOdemeTipi.Name = "statusBarOdemeTipi";
            this.statusBarOdemeTipi.Width = 110;
            this.statusBarOdemeTipi.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarCari.Name = "statusBarCari";
            this.statusBarCari.Width = 200;
            this.statusBarCari.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBakiye.Name = "statusBakiye";
            this.statusBakiye.Width = 110;
            this.statusBakiye.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusCesitSayisi.Name = "statusCesitSayisi";
            this.statusCesitSayisi.Width = 50;
            this.statusCesitSayisi.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.MaksimumIndirimTool.Name = "MaksimumIndirimTool";
            this.MaksimumIndirimTool.Width = 120;
            this.MaksimumIndirimTool.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusTarih.Name = "statusTarih";
            this.statusTarih.Width = 150;
            this.statusTarih.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            // splitContainer1
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(664, 684);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.Panel1.Controls.Add(this.metroPanel1);
            this.splitContainer1.Panel2.Controls.Add(this._splitSepet);
            // metroPanel1
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.metroPanel1_Paint);
            this.metroPanel1.Controls.Add(this.proTextBox1);
            this.metroPanel1.Controls.Add(this.panelSagUst);
            this.metroPanel1.Controls.Add(this.metroBilgi);
            this.metroPanel1.Controls.Add(this.panelUst);
            // panelUst
            this.panelUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUst.Name = "panelUst";
            this.panelUst.Size = new System.Drawing.Size(664, 32);
            this.panelUst.Controls.Add(this.metroLabelEndProduct);
            this.panelUst.Controls.Add(this.metroUyari);
            this.panelUst.Controls.Add(this.metroBulutBilgi);
            this.panelUst.Controls.Add(this.lblAbonelikBitisTarih);
            this.panelUst.Controls.Add(this.metroCustomerName);
            this.panelUst.Controls.Add(this.lockImage);
            // metroLabelEndProduct
            this.metroLabelEndProduct.Name = "metroLabelEndProduct";
            this.metroLabelEndProduct.Text = "";
            this.metroLabelEndProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabelEndProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabelEndProduct.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelEndProduct.FontSize = MetroFramework.MetroLabelSize.Tall;
            // metroUyari
            this.metroUyari.Name = "metroUyari";
            this.metroUyari.Text = "";
            this.metroUyari.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroUyari.Size = new System.Drawing.Size(170, 32);
            this.metroUyari.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroUyari.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroUyari.AutoSize = true;
            this.metroUyari.Visible = false;
            // metroBulutBilgi
            this.metroBulutBilgi.Name = "metroBulutBilgi";
            this.metroBulutBilgi.Text = "";
            this.metroBulutBilgi.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroBulutBilgi.Size = new System.Drawing.Size(170, 32);
            this.metroBulutBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroBulutBilgi.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroBulutBilgi.AutoSize = true;
            this.metroBulutBilgi.Visible = false;
            // lblAbonelikBitisTarih
            this.lblAbonelikBitisTarih.Name = "lblAbonelikBitisTarih";
            this.lblAbonelikBitisTarih.Text = "";
            this.lblAbonelikBitisTarih.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAbonelikBitisTarih.Size = new System.Drawing.Size(170, 32);
            this.lblAbonelikBitisTarih.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAbonelikBitisTarih.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblAbonelikBitisTarih.AutoSize = true;
            this.lblAbonelikBitisTarih.Visible = false;
            this.metroUyari.UseCustomForeColor = true;
            this.metroUyari.ForeColor = System.Drawing.Color.Red;
            this.metroUyari.Click += new System.EventHandler(this.metroUyari_Click);
            // metroCustomerName
            this.metroCustomerName.Name = "metroCustomerName";
            this.metroCustomerName.Text = "";
            this.metroCustomerName.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroCustomerName.Size = new System.Drawing.Size(200, 32);
            this.metroCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroCustomerName.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroCustomerName.AutoSize = false;
            this.metroCustomerName.VisibleChanged += new System.EventHandler(this.metroCustomerName_VisibleChanged);
            // lockImage
            this.lockImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lockImage.Name = "lockImage";
            this.lockImage.Size = new System.Drawing.Size(32, 32);
            this.lockImage.BackColor = System.Drawing.Color.LightGray;
            this.lockImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lockImage.Click += new System.EventHandler(this.lockImage_Click);
            // proTextBox1
            this.proTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proTextBox1.Name = "proTextBox1";
            this.proTextBox1.TabIndex = 0;
            // panelSagUst
            this.panelSagUst.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSagUst.Name = "panelSagUst";
            this.panelSagUst.Size = new System.Drawing.Size(300, 118);
            this.panelSagUst.Controls.Add(this.metroEvrakSeriSiraPanel);
            this.panelSagUst.Controls.Add(this.proScaleBox1);
            this.panelSagUst.Controls.Add(this.metroFiyat);
            // metroEvrakSeriSiraPanel
            this.metroEvrakSeriSiraPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroEvrakSeriSiraPanel.Name = "metroEvrakSeriSiraPanel";
            this.metroEvrakSeriSiraPanel.Controls.Add(this.metroEvrakSira);
            this.metroEvrakSeriSiraPanel.Controls.Add(this.metroEvrakSeri);
            // metroEvrakSeri
            this.metroEvrakSeri.Name = "metroEvrakSeri";
            this.metroEvrakSeri.Text = "";
            this.metroEvrakSeri.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroEvrakSeri.Size = new System.Drawing.Size(300, 50);
            this.metroEvrakSeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroEvrakSeri.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroEvrakSeri.AutoSize = false;
            this.metroEvrakSeri.Click += new System.EventHandler(this.metroEvrakSeri_Click);
            // metroEvrakSira
            this.metroEvrakSira.Name = "metroEvrakSira";
            this.metroEvrakSira.Text = "";
            this.metroEvrakSira.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroEvrakSira.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroEvrakSira.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroEvrakSira.AutoSize = false;
            // proScaleBox1
            this.proScaleBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proScaleBox1.Name = "proScaleBox1";
            // metroFiyat
            this.metroFiyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroFiyat.Multiline = true;
            this.metroFiyat.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.metroFiyat.Name = "metroFiyat";
            this.metroFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroFiyat.Click += new System.EventHandler(this.metroFiyat_Click);
            // metroBilgi
            this.metroBilgi.Name = "metroBilgi";
            this.metroBilgi.Text = "";
            this.metroBilgi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroBilgi.Size = new System.Drawing.Size(664, 0);
            this.metroBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroBilgi.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroBilgi.AutoSize = false;
            this.metroBilgi.TextChanged += new System.EventHandler(this.metroBilgi_TextChanged);
            // _splitSepet
            this._splitSepet.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitSepet.Name = "_splitSepet";
            this._splitSepet.Size = new System.Drawing.Size(664, 530);
            this._splitSepet.SplitterDistance = 400;
            this._splitSepet.Panel1.Controls.Add(this.metroAlisverisTab);
            this._splitSepet.Panel2.Controls.Add(this.shortcutsModernUI1);
            // metroAlisverisTab
            this.metroAlisverisTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroAlisverisTab.Name = "metroAlisverisTab";
            this.metroAlisverisTab.Controls.Add(this.tabPage1);
            this.metroAlisverisTab.SelectedIndex = 0;
            this.metroAlisverisTab.DoubleClick += new System.EventHandler(this.metroAlisverisTab_DoubleClick);
            // tabPage1
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.AccessibleDescription = "NULL";
            this.tabPage1.Text = "Alışveriş: 1";
            this.tabPage1.Controls.Add(this.metroGrid1);
            // metroGrid1
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.BackgroundColor = System.Drawing.Color.White;
            this.metroGrid1.ContextMenuStrip = this.GridVisibleColumns;
            this.metroGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroGrid1.MultiSelect = false;
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersVisible = false;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.metroGrid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroGrid1_RowEnter);
            this.metroGrid1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.metroGrid1_MouseClick);
            this.metroGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_KeyDown);
            this.metroGrid1.Click += new System.EventHandler(this.GridClick);
            // shortcutsModernUI1
            this.shortcutsModernUI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortcutsModernUI1.Name = "shortcutsModernUI1";
            this.shortcutsModernUI1.Load += new System.EventHandler(this.shortcutsModernUI1_Load);
            // panelSag
            this.panelSag.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSag.Name = "panelSag";
            this.panelSag.Size = new System.Drawing.Size(360, 684);
            this.panelSag.Controls.Add(this.panelEvrakBilgi);
            this.panelSag.Controls.Add(this.panelMenuAlt);
            this.panelSag.Controls.Add(this.metroTusKapat);
            this.panelSag.Controls.Add(this.splitMenu);
            this.panelSag.Controls.Add(this.totalScreenModernUI1);
            // totalScreenModernUI1
            this.totalScreenModernUI1.Dock = System.Windows.Forms.DockStyle.Top;
            this.totalScreenModernUI1.Name = "totalScreenModernUI1";
            this.totalScreenModernUI1.Size = new System.Drawing.Size(360, 91);
            this.totalScreenModernUI1.DoubleClick += new System.EventHandler(this.totalScreenModernUI1_DoubleClick);
            // splitMenu
            this.splitMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitMenu.Name = "splitMenu";
            this.splitMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMenu.Size = new System.Drawing.Size(360, 200);
            this.splitMenu.SplitterDistance = 100;
            this.splitMenu.Panel1.Controls.Add(this.metroPanel3);
            this.splitMenu.Panel2.Controls.Add(this.metroPanel2);
            // metroPanel3
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Controls.Add(this.flowLayoutPanel1);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // metroPanel2
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Controls.Add(this.flowLayoutPanel2);
            // flowLayoutPanel2
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.metroButton8, this.metroButton9, this.metroButton6, this.F5_ISKONTO, this.metroButton10, this.metroButton12, this.metroButton13, this.metroButton15 });
            // metroButton8
            this.metroButton8.Name = "metroButton8";
            this.metroButton8.AccessibleName = "Ekran_AnaEkran_Bitir";
            this.metroButton8.Size = new System.Drawing.Size(172, 44);
            this.metroButton8.Text = "F1 : BİTİR";
            this.metroButton8.UseSelectable = true;
            this.metroButton8.Tag = "F1";
            this.metroButton8.Click += new System.EventHandler(this.FClick);
            // metroButton9
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.AccessibleDescription = "NULL";
            this.metroButton9.Size = new System.Drawing.Size(172, 44);
            this.metroButton9.Text = "F2 : ÖDEME TİPİ";
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Tag = "F2";
            this.metroButton9.Click += new System.EventHandler(this.FClick);
            // metroButton6
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.AccessibleDescription = "NULL";
            this.metroButton6.Size = new System.Drawing.Size(172, 44);
            this.metroButton6.Text = "F4 : SATIR İŞLEMLERİ";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Tag = "F4";
            this.metroButton6.Click += new System.EventHandler(this.FClick);
            // F5_ISKONTO
            this.F5_ISKONTO.Name = "F5_ISKONTO";
            this.F5_ISKONTO.AccessibleName = "Ekran_AnaEkran_Iskonto";
            this.F5_ISKONTO.Size = new System.Drawing.Size(172, 44);
            this.F5_ISKONTO.Text = "F5 : İSKONTO";
            this.F5_ISKONTO.UseSelectable = true;
            this.F5_ISKONTO.Tag = "F5";
            this.F5_ISKONTO.Click += new System.EventHandler(this.FClick);
            // metroButton10
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.AccessibleDescription = "NULL";
            this.metroButton10.Size = new System.Drawing.Size(172, 44);
            this.metroButton10.Text = "F7 : CARİ";
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Tag = "F7";
            this.metroButton10.Click += new System.EventHandler(this.FClick);
            // metroButton12
            this.metroButton12.Name = "metroButton12";
            this.metroButton12.AccessibleDescription = "NULL";
            this.metroButton12.Size = new System.Drawing.Size(172, 44);
            this.metroButton12.Text = "F8 : FATURA";
            this.metroButton12.UseSelectable = true;
            this.metroButton12.Tag = "F8";
            this.metroButton12.Click += new System.EventHandler(this.FClick);
            // metroButton13
            this.metroButton13.Name = "metroButton13";
            this.metroButton13.AccessibleDescription = "NULL";
            this.metroButton13.Size = new System.Drawing.Size(172, 44);
            this.metroButton13.Text = "F9 : İŞLEM TİPİ";
            this.metroButton13.UseSelectable = true;
            this.metroButton13.Tag = "F9";
            this.metroButton13.Click += new System.EventHandler(this.FClick);
            // metroButton15
            this.metroButton15.Name = "metroButton15";
            this.metroButton15.AccessibleDescription = "NULL";
            this.metroButton15.Size = new System.Drawing.Size(172, 44);
            this.metroButton15.Text = "F12 : YAZDIR";
            this.metroButton15.UseSelectable = true;
            this.metroButton15.Tag = "F12";
            this.metroButton15.Click += new System.EventHandler(this.FClick);
            this.flowLayoutPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.metroButtonStok, this.metroButtonCari, this.metroButton4, this.metroButton7, this.metroButton2, this.metroButton5, this.metroButton1, this.metroButton16 });
            // metroButtonStok
            this.metroButtonStok.Name = "metroButtonStok";
            this.metroButtonStok.AccessibleDescription = "NULL";
            this.metroButtonStok.Size = new System.Drawing.Size(172, 44);
            this.metroButtonStok.Text = "F3 : STOK";
            this.metroButtonStok.UseSelectable = true;
            this.metroButtonStok.Tag = "F3";
            this.metroButtonStok.Click += new System.EventHandler(this.FClick);
            // metroButtonCari
            this.metroButtonCari.Name = "metroButtonCari";
            this.metroButtonCari.AccessibleDescription = "NULL";
            this.metroButtonCari.Size = new System.Drawing.Size(172, 44);
            this.metroButtonCari.Text = "F7 : CARİ";
            this.metroButtonCari.UseSelectable = true;
            this.metroButtonCari.Tag = "F7";
            this.metroButtonCari.Click += new System.EventHandler(this.FClick);
            // metroButton4
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.AccessibleName = "Ekran_AnaEkran_F9ISLEMLER";
            this.metroButton4.Size = new System.Drawing.Size(172, 44);
            this.metroButton4.Text = "F9 : İŞLEMLER";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Tag = "F9";
            this.metroButton4.Click += new System.EventHandler(this.FClick);
            // metroButton7
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.AccessibleDescription = "NULL";
            this.metroButton7.Size = new System.Drawing.Size(172, 44);
            this.metroButton7.Text = "F11 : İŞLEM TÜRÜ";
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Tag = "F11";
            this.metroButton7.Click += new System.EventHandler(this.FClick);
            // metroButton2
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.AccessibleDescription = "NULL";
            this.metroButton2.Size = new System.Drawing.Size(172, 44);
            this.metroButton2.Text = "F6 : MENÜ";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Tag = "F6";
            this.metroButton2.Click += new System.EventHandler(this.FClick);
            // metroButton5
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.AccessibleDescription = "NULL";
            this.metroButton5.Size = new System.Drawing.Size(172, 44);
            this.metroButton5.Text = "F10 : ALIŞVERİŞ";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Tag = "F10";
            this.metroButton5.Click += new System.EventHandler(this.FClick);
            // metroButton1
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.AccessibleDescription = "NULL";
            this.metroButton1.Size = new System.Drawing.Size(172, 44);
            this.metroButton1.Text = "F12 : SON FİŞ";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Tag = "F12";
            this.metroButton1.Click += new System.EventHandler(this.FClick);
            // metroButton16
            this.metroButton16.Name = "metroButton16";
            this.metroButton16.AccessibleDescription = "NULL";
            this.metroButton16.Size = new System.Drawing.Size(172, 44);
            this.metroButton16.Text = "F5 : KİLİTLE";
            this.metroButton16.UseSelectable = true;
            this.metroButton16.Tag = "F5";
            this.metroButton16.Click += new System.EventHandler(this.FClick);
            // metroTusKapat
            this.metroTusKapat.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroTusKapat.Name = "metroTusKapat";
            this.metroTusKapat.AccessibleName = "Ekran_AnaEkran_TusKapat";
            this.metroTusKapat.Size = new System.Drawing.Size(360, 30);
            this.metroTusKapat.Text = "Tuşları Kapat";
            this.metroTusKapat.UseSelectable = true;
            this.metroTusKapat.Click += new System.EventHandler(this.metroTusKapat_Click);
            // panelMenuAlt
            this.panelMenuAlt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenuAlt.Name = "panelMenuAlt";
            this.panelMenuAlt.Controls.Add(this.flowLayoutPanel3);
            this.panelMenuAlt.Controls.Add(this.numericMetroUI1);
            // numericMetroUI1
            this.numericMetroUI1.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericMetroUI1.Name = "numericMetroUI1";
            this.numericMetroUI1.Size = new System.Drawing.Size(288, 387);
            this.numericMetroUI1.ButtonClicked += new Welroria.Controls.NumbericKeysUI.NumericMetroUI.BT(this.numericMetroUI1_ButtonClicked);
            // flowLayoutPanel3
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.moneyButton5, this.moneyButton10, this.moneyButton20, this.moneyButton50, this.moneyButton100, this.moneyButton200, this.metroButton29, this.metroButton3, this.metroButton11, this.metroButton18, this.metroButton14 });
            // moneyButton5
            this.moneyButton5.Name = "moneyButton5";
            this.moneyButton5.AccessibleDescription = "NULL";
            this.moneyButton5.Size = new System.Drawing.Size(62, 32);
            this.moneyButton5.Text = "5";
            this.moneyButton5.UseSelectable = true;
            this.moneyButton5.Click += new System.EventHandler(this.moneyButton5_Click);
            // moneyButton10
            this.moneyButton10.Name = "moneyButton10";
            this.moneyButton10.AccessibleDescription = "NULL";
            this.moneyButton10.Size = new System.Drawing.Size(62, 32);
            this.moneyButton10.Text = "10";
            this.moneyButton10.UseSelectable = true;
            this.moneyButton10.Click += new System.EventHandler(this.moneyButton5_Click);
            // moneyButton20
            this.moneyButton20.Name = "moneyButton20";
            this.moneyButton20.AccessibleDescription = "NULL";
            this.moneyButton20.Size = new System.Drawing.Size(62, 32);
            this.moneyButton20.Text = "20";
            this.moneyButton20.UseSelectable = true;
            this.moneyButton20.Click += new System.EventHandler(this.moneyButton5_Click);
            // moneyButton50
            this.moneyButton50.Name = "moneyButton50";
            this.moneyButton50.AccessibleDescription = "NULL";
            this.moneyButton50.Size = new System.Drawing.Size(62, 32);
            this.moneyButton50.Text = "50";
            this.moneyButton50.UseSelectable = true;
            this.moneyButton50.Click += new System.EventHandler(this.moneyButton5_Click);
            // moneyButton100
            this.moneyButton100.Name = "moneyButton100";
            this.moneyButton100.AccessibleDescription = "NULL";
            this.moneyButton100.Size = new System.Drawing.Size(62, 32);
            this.moneyButton100.Text = "100";
            this.moneyButton100.UseSelectable = true;
            this.moneyButton100.Click += new System.EventHandler(this.moneyButton5_Click);
            // moneyButton200
            this.moneyButton200.Name = "moneyButton200";
            this.moneyButton200.AccessibleDescription = "NULL";
            this.moneyButton200.Size = new System.Drawing.Size(62, 32);
            this.moneyButton200.Text = "200";
            this.moneyButton200.UseSelectable = true;
            this.moneyButton200.Click += new System.EventHandler(this.moneyButton5_Click);
            // metroButton29
            this.metroButton29.Name = "metroButton29";
            this.metroButton29.AccessibleDescription = "NULL";
            this.metroButton29.Size = new System.Drawing.Size(62, 32);
            this.metroButton29.Text = "FİYAT";
            this.metroButton29.UseSelectable = true;
            this.metroButton29.Click += new System.EventHandler(this.metroButton29_Click);
            // metroButton3
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.Size = new System.Drawing.Size(62, 32);
            this.metroButton3.Text = "UP";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // metroButton11
            this.metroButton11.Name = "metroButton11";
            this.metroButton11.AccessibleDescription = "NULL";
            this.metroButton11.Size = new System.Drawing.Size(62, 32);
            this.metroButton11.Text = "DOWN";
            this.metroButton11.UseSelectable = true;
            this.metroButton11.Click += new System.EventHandler(this.metroButton3_Click);
            // metroButton18
            this.metroButton18.Name = "metroButton18";
            this.metroButton18.AccessibleDescription = "NULL";
            this.metroButton18.Size = new System.Drawing.Size(62, 32);
            this.metroButton18.Text = "SİL";
            this.metroButton18.UseSelectable = true;
            this.metroButton18.Click += new System.EventHandler(this.metroButton18_Click);
            // metroButton14
            this.metroButton14.Name = "metroButton14";
            this.metroButton14.AccessibleDescription = "NULL";
            this.metroButton14.Size = new System.Drawing.Size(62, 32);
            this.metroButton14.Text = "ENTER";
            this.metroButton14.UseSelectable = true;
            this.metroButton14.Click += new System.EventHandler(this.metroButton14_Click_1);
            // panelEvrakBilgi
            this.panelEvrakBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEvrakBilgi.Name = "panelEvrakBilgi";
            this.panelEvrakBilgi.Controls.Add(this.tableEvrakBilgi);
            // tableEvrakBilgi
            this.tableEvrakBilgi.ColumnCount = 2;
            this.tableEvrakBilgi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableEvrakBilgi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableEvrakBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableEvrakBilgi.Name = "tableEvrakBilgi";
            this.tableEvrakBilgi.RowCount = 10;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel4, 0, 0);
            this.tableEvrakBilgi.Controls.Add(this.metroAraToplam, 1, 0);
            // metroLabel4
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.Text = "Ara Toplam";
            this.metroLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel4.AutoSize = false;
            // metroAraToplam
            this.metroAraToplam.Name = "metroAraToplam";
            this.metroAraToplam.Text = "";
            this.metroAraToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroAraToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroAraToplam.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroAraToplam.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel8, 0, 1);
            this.tableEvrakBilgi.Controls.Add(this.metroIndirim, 1, 1);
            // metroLabel8
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.Text = "İndirim";
            this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel8.AutoSize = false;
            // metroIndirim
            this.metroIndirim.Name = "metroIndirim";
            this.metroIndirim.Text = "";
            this.metroIndirim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroIndirim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroIndirim.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroIndirim.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel5, 0, 2);
            this.tableEvrakBilgi.Controls.Add(this.metroIndirimliAraToplam, 1, 2);
            // metroLabel5
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.Text = "İndirimli Ara Toplam";
            this.metroLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel5.AutoSize = false;
            // metroIndirimliAraToplam
            this.metroIndirimliAraToplam.Name = "metroIndirimliAraToplam";
            this.metroIndirimliAraToplam.Text = "";
            this.metroIndirimliAraToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroIndirimliAraToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroIndirimliAraToplam.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroIndirimliAraToplam.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel6, 0, 3);
            this.tableEvrakBilgi.Controls.Add(this.metroKDV, 1, 3);
            // metroLabel6
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.Text = "KDV";
            this.metroLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel6.AutoSize = false;
            // metroKDV
            this.metroKDV.Name = "metroKDV";
            this.metroKDV.Text = "";
            this.metroKDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroKDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroKDV.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroKDV.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel10, 0, 4);
            this.tableEvrakBilgi.Controls.Add(this.metroGenelToplam, 1, 4);
            // metroLabel10
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.Text = "Genel Toplam";
            this.metroLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel10.AutoSize = false;
            // metroGenelToplam
            this.metroGenelToplam.Name = "metroGenelToplam";
            this.metroGenelToplam.Text = "";
            this.metroGenelToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroGenelToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroGenelToplam.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroGenelToplam.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel3, 0, 5);
            this.tableEvrakBilgi.Controls.Add(this.metroBakiye, 1, 5);
            // metroLabel3
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.Text = "Cari Bakiye";
            this.metroLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel3.AutoSize = false;
            // metroBakiye
            this.metroBakiye.Name = "metroBakiye";
            this.metroBakiye.Text = "";
            this.metroBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroBakiye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroBakiye.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroBakiye.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel7, 0, 6);
            this.tableEvrakBilgi.Controls.Add(this.metroSonTahsilatTarih, 1, 6);
            // metroLabel7
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.Text = "Son Tahsilat Tarihi";
            this.metroLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel7.AutoSize = false;
            // metroSonTahsilatTarih
            this.metroSonTahsilatTarih.Name = "metroSonTahsilatTarih";
            this.metroSonTahsilatTarih.Text = "";
            this.metroSonTahsilatTarih.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroSonTahsilatTarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroSonTahsilatTarih.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroSonTahsilatTarih.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel2, 0, 7);
            this.tableEvrakBilgi.Controls.Add(this.metroSonTahsilatTutar, 1, 7);
            // metroLabel2
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.Text = "Son Tahsilat Tutarı";
            this.metroLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.AutoSize = false;
            // metroSonTahsilatTutar
            this.metroSonTahsilatTutar.Name = "metroSonTahsilatTutar";
            this.metroSonTahsilatTutar.Text = "";
            this.metroSonTahsilatTutar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroSonTahsilatTutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroSonTahsilatTutar.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroSonTahsilatTutar.AutoSize = false;
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableEvrakBilgi.Controls.Add(this.metroLabel9, 0, 8);
            this.tableEvrakBilgi.Controls.Add(this.metroSonTahsilatBakiye, 1, 8);
            // metroLabel9
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.Text = "Tahsilat Günü Bakiye";
            this.metroLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel9.AutoSize = false;
            // metroSonTahsilatBakiye
            this.metroSonTahsilatBakiye.Name = "metroSonTahsilatBakiye";
            this.metroSonTahsilatBakiye.Text = "";
            this.metroSonTahsilatBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroSonTahsilatBakiye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroSonTahsilatBakiye.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroSonTahsilatBakiye.AutoSize = false;
            this.metroLabel8.Tag = "İndirim";
            this.metroLabel3.VisibleChanged += new System.EventHandler(this.metroLabel3_VisibleChanged);
            this.tableEvrakBilgi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableEvrakBilgi.Controls.Add(this.panelKdvDetay, 0, 9);
            this.tableEvrakBilgi.Controls.Add(this.panelCesitDetay, 1, 9);
            // panelKdvDetay
            this.panelKdvDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKdvDetay.Name = "panelKdvDetay";
            this.panelKdvDetay.Controls.Add(this.metroKDVler);
            this.panelKdvDetay.Controls.Add(this.metroVergiDetayGoster);
            // metroVergiDetayGoster
            this.metroVergiDetayGoster.Name = "metroVergiDetayGoster";
            this.metroVergiDetayGoster.AccessibleDescription = "NULL";
            this.metroVergiDetayGoster.Size = new System.Drawing.Size(170, 30);
            this.metroVergiDetayGoster.Text = "KDV DETAY";
            this.metroVergiDetayGoster.UseSelectable = true;
            this.metroVergiDetayGoster.Tag = "F23";
            this.metroVergiDetayGoster.Click += new System.EventHandler(this.FClick);
            this.metroVergiDetayGoster.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroVergiDetayGoster.Visible = false;
            this.metroVergiDetayGoster.VisibleChanged += new System.EventHandler(this.MetroAlisverisDetayGoster_VisibleChanged);
            // metroKDVler
            this.metroKDVler.AllowUserToAddRows = false;
            this.metroKDVler.AllowUserToDeleteRows = false;
            this.metroKDVler.BackgroundColor = System.Drawing.Color.White;
            this.metroKDVler.ColumnHeadersVisible = false;
            this.metroKDVler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroKDVler.Name = "metroKDVler";
            this.metroKDVler.ReadOnly = true;
            this.metroKDVler.RowHeadersVisible = false;
            // panelCesitDetay
            this.panelCesitDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCesitDetay.Name = "panelCesitDetay";
            this.panelCesitDetay.Controls.Add(this.metroAlisverisDetay);
            this.panelCesitDetay.Controls.Add(this.metroCesitDetayGoster);
            // metroCesitDetayGoster
            this.metroCesitDetayGoster.Name = "metroCesitDetayGoster";
            this.metroCesitDetayGoster.AccessibleDescription = "NULL";
            this.metroCesitDetayGoster.Size = new System.Drawing.Size(170, 30);
            this.metroCesitDetayGoster.Text = "ÇEŞİT DETAY";
            this.metroCesitDetayGoster.UseSelectable = true;
            this.metroCesitDetayGoster.Tag = "F24";
            this.metroCesitDetayGoster.Click += new System.EventHandler(this.FClick);
            this.metroCesitDetayGoster.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroCesitDetayGoster.Visible = false;
            this.metroCesitDetayGoster.VisibleChanged += new System.EventHandler(this.MetroCesitDetayGoster_VisibleChanged);
            // metroAlisverisDetay
            this.metroAlisverisDetay.AllowUserToAddRows = false;
            this.metroAlisverisDetay.AllowUserToDeleteRows = false;
            this.metroAlisverisDetay.BackgroundColor = System.Drawing.Color.White;
            this.metroAlisverisDetay.ColumnHeadersVisible = false;
            this.metroAlisverisDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroAlisverisDetay.Name = "metroAlisverisDetay";
            this.metroAlisverisDetay.ReadOnly = true;
            this.metroAlisverisDetay.RowHeadersVisible = false;
            // SaleViewForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelSag);
            this.Controls.Add(this.Status);
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "SaleViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SaleViewForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleViewForm_FormClosing);
            this.Load += new System.EventHandler(this.SaleViewForm_Load);
            this.Shown += new System.EventHandler(this.SaleViewForm_Shown);
            this.SizeChanged += new System.EventHandler(this.SaleViewForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleViewForm_KeyDown);
            this.contextOtherMenu.ResumeLayout(false);
            this.contextDiscountMenu.ResumeLayout(false);
            this.GridVisibleColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarIslemTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarOdemeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusCesitSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaksimumIndirimTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusTarih)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this._splitSepet.Panel1.ResumeLayout(false);
            this._splitSepet.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._splitSepet)).EndInit();
            this._splitSepet.ResumeLayout(false);
            this.splitMenu.Panel1.ResumeLayout(false);
            this.splitMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMenu)).EndInit();
            this.splitMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroKDVler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroAlisverisDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockImage)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.panelSag.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.metroAlisverisTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextOtherMenu;
        private System.Windows.Forms.ContextMenuStrip contextDiscountMenu;
        private System.Windows.Forms.ContextMenuStrip GridVisibleColumns;
        private System.Windows.Forms.StatusBar Status;
        private System.Windows.Forms.StatusBarPanel statusBarIslemTipi;
        private System.Windows.Forms.StatusBarPanel statusBarOdemeTipi;
        private System.Windows.Forms.StatusBarPanel statusBarCari;
        private System.Windows.Forms.StatusBarPanel statusBakiye;
        private System.Windows.Forms.StatusBarPanel statusCesitSayisi;
        private System.Windows.Forms.StatusBarPanel MaksimumIndirimTool;
        private System.Windows.Forms.StatusBarPanel statusTarih;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Panel panelUst;
        private MetroFramework.Controls.MetroLabel metroLabelEndProduct;
        protected MetroFramework.Controls.MetroLabel metroCustomerName;
        private MetroFramework.Controls.MetroLabel metroUyari;
        private MetroFramework.Controls.MetroLabel metroBulutBilgi;
        private MetroFramework.Controls.MetroLabel lblAbonelikBitisTarih;
        private System.Windows.Forms.PictureBox lockImage;
        private Welroria.Controls.UI.ProTextBox proTextBox1;
        protected System.Windows.Forms.Panel panelSagUst;
        private MetroFramework.Controls.MetroPanel metroEvrakSeriSiraPanel;
        private MetroFramework.Controls.MetroLabel metroEvrakSeri;
        private MetroFramework.Controls.MetroLabel metroEvrakSira;
        private Welroria.Modules.ScaleModule.ProScaleBox proScaleBox1;
        private System.Windows.Forms.TextBox metroFiyat;
        private MetroFramework.Controls.MetroLabel metroBilgi;
        protected System.Windows.Forms.SplitContainer _splitSepet;
        private MetroFramework.Controls.MetroTabControl metroAlisverisTab;
        private System.Windows.Forms.TabPage tabPage1;
        private MetroFramework.Controls.MetroGrid metroGrid1;
        private Welroria.Controls.ShortcutsControl.ShortcutsModernUI shortcutsModernUI1;
        protected System.Windows.Forms.Panel panelSag;
        protected Welroria.Presentation.TotalScreen.TotalScreenModernUI totalScreenModernUI1;
        private System.Windows.Forms.SplitContainer splitMenu;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButton8;
        private MetroFramework.Controls.MetroButton metroButton9;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton F5_ISKONTO;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroButton metroButton12;
        private MetroFramework.Controls.MetroButton metroButton13;
        private MetroFramework.Controls.MetroButton metroButton15;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroButton metroButtonStok;
        private MetroFramework.Controls.MetroButton metroButtonCari;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton7;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton16;
        private MetroFramework.Controls.MetroButton metroTusKapat;
        private System.Windows.Forms.Panel panelMenuAlt;
        private Welroria.Controls.NumbericKeysUI.NumericMetroUI numericMetroUI1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private MetroFramework.Controls.MetroButton moneyButton5;
        private MetroFramework.Controls.MetroButton moneyButton10;
        private MetroFramework.Controls.MetroButton moneyButton20;
        private MetroFramework.Controls.MetroButton moneyButton50;
        private MetroFramework.Controls.MetroButton moneyButton100;
        private MetroFramework.Controls.MetroButton moneyButton200;
        private MetroFramework.Controls.MetroButton metroButton29;
        private MetroFramework.Controls.MetroButton metroButton14;
        private MetroFramework.Controls.MetroButton metroButton18;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton11;
        private System.Windows.Forms.Panel panelEvrakBilgi;
        private System.Windows.Forms.TableLayoutPanel tableEvrakBilgi;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroAraToplam;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroIndirim;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroIndirimliAraToplam;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroKDV;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroGenelToplam;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroBakiye;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroSonTahsilatTarih;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroSonTahsilatTutar;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroSonTahsilatBakiye;
        private System.Windows.Forms.Panel panelKdvDetay;
        private MetroFramework.Controls.MetroButton metroVergiDetayGoster;
        private MetroFramework.Controls.MetroGrid metroKDVler;
        private System.Windows.Forms.Panel panelCesitDetay;
        private MetroFramework.Controls.MetroButton metroCesitDetayGoster;
        private MetroFramework.Controls.MetroGrid metroAlisverisDetay;
        private System.Windows.Forms.ToolStripMenuItem tEMİZLEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fİYATGÖRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEPARTMAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iŞLEMLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolIslemler;
        private System.Windows.Forms.ToolStripMenuItem sATIŞFATURALARIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aLIŞFATURALARIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iADELERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iADEEVRAKLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pERAKENDEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tEKLIFLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sİPARİŞLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kASAEVRAKLARIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eFATURALARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iRSALİYELERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sATIŞFİŞLERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahsilatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahsilatlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odemelerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alinanVerilenSiparisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iadeFaturalariToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satisFisleriGetirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eFaturaIslemler;
        private System.Windows.Forms.ToolStripMenuItem eFaturaGelenFaturalar;
        private System.Windows.Forms.ToolStripMenuItem evrakKontroluToolStrip;
        private System.Windows.Forms.ToolStripMenuItem toolEvrakAktar;
        private System.Windows.Forms.ToolStripMenuItem rAPORLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rAPORToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem personelGunSonu;
        private System.Windows.Forms.ToolStripMenuItem toolAylikKumulatifRapor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem UrunGirisCikisRaporuToolMenu;
        private System.Windows.Forms.ToolStripMenuItem UrunZRapor;
        private System.Windows.Forms.ToolStripMenuItem zRAPORUToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sATIŞZRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aLIMZRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gİDERZRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem üRETİMZRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinimumStokRaporuTool;
        private System.Windows.Forms.ToolStripMenuItem CariZRaporuToolStripMEnuItem;
        private System.Windows.Forms.ToolStripMenuItem sAYAÇRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aNALİZRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fİNANSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kasaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem çEKLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem senetler;
        private System.Windows.Forms.ToolStripMenuItem dÖVİZKURLARIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSİSTEMBAKİYESORGULAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yAZARKASAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bAĞLANTIAÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xRAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maliBellekRaporu;
        private System.Windows.Forms.ToolStripMenuItem yAZARKASADETAYMENÜToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vARDİYAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vARDİYABAŞLATToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vARDİYABİTİRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vARDİYARAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kISAYOLLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem YazdirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kDVEKLEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kDVAYIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem altinIstisnaHesaplaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eFATURAKDVİSTİSNASEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temassizKartaYazTool;
        private System.Windows.Forms.ToolStripMenuItem toolSerino;
        private System.Windows.Forms.ToolStripMenuItem pROMOSYONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fİYATLİSTELERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLASIYERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sORUMLULUKMERKEZIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kULLANICIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bARKODBASMAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tERAZİGÖNDERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sayimTool;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem OnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satırİndirimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toplamİndirimToolStripMenuItem;
    }
}
