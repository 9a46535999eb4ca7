/*
 * Backs a MetroFramework Windows Forms editor for a single product, keeping in-memory lists of
 * QProductBarcodeUnit, QProductPrice, QVaryasyon, QProductUnit, QBeden, QProductStockInfo,
 * QUrunPromosyon, QTedarikciUrunKod and QStore records beside its input controls. A set of Secili
 * properties reads the bound object from each grid's current row, so what the user selects decides
 * which list item later code works on. The constructor builds the controls, wires the title-bar
 * button and Load handlers, and can seed autocompletion lists from URUNLER. It then applies
 * display language and runs the tab-change handler once. Two helpers read the buying price from
 * text boxes, and one of them scales it by the percentage in metroAlisKDV depending on a global
 * parameter.
 */
using Welroria.Business.Data;
using Welroria.Controls.TitleControl;
using Welroria.Domain.Model;
using Welroria.Services;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Domain.Model.Model.EInvoice;
namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroForm
    {
        bool SatisFiyatFocus = false;

        /// <summary>
        /// In-memory lists of the product's related records. Each starts as an empty list rather
        /// than null, so code can enumerate or add to them before anything is loaded.
        /// </summary>
        private List<QProductBarcodeUnit> Barkodlar = new List<QProductBarcodeUnit>();
        private List<QProductPrice> Fiyatlar = new List<QProductPrice>();
        /// <summary>
        /// FiyatlarDB has the same element type as Fiyatlar but is a separate list instance. Adding
        /// or removing items in one does not affect the other unless code copies them across.
        /// </summary>
        private List<QProductPrice> FiyatlarDB = new List<QProductPrice>();
        private List<QVaryasyon> Varyasyonlar = new List<QVaryasyon>();
        private List<QProductUnit> Birimler = new List<QProductUnit>();
        private List<QProductStockInfo> StokDetaylar = new List<QProductStockInfo>();
        private List<QBeden> Bedenler = new List<QBeden>();
        private List<QUrunPromosyon> UrunPromosyonlar = new List<QUrunPromosyon>();
        private List<QTedarikciUrunKod> TedarikciUrunListesi = new List<QTedarikciUrunKod>();

        private List<QStore> Subeler = new List<QStore>();

        /// <summary>
        /// Starts null and stays null until something assigns it, so any code that reads pd has to
        /// handle that case.
        /// </summary>
        QProductView pd = null;
        double StokMiktari;
        /// <summary>
        /// Evaluated on every access rather than cached, so it follows whichever row of
        /// metroProductPriceList is current. It needs a current row to exist, and the as cast gives
        /// null when that row is bound to something other than a QProductPrice.
        /// </summary>
        private QProductPrice SeciliFiyat => metroProductPriceList.CurrentRow.DataBoundItem as QProductPrice;

        private QProductBarcodeUnit SeciliBarkod => metroBarcodeList.CurrentRow.DataBoundItem as QProductBarcodeUnit;

        /// <summary>
        /// Builds the list from the multi-row selection of metroBarcodeList rather than only the
        /// current row, as SeciliBarkod does. Items appear in the order the SelectedRows collection
        /// yields them. With no rows selected, the result is an empty list.
        /// </summary>
        public List<string> SelectedProductBarCodes()
        {
            List<string> result = new List<string>(); ;
            foreach (var item in metroBarcodeList.SelectedRows)
            {
                var prd = (item as DataGridViewRow).DataBoundItem as QProductBarcodeUnit;
                result.Add(prd.Barkod);
            }
            return result;
        }


        /// <summary>
        /// Same current-row pattern as SeciliFiyat, applied in turn to metroVaryasyonGrid,
        /// metroBirimKayitlari, metroBedenList, metroStokDetaylari, metroUrunPromosyon and
        /// metroTedarikciUrunListesi. Each property gives null when the current row is bound to
        /// another type.
        /// </summary>
        private QVaryasyon SeciliVaryasyon => metroVaryasyonGrid.CurrentRow.DataBoundItem as QVaryasyon;


        private QProductUnit SeciliBirim => metroBirimKayitlari.CurrentRow.DataBoundItem as QProductUnit;

        private QBeden SeciliBeden => metroBedenList.CurrentRow.DataBoundItem as QBeden;

        private QProductStockInfo SeciliStokDetay => metroStokDetaylari.CurrentRow.DataBoundItem as QProductStockInfo;

        private QUrunPromosyon SeciliPromosyon => metroUrunPromosyon.CurrentRow.DataBoundItem as QUrunPromosyon;

        private QTedarikciUrunKod SeciliTedarikciKodu => metroTedarikciUrunListesi.CurrentRow.DataBoundItem as QTedarikciUrunKod;

        /// <summary>
        /// No backing field: setting Barkod writes straight into metroBarkod, and reading it
        /// returns whatever text the box holds at that moment, including user edits.
        /// </summary>
        public string Barkod { get { return metroBarkod.Text; } set { metroBarkod.Text = value; } }

        public int Id { get; set; }
        /// <summary>
        /// The setter is asymmetric and the getter is not. When metroBarkod is empty, the value
        /// goes into metroBarkod and metroStokKodu is left untouched. Only when a barcode is
        /// already present does the value land in metroStokKodu. Example: with an empty barcode
        /// box, setting StokKod to "A1" makes Barkod read "A1" while StokKod still returns the old
        /// metroStokKodu text.
        /// </summary>
        public string StokKod
        {
            set
            {
                if (metroBarkod.Text.Length == 0)
                {
                    metroBarkod.Text = value;
                    return;
                }
                metroStokKodu.Text = value;
            }
            get
            {
                return metroStokKodu.Text;
            }
        }

        string StokKodTemp = "";
        public int urunKarttipiId = -1;

        /// <summary>
        /// This field initializer runs once per form instance, before the constructor body, and
        /// copies the parameter service's KarHesaplamaTuru into an EKarHesaplamaTuru. Later changes
        /// to the parameter are not seen by an already created form. The enum cast does not check
        /// that the number is a defined member.
        /// </summary>
        EKarHesaplamaTuru KarHesaplamaTuru = (EKarHesaplamaTuru)AppServices.ParametreService.KarHesaplamaTuru;

        bool StokKoduDegistirme = false;
        bool DigerTabloVerilerGeldi = false;
        bool TextChangesClosed = true;
        bool FiyatDegisti;

        /// <summary>
        /// Control fields are declared without initializers, so each is null until assigned. The
        /// constructor calls InitializeComponent before any other statement touches them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SubTitle subTitle1;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox metroAciklama;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroComboBox metroBirim;
        private MetroFramework.Controls.MetroTextBox metroSatisFiyat;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroTextBox metroAlisFiyat;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox metroAlisKDV;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroTextBox metroAlan1;
        private MetroFramework.Controls.MetroTabPage metroTabDetay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroToggle metroSeriNo;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox metroParaBirimi;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox metroGrup;
        private MetroFramework.Controls.MetroTextBox metroAlan2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroUretici;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroMarka;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroModel;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroRenk;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroBeden;
        private MetroFramework.Controls.MetroTextBox metroStokKodu;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox metroRafNo;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox metroRafOmru;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroTextBox metroPLUNo;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroTextBox metroMinimumStok;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroTextBox metroMaximumStok;
        private MetroFramework.Controls.MetroLabel label;
        private MetroFramework.Controls.MetroTextBox metroAciklama2;
        private MetroFramework.Controls.MetroLabel metroLabel26;
        private MetroFramework.Controls.MetroTextBox metroPuanOrani;
        private MetroFramework.Controls.MetroLabel metroLabel27;
        private MetroFramework.Controls.MetroTextBox metroIndirimOrani;
        private MetroFramework.Controls.MetroTabPage metroTabStokTanitimKarti;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroToggle metroLotTakib;
        private MetroFramework.Controls.MetroTabPage metroBarcodeTab;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlEditBarcode;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroTextBox metroBarcodeBox;
        private MetroFramework.Controls.MetroLabel metroLabel25;
        private MetroFramework.Controls.MetroTextBox metroStok;
        private System.Windows.Forms.TabPage metroTabDetay2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private MetroFramework.Controls.MetroLabel lbl1;
        private MetroFramework.Controls.MetroTextBox metroMuhasebeKodu;
        private MetroFramework.Controls.MetroLabel metroLabel29;
        private MetroFramework.Controls.MetroTextBox metroEn;
        private MetroFramework.Controls.MetroLabel metroLabel28;
        private MetroFramework.Controls.MetroTextBox metroBoy;
        private MetroFramework.Controls.MetroLabel metroLabel30;
        private MetroFramework.Controls.MetroTextBox metroYukseklik;
        private MetroFramework.Controls.MetroLabel metroLabel31;
        private MetroFramework.Controls.MetroTextBox metroHacim;
        private MetroFramework.Controls.MetroLabel metroLabel32;
        private MetroFramework.Controls.MetroTextBox metroAgirlik;
        private MetroFramework.Controls.MetroLabel metroLabel33;
        private MetroFramework.Controls.MetroTextBox metroNetAlisFiyat;
        private MetroFramework.Controls.MetroLabel metroLabelNetFiyat;
        private MetroFramework.Controls.MetroLabel metroLabel34;
        private MetroFramework.Controls.MetroComboBox metroAltGrup;
        private MetroFramework.Controls.MetroTextBox metroBarkod;
        private MetroFramework.Controls.MetroButton metroButtonBarkodUret;
        private MetroFramework.Controls.MetroTabPage metroFiyatlarSekme;
        private MetroFramework.Controls.MetroGrid metroProductPriceList;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroTextBox metroOzelFiyat;
        private MetroFramework.Controls.MetroLabel metroLabel35;
        private MetroFramework.Controls.MetroLabel metroLabel36;
        private MetroFramework.Controls.MetroComboBox metroFiyatTipleri;
        private MetroFramework.Controls.MetroLabel metroLabel37;
        private MetroFramework.Controls.MetroComboBox metroKartTipi;
        private MetroFramework.Controls.MetroTabPage metroVaryasyonPage;
        private MetroFramework.Controls.MetroGrid metroVaryasyonGrid;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroTextBox metroVaryasyonFiyati;
        private MetroFramework.Controls.MetroLabel metroLabel38;
        private MetroFramework.Controls.MetroLabel metroLabel39;
        private MetroFramework.Controls.MetroTextBox metroVaryasyonAdi;
        private MetroFramework.Controls.MetroTextBox metroVaryasyonStokKodu;
        private MetroFramework.Controls.MetroLabel metroLabel40;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroTabPage metroBirimler;
        private MetroFramework.Controls.MetroGrid metroBirimKayitlari;
        private System.Windows.Forms.Panel panel3;
        private MetroFramework.Controls.MetroLabel metroLabel41;
        private MetroFramework.Controls.MetroLabel metroLabel42;
        private MetroFramework.Controls.MetroComboBox metroBirimK;
        private MetroFramework.Controls.MetroTextBox metroBirimMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel43;
        private MetroFramework.Controls.MetroComboBox metroBarkodBirim;
        private MetroFramework.Controls.MetroGrid metroBarcodeList;
        private MetroFramework.Controls.MetroLabel metroLabel44;
        private MetroFramework.Controls.MetroToggle metroOtomatikIndirim;
        private MetroFramework.Controls.MetroTabPage metroBedenler;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MetroFramework.Controls.MetroGrid metroBedenList;
        private System.Windows.Forms.Panel panel4;
        private MetroFramework.Controls.MetroLabel metroLabel46;
        private MetroFramework.Controls.MetroTextBox metroBeden1;
        private MetroFramework.Controls.MetroLabel metroLabel45;
        private MetroFramework.Controls.MetroComboBox metroBarkodBeden;
        private MetroFramework.Controls.MetroLabel metroLabel47;
        private MetroFramework.Controls.MetroComboBox metroFiyatTipi;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroTabPage metroStokDegerleri;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MetroFramework.Controls.MetroGrid metroStokDetaylari;
        private System.Windows.Forms.Panel panel5;
        private MetroFramework.Controls.MetroLabel metroLabel49;
        private MetroFramework.Controls.MetroTextBox txMinimumStok;
        private MetroFramework.Controls.MetroLabel metroLabel48;
        private MetroFramework.Controls.MetroComboBox txDepo;
        private MetroFramework.Controls.MetroLabel metroLabel50;
        private MetroFramework.Controls.MetroTextBox metroResimYolu;
        private MetroFramework.Controls.MetroLabel metroLabel58;
        private MetroFramework.Controls.MetroComboBox metroInternetDurumu;
        private MetroFramework.Controls.MetroButton Kopyala;
        private MetroFramework.Controls.MetroLabel metroLabel51;
        private MetroFramework.Controls.MetroTextBox metroMensei;
        private MetroFramework.Controls.MetroButton metroBedenBarkodUretButton;
        private MetroFramework.Controls.MetroTabPage metroProductPictureTabPage;
        private MetroFramework.Controls.MetroButton metroFotografSec;
        private System.Windows.Forms.PictureBox productPicture;
        private MetroFramework.Controls.MetroButton metroResimKaldir;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroLabel metroLabel52;
        private MetroFramework.Controls.MetroTextBox metroKDVMuafiyetKodu;
        private MetroFramework.Controls.MetroButton btnKDVMuafiyetListesi;
        private MetroFramework.Controls.MetroLabel metroLabel53;
        private MetroFramework.Controls.MetroTextBox metroAlan3;
        private MetroFramework.Controls.MetroLabel metroLabel54;
        private MetroFramework.Controls.MetroTextBox metroAlan4;
        private MetroFramework.Controls.MetroLabel metroLabel55;
        private MetroFramework.Controls.MetroTextBox metroDepoRafNo;
        private MetroFramework.Controls.MetroTabPage metroPromosyonTabPage;
        private MetroFramework.Controls.MetroGrid metroUrunPromosyon;
        private System.Windows.Forms.Panel panel6;
        private MetroFramework.Controls.MetroLabel metroLabel59;
        private MetroFramework.Controls.MetroTextBox metroPromosyonBirimFiyat;
        private MetroFramework.Controls.MetroLabel metroLabel57;
        private MetroFramework.Controls.MetroTextBox metroPromosyonIskontoOran;
        private MetroFramework.Controls.MetroLabel metroLabel56;
        private MetroFramework.Controls.MetroTextBox metroPromosyonMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel60;
        private MetroFramework.Controls.MetroTextBox metroSatirMiktar;
        private MetroFramework.Controls.MetroTextBox metroAlisFiyatiDahil;
        private MetroFramework.Controls.MetroTextBox metroSatisKDV;
        private MetroFramework.Controls.MetroTabPage metroTedarikciUrunEslestirmeTab;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private MetroFramework.Controls.MetroGrid metroTedarikciUrunListesi;
        private System.Windows.Forms.Panel panel7;
        private MetroFramework.Controls.MetroLabel metroLabel62;
        private MetroFramework.Controls.MetroTextBox metroTedarikciUrunEslestirmeCariKodu;
        private MetroFramework.Controls.MetroLabel metroLabel61;
        private MetroFramework.Controls.MetroTextBox metroTedarikciUrunEslestirmeUrunKodu;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroLabel metroLabel63;
        private MetroFramework.Controls.MetroTextBox txMaximumStok;
        private MetroFramework.Controls.MetroTabPage metroSubeTanimlari;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckedListBox chkSubeler;
        private System.Windows.Forms.Panel panel9;
        private MetroFramework.Controls.MetroButton btnTumunuKaldir;
        private MetroFramework.Controls.MetroButton btnTumunuEkle;
        private MetroFramework.Controls.MetroLabel metroLabel64;
        private MetroFramework.Controls.MetroToggle metroKontrolAktif;
        private MetroFramework.Controls.MetroLabel metroLabel65;
        private MetroFramework.Controls.MetroTextBox metroRedeteKatSayi;
        private MetroFramework.Controls.MetroTextBox metroPromosyonGrup;
        private MetroFramework.Controls.MetroToggle metroPromosyonAktif;
        private MetroFramework.Controls.MetroLabel metroLabel66;
        private MetroFramework.Controls.MetroTextBox metroTevkifat;
        private MetroFramework.Controls.MetroButton btnTevkifat;
        private MetroFramework.Controls.MetroTextBox txtSatisFiyatKDVHaric;
        private MetroFramework.Controls.MetroTextBox metroOzelFiyatKdvSiz;
        private MetroFramework.Controls.MetroLabel metroLabel67;
        private MetroFramework.Controls.MetroTextBox metroIskontoOran;

        private void MetroSatisFiyat_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies Array into a fresh AutoCompleteStringCollection, keeping any duplicates, and
        /// attaches it as Box's custom source, replacing whatever list Box had. SuggestAppend shows
        /// a dropdown of matches and also completes the typed text inline. Passing a null list
        /// throws at the ToArray call, before Box is changed.
        /// </summary>
        private void AutoCompletedAddBox(MetroFramework.Controls.MetroTextBox Box, List<string> Array)
        {
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            acsc.AddRange(Array.ToArray());
            Box.AutoCompleteCustomSource = acsc;
            Box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Box.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        public ProductEditMetroUI()
        {
            // Must run first, because every control used below, such as subTitle1 and the four
            // autocomplete text boxes, is referenced only after this call.
            InitializeComponent();
            // Clicks on subTitle1's button go to FormKeyDown. LoadScreen is attached to the Load
            // event, so it runs just before the form is first shown rather than during
            // construction.
            this.subTitle1.ButtonClickEvent += FormKeyDown;
            this.Load += LoadScreen;

            // Autocompletion is opt-in through the AutoCompleted application setting. When the
            // setting is off, metroRenk, metroUretici, metroMarka and metroModel get no suggestion
            // lists and URUNLER is not queried here.
            if (Properties.Settings.Default.AutoCompleted)
            {
                AutoCompletedAddBox(metroRenk, URUNLER.RenkGetir());
                AutoCompletedAddBox(metroUretici, URUNLER.UreticiGetir());
                AutoCompletedAddBox(metroMarka, URUNLER.MarkaGetir());
                AutoCompletedAddBox(metroModel, URUNLER.ModelGetir());
            }
            // Runs after the controls exist and the autocomplete lists are attached, and before
            // the tab handler is called below.
            Welroria.Localization.DisplayLanguageOptions.Try(this);
            // The tab-change handler is called directly, with the form as sender and null
            // EventArgs, so its code runs once for the tab selected at start. Because of this
            // call, that handler has to cope with e being null.
            metroTabControl2_SelectedIndexChanged(this, null);
        }

        bool ScreenClosed = true;

        private double BuyingPrice()
        {
            var KdvDehil = AppServices.ParametreService.FiyatlarKdvDahil;
            double mAlisFiyat = Convert.ToDouble(metroAlisFiyat.Text);
            double mKDV = Convert.ToDouble(metroAlisKDV.Text) / 100;
            return mAlisFiyat;
        }

        private double BuyingPriceDB()
        {
            var KdvDehil = AppServices.ParametreService.FiyatlarKdvDahil;
            double mAlisFiyat = Welroria.Business.Convert.Translate.ToDouble(metroAlisFiyat.Text);
            double mKDV = 1 + (Welroria.Business.Convert.Translate.ToDouble(metroAlisKDV.Text) / 100);
            if (KdvDehil == false)
            {
                return mAlisFiyat;
            }
            else
            {
                return mAlisFiyat * mKDV;
            }
        }
    }
}
