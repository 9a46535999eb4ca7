/*
 * Runs the quick-sale window. The constructor creates the first Basket, gives it this form's
 * scale, price, grid and total controls, and routes the basket's change events back to handlers on
 * the form. It then builds the menus from addons, licenses and user permissions, decides once
 * whether a second monitor becomes the customer screen, and sets up the timers. These timers poll
 * the money drawer, flag changed prices, force a retail document closed after a time limit, and
 * load order text files into new baskets. The drawer and price checks both write to the metroUyari
 * label.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.DateControl;
using Welroria.Controls.ShortcutsControl;
using Welroria.Controls.UI;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.FileService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;
using Button = System.Windows.Forms.Button;
using Timer = System.Windows.Forms.Timer;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {

        private int sonTabIndex;

        private bool FiyatGor = false;


        /// <summary>
        /// Counts consecutive failed money drawer checks. A successful check resets it to zero, and
        /// once it passes 10 the drawer polling stops.
        /// </summary>
        private int paraCekmecesiBaglantiDenemeSayi = 0;
        public Timer paraCekmecesiTimer;


        bool Closing = false;
        bool MenuOpen = false;
        public Timer otomatikSiparisTimer;

        public Timer evrakKapatmaUyariTimer;
        public Timer fiyatUyariTimer;

        /// <summary>
        /// Holds one Basket per sale tab. OtomatikSiparisTimer_Tick indexes this list by tab
        /// position, so the list must have at least as many entries as there are tab pages, in the
        /// same order.
        /// </summary>
        private List<Basket> basketList = new List<Basket>();
        private string OtomatikSiparisDosyaYolu = "";

        private bool Clear;
        private bool Online;
        private DateTime _lastKeystroke = new DateTime(0);
        private string _barcode = string.Empty;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextDiscountMenu;
        private ToolStripMenuItem satırİndirimToolStripMenuItem;
        private ToolStripMenuItem toplamİndirimToolStripMenuItem;
        private ContextMenuStrip GridVisibleColumns;
        private Panel panelAlt;
        private StatusBar Status;
        private StatusBarPanel statusBarCari;
        private StatusBarPanel statusBakiye;
        private StatusBarPanel statusBarIslemTipi;
        private StatusBarPanel statusBarOdemeTipi;
        private TotalScreenModernUI totalScreenModernUI1;
        private ContextMenuStrip contextOtherMenu;
        private ToolStripMenuItem tEMİZLEToolStripMenuItem;
        private ToolStripMenuItem altinIstisnaHesaplaToolStripMenuItem;
        private ToolStripMenuItem OnlineToolStripMenuItem;
        private ToolStripMenuItem yAZARKASAToolStripMenuItem;
        private ToolStripMenuItem zRAPORUToolStripMenuItem;
        private ToolStripMenuItem xRAPORUToolStripMenuItem;
        private ToolStripMenuItem maliBellekRaporu;
        private ToolStripMenuItem bAĞLANTIAÇToolStripMenuItem;
        private ToolStripMenuItem bARKODBASMAToolStripMenuItem;
        private ToolStripMenuItem tERAZİGÖNDERToolStripMenuItem;
        private ToolStripMenuItem rAPORLARToolStripMenuItem;
        private ToolStripMenuItem iŞLEMLERToolStripMenuItem;
        private ToolStripMenuItem rAPORToolStripMenuItem1;
        private ToolStripMenuItem CariZRaporuToolStripMEnuItem;
        private StatusBarPanel Version;
        private ToolStripMenuItem MinimumStokRaporuTool;
        private StatusBarPanel statusCesitSayisi;
        private ToolStripMenuItem yAZARKASADETAYMENÜToolStripMenuItem;
        private ToolStripMenuItem UrunGirisCikisRaporuToolMenu;
        private ToolStripMenuItem UrunZRapor;
        private ToolStripMenuItem fİNANSToolStripMenuItem;
        private ToolStripMenuItem kasaToolStripMenuItem;
        private ToolStripMenuItem çEKLERToolStripMenuItem;
        private ToolStripMenuItem dEPARTMAToolStripMenuItem;
        private ToolStripMenuItem kULLANICIToolStripMenuItem;
        private ToolStripMenuItem pLASIYERToolStripMenuItem;
        private ToolStripMenuItem fİYATLİSTELERİToolStripMenuItem;
        private ToolStripMenuItem sORUMLULUKMERKEZIToolStripMenuItem;
        private ToolStripMenuItem sAYAÇRAPORUToolStripMenuItem;
        private ToolStripMenuItem dÖVİZToolStripMenuItem;
        private ToolStripMenuItem toolSerino;
        private ToolStripMenuItem senetler;
        private ToolStripMenuItem personelGunSonu;
        private ToolStripMenuItem kISAYOLLARToolStripMenuItem;
        private ToolStripMenuItem satisFisleriGetirToolStripMenuItem;
        private ToolStripMenuItem aNALİZRAPORUToolStripMenuItem;
        private ToolStripMenuItem YazdirToolStripMenuItem;
        private ToolStripMenuItem dÖVİZKURLARIToolStripMenuItem;
        private ToolStripMenuItem kDVEKLEToolStripMenuItem;
        private ToolStripMenuItem kDVAYIRToolStripMenuItem;
        private ToolStripMenuItem dEPOToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolTopluEvrakAktar;
        private ToolStripMenuItem temassizKartaYazTool;
        private ToolStripMenuItem eFATURAKDVİSTİSNASEÇToolStripMenuItem;
        private ToolStripMenuItem aLIŞFATURALARIToolStripMenuItem;
        private ToolStripMenuItem sATIŞFATURALARIToolStripMenuItem;
        private ToolStripMenuItem iADELERÜToolStripMenuItem;
        private ToolStripMenuItem sAYIMLARToolStripMenuItem;
        private ToolStripMenuItem gİDERLERToolStripMenuItem;
        private ToolStripMenuItem uretimlerToolStripMenuItem;
        private ToolStripMenuItem sATIŞFİŞLERİToolStripMenuItem;
        private ToolStripMenuItem dEPOTRANSFERLERİToolStripMenuItem;
        private ToolStripMenuItem tÜMİŞLEMLERToolStripMenuItem;
        private ToolStripMenuItem eFATURALARToolStripMenuItem;
        private ToolStripMenuItem vARDİYAToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem vARDİYABİTİRToolStripMenuItem;
        private ToolStripMenuItem vARDİYARAPORUToolStripMenuItem;
        private ToolStripMenuItem gSİSTEMBAKİYESORGULAToolStripMenuItem;
        private ToolStripMenuItem iRSALİYELERToolStripMenuItem;
        private ToolStripMenuItem sİPARİŞLERToolStripMenuItem;
        private ToolStripMenuItem tahsilatlarToolStripMenuItem;
        private ToolStripMenuItem odemelerToolStripMenuItem;
        private ToolStripMenuItem gİDERZRAPORUToolStripMenuItem;
        private ToolStripMenuItem aLIMZRAPORUToolStripMenuItem;
        private ToolStripMenuItem sATIŞZRAPORUToolStripMenuItem;
        private ToolStripMenuItem zRAPORUToolStripMenuItem1;
        private ToolStripMenuItem üRETİMZRAPORUToolStripMenuItem;
        private ToolStripMenuItem pROMOSYONToolStripMenuItem;
        private ToolStripMenuItem fİYATGÖRToolStripMenuItem;
        private StatusBarPanel MaksimumIndirimTool;
        private MetroLabel metroUyari;
        private ToolStripMenuItem sayimTool;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panelButonlar;
        private SplitContainer splitMenu;
        private MetroPanel metroPanel3;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroButton metroButton8;
        private MetroButton F5_ISKONTO;
        private MetroButton metroButton9;
        private MetroButton metroButton10;
        private MetroButton metroButton6;
        private MetroButton metroButton12;
        private MetroPanel metroPanel2;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroButton metroButtonStok;
        private MetroButton metroButton2;
        private MetroButton metroButtonCari;
        private MetroButton metroButton4;
        private MetroButton metroButton7;
        private PictureBox lockImage;
        private ShortcutsModernUI shortcutsModernUI1;
        private TabControl metroAlisverisTab;
        private TabPage tabPage2;
        private MetroGrid metroGrid1;
        private SplitContainer splitContainer1;
        private MetroPanel metroPanel1;
        private ProTextBox proTextBox1;
        private ProScaleBox proScaleBox1;
        private MetroPanel metroEvrakSeriSiraPanel;
        private MetroLabel metroLabelEndProduct;
        private MetroLabel metroEvrakSira;
        private MetroLabel metroEvrakSeri;
        private MetroLabel metroBilgi;
        public System.Windows.Forms.TextBox metroFiyat;
        private MetroTile btnBitirYazdir;
        private MetroButton metroButton1;
        private MetroButton metroButton18;
        private MetroButton metroButton3;
        private MetroButton metroButton11;
        private MetroButton metroButton29;
        private MetroButton metroButton30;
        private MetroButton metroButton31;
        private MetroButton metroButton32;
        private MetroButton metroButton33;
        private MetroButton metroButton34;
        private MetroButton metroButton35;
        private MetroButton metroButton36;
        private MetroButton metroButton37;
        private MetroButton metroButton39;
        private MetroButton metroButton40;
        private MetroButton metroButton41;
        private MetroButton metroButton42;
        private MetroButton metroButton43;
        private MetroButton metroButton5;
        private MetroButton metroButton13;

        public Domain.Model.Model.QuickSalesModule.QQuickSaleOpenScreen QuickSaleQuery { get; set; }

        public EZReportFormType? ZReportFormType { get; set; }

        /// <summary>
        /// Creates the first basket, connects it to the form's controls, and then sets up
        /// permissions, the version label, menus, caller ID, the customer screen, the contactless
        /// card module and the timers. Everything later in this constructor relies on basket0
        /// already being in basketList.
        /// </summary>
        public SaleViewForm()
        {
            InitializeComponent();


            Application.Idle += new EventHandler(Application_Idle);
            KeyDown += new KeyEventHandler(SaleViewForm_KeyDown);

            // The basket is given direct references to the form's text boxes, grid and total
            // display through its Controller, so the basket itself writes scale, price, totals and
            // item counts. Its events then call the form's handlers to keep the status bar and
            // document state in step.
            Basket basket0 = new Basket();

            basket0.ActiveMainForm = this;

            basket0.Controller.ScaleBox = this.proScaleBox1.textBox1;
            basket0.Controller.ScaleBoxControl = this.proScaleBox1;
            basket0.Controller.ProTextBox = this.proTextBox1.ProText;
            basket0.Controller.DiscountBox = this.totalScreenModernUI1.Discount;
            basket0.Controller.GridView = this.GridView;
            basket0.Controller.TutarBox = this.totalScreenModernUI1.ToplamTutar;
            basket0.Controller.CesitBox = this.totalScreenModernUI1.Çeşit;
            basket0.Controller.PriceBox = this.metroFiyat;
            basket0.DocumentTypeChanged += new Action(DocumentTypeChanged);
            basket0.ClearChanged += new Action(ClearChanged);
            basket0.ProductChanged += new EventHandler(NewProductEvent);
            basket0.CustomerChanged += new Action(CustomerChanged);
            basket0.PaymentTypeChanged += new Action(PaymentTypeChanged);

            // The first basket gets Index 1 even though it sits at position 0 in basketList.
            basket0.Index = 1;
            basketList.Add(basket0);


            basketList[0].ApplyChanges();


            basket0.ClearAll(false, false, true, true);

            // The TextBox member's key presses go to the same handler as the form's, so function
            // keys still work while that box has focus.
            TextBox.KeyDown += new KeyEventHandler(SaleViewForm_KeyDown);

            totalScreenModernUI1.FinishButton.Click += new EventHandler(FinishButton_Click);

            // This delegate is bound to basket0 itself, not to whichever basket is selected.
            // Shortcut buttons therefore always add to the first basket.
            shortcutsModernUI1.Add += new ShortcutsModernUI.AddChanged(basket0.Add);
            shortcutsModernUI1.ProTextBox = this.proTextBox1.ProText;

            GramajAktif = false;
            AlışverişAktif = false;
            proScaleBox1.textBox1.AccessibleDescription = "NULL";
            AccessibleDescription = "NULL";

            Welroria.Localization.DisplayLanguageOptions.Try(this);

            this.FormClosing += new FormClosingEventHandler(SaleViewForm_FormClosing);
            this.proScaleBox1.textBox1.GotFocus += new EventHandler(textBox1_GotFocus);
            this.proScaleBox1.textBox1.LostFocus += new EventHandler(textBox1_LostFocus);


            this.proScaleBox1.metroMiktar.GotFocus += new EventHandler(proScaleBox1_GotFocus);
            this.proScaleBox1.metroMiktar.LostFocus += new EventHandler(proScaleBox1_LostFocus);


            // The series label and the sequence label share one TextChanged handler, so a change
            // to either one triggers the same reaction.
            metroEvrakSeri.TextChanged += new EventHandler(metroEvrakSeri_TextChanged);
            metroEvrakSira.TextChanged += new EventHandler(metroEvrakSeri_TextChanged);


            this.metroFiyat.GotFocus += new EventHandler(metroFiyat_GotFocus);
            this.metroFiyat.LostFocus += new EventHandler(metroFiyat_LostFocus);

            proTextBox1.ProText.KeyUp += new KeyEventHandler(ProText_KeyUp);
            proTextBox1.ProText.TextChanged += new EventHandler(ProText_TextChanged);


            Permission();


            // The version is read from the module DLL in the current working directory, not from
            // the executable's folder. If that file is not there, GetVersionInfo throws and
            // construction fails.
            string versionCode = System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.CurrentDirectory + @"\Welroria.Modules.QuickSaleModule4.dll").ProductVersion;


            Version.Text = versionCode;


            // The same handler is attached to both Activated and Shown. It runs on first display
            // and again every time the form regains activation.
            Activated += new EventHandler(SaleViewForm_Shown);

            this.Shown += new EventHandler(SaleViewForm_Shown);


            fİNANSToolStripMenuItem.Text = Resources.Ekran_AnaEkran_Finans;
            dEPARTMAToolStripMenuItem.Text = Resources.Ekran_AnaEkran_Departman;

            dEPOToolStripMenuItem.Text = Resources.Ekran_AnaEkran_MenuDepo;
            rAPORLARToolStripMenuItem.Text = Resources.Ekran_AnaEkran_RaporlarMenu;
            bARKODBASMAToolStripMenuItem.Text = Resources.Ekran_AnaEkran_BarkodYazdirma;
            tEMİZLEToolStripMenuItem.Text = Resources.Ekran_AnaEkran_Temizle;
            pLASIYERToolStripMenuItem.Text = Resources.Ekran_AnaEkran_Plasiyer;
            kULLANICIToolStripMenuItem.Text = Resources.Ekran_AnaEkran_Kullanıcı;
            fİYATLİSTELERİToolStripMenuItem.Text = Resources.Ekran_AnaEkran_FiyatListesi;
            sORUMLULUKMERKEZIToolStripMenuItem.Text = Resources.Ekran_AnaEkran_SRMMerkezi;
            iŞLEMLERToolStripMenuItem.Text = Resources.Ekran_AnaEkran_IslemlerRaporu;
            personelGunSonu.Text = Resources.Ekran_AnaEkran_PersonelGunSonuRaporu;
            rAPORToolStripMenuItem1.Text = Resources.Ekran_AnaEkran_GunSonuRaporu;
            UrunGirisCikisRaporuToolMenu.Text = Resources.Ekran_AnaEkran_UrunGirisCikisRaporu;
            UrunZRapor.Text = Resources.Ekran_AnaEkran_UrunZRaporu;
            MinimumStokRaporuTool.Text = Resources.Ekran_AnaEkran_MinimumStokRaporu;
            sAYAÇRAPORUToolStripMenuItem.Text = Resources.Ekran_AnaEkran_SayacRaporu;



            // Menu items are hidden when the matching addon is absent. The balance query item
            // appears if the GSistem module exists or any payment module is loaded.
            gSİSTEMBAKİYESORGULAToolStripMenuItem.Visible = AddonService.GSistemModule != null || AddonService.PaymentModule.Count > 0;
            CariZRaporuToolStripMEnuItem.Visible = AddonService.CustomerReportZView != null;
            toolStripMenuItem2.Visible = AddonService.TableView != null;

            // These two items follow license checks rather than addon presence.
            pLASIYERToolStripMenuItem.Visible = Welroria.Services.ControlService.License.CheckLicense("SalesRepresentativeModule").ActiveLicense;
            çEKLERToolStripMenuItem.Visible = Welroria.Services.ControlService.License.CheckLicense("CekSenetModule").ActiveLicense;




            // Adds one menu item per addon report view. Tag keeps the view object so that
            // tool_Click can tell which report was chosen.
            foreach (IReportView item in AddonService.ReportView)
            {
                ToolStripMenuItem mn = new ToolStripMenuItem();
                mn.Text = item.Name;
                mn.Tag = item;
                mn.Click += new EventHandler(tool_Click);
                rAPORLARToolStripMenuItem.DropDownItems.Add(mn);
            }


            // The caller ID callback is registered only when the addon exists and no process named
            // Welroria.PresentationRestorant is running.
            if (AddonService.CallerIdModule != null)
            {
                if (Process.GetProcessesByName("Welroria.PresentationRestorant").Length == 0)
                {
                    AddonService.CallerIdModule.OnCallerId(OnCallerId);
                }
            }


            // Builds the department menu with one item per product card type. An item is added
            // only if the current user has the Incele permission for that type's permission key.
            // Tag holds the type Id, which Row_Click reads.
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


            metroAlisverisTab.TabPages[0].DoubleClick += new EventHandler(metroAlisverisTab_DoubleClick);
            proTextBox1.ProText.DoubleClick += new EventHandler(ProText_DoubleClick);

            // The customer screen question runs only while the setting has no value. After a yes
            // or no answer it is saved and never asked again. With only one monitor and no
            // configured template, the setting stays empty, so the check repeats on the next
            // start.
            if (!LocalSettings.MusteriEkraniAktif.HasValue)
            {
                // A configured template name plus a loaded customer screen addon switches the
                // screen on without asking.
                if (AppServices.ParametreService.CustomerScreenTemplateName != null && AppServices.ParametreService.CustomerScreenTemplateName.Length > 0 && AddonService.CustomerScreenView != null)
                {
                    LocalSettings.MusteriEkraniAktif = true;
                    LocalSettings.SaveSettings();
                    // SelectedBasket is checked for null before the customer screen is sent.
                    if (SelectedBasket != null)
                    {
                        SelectedBasket.SendCustomerScreen();
                    }
                }
                else
                {
                    Screen[] screens = Screen.AllScreens;

                    if (screens.Length > 1)
                    {
                        // Only an OK result enables the screen. It also turns off sending the last
                        // product and stores a fixed template string. Any other answer saves the
                        // screen as disabled.
                        if (WelroriaMessage.Show(this, "İkinci ekran tespit edildi. İkinci ekran müşteri ekranı olarak kullanılsın mı?", "Bilgi") == DialogResult.OK)
                        {
                            LocalSettings.MusteriEkraniAktif = true;
                            LocalSettings.SaveSettings();
                            AppServices.ParametreService.MusteriEkraniSonUrunuGonder = false;
                            AppServices.ParametreService.CustomerScreenTemplateName = "VGA-TVS-H,VGA-TVS-U,0,0";
                            if (SelectedBasket != null)
                            {
                                SelectedBasket.SendCustomerScreen();
                            }
                        }
                        else
                        {
                            LocalSettings.MusteriEkraniAktif = false;
                            LocalSettings.SaveSettings();
                        }
                    }
                }
            }




            if (AddonService.TemassizKartModule != null)
            {
                AddonService.TemassizKartModule.Start(new TemassizKartEvent(TemassizKartModule));
            }

            // Order-file polling is set up only when both a positive interval and a path are
            // configured. The interval is given in seconds: for example, 5 becomes 5 * 1000 = 5000
            // ms.
            if (AppServices.ParametreService.DosyaSiparisKontrolSaniye > 0 && AppServices.ParametreService.DosyaSiparisYolu.Length > 0)
            {
                otomatikSiparisTimer = new Timer();
                otomatikSiparisTimer.Interval = AppServices.ParametreService.DosyaSiparisKontrolSaniye * 1000;
                otomatikSiparisTimer.Tick += OtomatikSiparisTimer_Tick;
                otomatikSiparisTimer.Start();
            }

            ParaCekmecesiTimerOlustur();





            // This timer is created disabled and this constructor sets no Interval for it.
            if (AppServices.ParametreService.EvrakKapatmaUyariSuresi > 0)
            {
                evrakKapatmaUyariTimer = new Timer();
                evrakKapatmaUyariTimer.Enabled = false;
                evrakKapatmaUyariTimer.Tick += EvrakKapatmaUyariTimer_Tick;
            }


            // The price warning timer starts running right away. Its presence also pauses the
            // money drawer check in ParaCekmecesiTimer_Tick.
            if (AppServices.ParametreService.FiyatUyariKontrolSure > 0)
            {
                fiyatUyariTimer = new Timer();
                fiyatUyariTimer.Enabled = true;
                fiyatUyariTimer.Interval = AppServices.ParametreService.FiyatUyariKontrolSure * 1000;
                fiyatUyariTimer.Tick += FiyatUyariTimer_Tick;



            }

        }



        /// <summary>
        /// Creates the drawer polling timer only when the drawer addon is loaded and a serial port
        /// is configured. The null check stops repeated calls from stacking timers. Once the timer
        /// has been dropped after repeated failures, calling this again makes a new one.
        /// </summary>
        private void ParaCekmecesiTimerOlustur()
        {
            if (AddonService.MoneyDrawerControlModule != null)
                if (AppServices.ParametreService.ParaCekmecesiKontrolSeriPort.Length > 0)
                {

                    if (paraCekmecesiTimer == null)
                    {
                        paraCekmecesiTimer = new Timer();
                        // Polls every 200 ms.
                        paraCekmecesiTimer.Interval = 200;
                        paraCekmecesiTimer.Tick += ParaCekmecesiTimer_Tick;
                        paraCekmecesiTimer.Start();
                    }

                }
        }

        /// <summary>
        /// The timer disables itself for the length of each check so a slow serial call cannot
        /// overlap the next tick. It turns itself back on at the end, except in the give-up path.
        /// </summary>
        private void ParaCekmecesiTimer_Tick(object sender, EventArgs e)
        {
            paraCekmecesiTimer.Enabled = false;
            // The drawer is polled only when no price warning timer exists. Otherwise the tick
            // does nothing but re-enable itself, because both features share the metroUyari label.
            if (fiyatUyariTimer == null)
            {

                var isMoneyDrawerResult =
                    AddonService.MoneyDrawerControlModule.IsMoneyDrawerOpen(new Domain.Model.Model.MoneyDrawerControl.QIsMoneyDrawerOpen() { COMPort = AppServices.ParametreService.ParaCekmecesiKontrolSeriPort });
                // A null HataMesaj counts as a successful read. The failure counter is reset, and
                // the label is shown or hidden to match the drawer state.
                if (isMoneyDrawerResult.HataMesaj == null)
                {
                    paraCekmecesiBaglantiDenemeSayi = 0;
                    if (isMoneyDrawerResult.IsMoneyDrawerOpen)
                    {
                        ControlChange.ChangeControlVisible(metroUyari, true);
                        ControlChange.ChangeControlText(metroUyari, "PARA ÇEKMECESİ AÇIK");
                    }
                    else
                    {
                        ControlChange.ChangeControlVisible(metroUyari, false);
                    }
                }
                else
                {
                    paraCekmecesiBaglantiDenemeSayi++;
                    ControlChange.ChangeControlVisible(metroUyari, false);
                    // After the 11th consecutive failure, the reference is cleared and the method
                    // returns without re-enabling the timer, so polling stops for good. At 200 ms
                    // per tick, that is about 2.2 seconds of failed checks. Ten failures in a row
                    // still keep polling.
                    if (paraCekmecesiBaglantiDenemeSayi > 10)
                    {
                        paraCekmecesiTimer = null;
                        paraCekmecesiBaglantiDenemeSayi = 0;
                        return;
                    }
                }
            }

            paraCekmecesiTimer.Enabled = true;
        }

        /// <summary>
        /// Shows the shared warning label with the price change text. This can replace a drawer
        /// message that is already showing.
        /// </summary>
        private void FiyatUyariAc()
        {
            ControlChange.ChangeControlVisible(metroUyari, true);
            ControlChange.ChangeControlText(metroUyari, "FİYAT DEĞİŞİKLİĞİ VAR");
        }
        /// <summary>
        /// Hides the shared label and also resets its text.
        /// </summary>
        private void FiyatUyariKapat()
        {
            ControlChange.ChangeControlVisible(metroUyari, false);
            ControlChange.ChangeControlText(metroUyari, "FİYAT DEĞİŞİKLİĞİ YOK");
        }

        /// <summary>
        /// The price check is skipped while a sale is in progress. The return comes before Stop, so
        /// the timer keeps firing and tries again on the next interval.
        /// </summary>
        private void FiyatUyariTimer_Tick(object sender, EventArgs e)
        {
            if (AlışverişAktif)
                return;
            // The timer is stopped during the count query and restarted afterwards, which resets
            // the interval from the end of the query.
            fiyatUyariTimer.Stop();


            if (Welroria.Business.Data.URUNLER.FiyatDegisenUrunAdedi() > 0)
                FiyatUyariAc();
            else
                FiyatUyariKapat();

            fiyatUyariTimer.Start();


        }
        /// <summary>
        /// Disables itself first. It re-enables only when it has acted on an active retail sale. In
        /// every other case it stays off after this tick.
        /// </summary>
        private void EvrakKapatmaUyariTimer_Tick(object sender, EventArgs e)
        {
            evrakKapatmaUyariTimer.Enabled = false;
            if (AlışverişAktif)
            {
                if (SelectedBasket.GetDocumentType == EVRAK_TURLERI.HarKod_13_Perakende_Satis)
                {
                    string message = "Sistemin izin verdiği süre aşıldı. Evrak kapatılmalıdır.";

                    // The message and a simulated F8 press repeat until AlışverişAktif becomes
                    // false. The cashier cannot go back to the open document without it being
                    // closed.
                    while (AlışverişAktif)
                    {
                        WelroriaMessage.Show(this, message);
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F8));
                    }

                    evrakKapatmaUyariTimer.Enabled = true;
                }
            }
        }



        /// <summary>
        /// Loads order text files into new baskets. Each file line becomes one Add call on the
        /// basket created for that file. The timer is switched off during the work so modal
        /// messages and the simulated key presses cannot start a second pass.
        /// </summary>
        private void OtomatikSiparisTimer_Tick(object sender, EventArgs e)
        {
            otomatikSiparisTimer.Enabled = false;

            // Runs only when the product entry box has focus and is empty, so it does not
            // interrupt a cashier who is typing.
            if (proTextBox1.ProText.Focused && proTextBox1.ProText.Text.Length == 0)
            {
                List<string> teraziAçıkDosyalar = new List<string>();
                int index = 0;
                foreach (TabPage item in metroAlisverisTab.TabPages)
                {
                    // Reads each basket's order file path by tab position. This is the
                    // tab-to-basket alignment that basketList requires.
                    teraziAçıkDosyalar.Add(basketList[index].OtomatikSiparisYolu) ;
                    index++;
                }
                // Keeps only non-empty paths, so the list holds just the files already loaded into
                // an open basket.
                teraziAçıkDosyalar = teraziAçıkDosyalar.FindAll(x=> x != null && x.Length > 0);

                string dosyaYolu = AppServices.ParametreService.DosyaSiparisYolu;
               
                List<string> dosyaListesi =new List<string>();
                if (dosyaYolu.Contains("ftp://") == false)
                    dosyaListesi = FileService.FileList(dosyaYolu.Split(';')[0], new List<string>() { "txt" });

                if (dosyaListesi.Count > 0)
                {
                    // Files that are already open in a basket are skipped, so the same file is not
                    // loaded twice while its basket is still open.
                    foreach (string dosya in dosyaListesi.FindAll(x=> !teraziAçıkDosyalar.Contains(x)))
                    {

                        string[] udazlines = new string[0];
                        if (dosyaYolu.Contains("ftp://") == false)
                        {
                            try
                            {
                                udazlines = System.IO.File.ReadAllLines(dosya);
                            }
                            catch (IOException)
                            {
                                // A file that cannot be read yet is skipped. It is not yet linked
                                // to any basket, so the next tick tries it again.
                                continue;
                            }
                        }
                       

                        // A simulated F10 press comes first. The lines are then added to the last
                        // basket in basketList, which is expected to be the one that press
                        // created, and that basket records the file path.
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                        int basketId = basketList.Count - 1;
                        basketList[basketId].OtomatikSiparisYolu = dosya;
                        foreach (string line in udazlines)
                        {
                            try
                            {
                                // Each line is read as barcode,quantity. A line with fewer than
                                // two fields throws and is caught below.
                                string[] lineVari = line.Split(',');
                                string barkod = lineVari[0];
                                string miktar = lineVari[1];
                                double degerMiktar = 0;
                                // A quantity that cannot be parsed becomes -1. Parsing uses the
                                // current culture's number format.
                                if (double.TryParse(miktar, out degerMiktar) == false)
                                    degerMiktar = -1;
                                // A quantity with a leading zero is divided by 1000. For example,
                                // "0250" parses to 250 and becomes 0.25, while "2" stays 2.
                                if (miktar.StartsWith("0"))
                                    degerMiktar = degerMiktar / 1000;

                                basketList[basketId].Add(barkod, degerMiktar);
                            }
                            catch
                            {
                                // On the first bad line, a message is shown and the rest of the
                                // file is dropped. Lines already added stay in the basket.
                                WelroriaMessage.Show(this, "Format hatası");
                                break;
                            }
                        }
                    }


                    // Clears and refocuses the product box whenever any txt file was listed, even
                    // if every file was skipped.
                    proTextBox1.ProText.Text = "";
                    proTextBox1.ProText.Focus();


                }
            }

            // Polling resumes only after the whole pass has finished.
            otomatikSiparisTimer.Enabled = true;
        }


    }
}
