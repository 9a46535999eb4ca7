/*
 * Shows a business's asset balances as of a given date in a Windows Forms screen, along with
 * summary ratios, a liquid-asset list and, on request, a payment table split into tabs. The
 * constructor moves the cut-off to the end of the given day and checks the license and the view
 * permission. Only when both pass does it hook View_Load. View_Load fetches the report rows into
 * Varliklar, derives the summary list and the liquid-asset list from them, and binds all three
 * lists to grids. The key handler exports the same Varliklar list, and each click of btnRaporCek
 * appends one tab per distinct account type from a separate query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Welroria.Reports.IsletmeDurumReport
{
    public partial class View : MetroForm
    {
        /// <summary>
        /// Report cut-off date passed to the query. The constructor always stores it as 23:59:59 of
        /// the chosen day, so the whole day's movements are included.
        /// </summary>
        private DateTime Tar1 { get; set; }

        /// <summary>
        /// Container for designer-created components. Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MetroTabPage metroTabStokTanitimKarti;
        private MetroButton btnRaporCek;
        private TabControl metroOdemeTablosu;
        private MetroGrid metroHazirDegerler;
        private MetroGrid metroTotal;
        private MetroGrid metroProductList;
        private MetroLabel metroLabel49;
        private MetroTabControl metroTabControl2;
        private MetroToggle metroLotTakib;
        private MetroLabel metroLabel17;
        private MetroTextBox metroIndirimOrani;
        private MetroLabel metroLabel27;
        private MetroTextBox metroPuanOrani;
        private MetroLabel metroLabel26;
        private MetroTextBox metroMaximumStok;
        private MetroLabel metroLabel23;
        private MetroTextBox metroMinimumStok;
        private MetroLabel metroLabel22;
        private MetroTextBox metroPLUNo;
        private MetroLabel metroLabel20;
        private MetroTextBox metroRafOmru;
        private MetroLabel metroLabel10;
        private MetroTextBox metroRafNo;
        private MetroLabel metroLabel9;
        private MetroTextBox metroBeden;
        private MetroLabel metroLabel8;
        private MetroTextBox metroRenk;
        private MetroLabel metroLabel7;
        private MetroTextBox metroModel;
        private MetroLabel metroLabel5;
        private MetroTextBox metroMarka;
        private MetroLabel metroLabel4;
        private MetroTextBox metroUretici;
        private MetroLabel metroLabel6;
        private MetroToggle metroSeriNo;
        private MetroLabel metroLabel1;
        private MetroComboBox metroParaBirimi;
        private MetroLabel metroLabel2;
        private MetroTextBox metroAciklama2;
        private MetroLabel label;
        private MetroToggle metroKontrolAktif;
        private MetroLabel metroLabel64;
        private MetroTextBox metroSatirMiktar;
        private MetroLabel metroLabel60;
        private MetroToggle metroPromosyonAktif;
        private MetroTextBox metroPromosyonGrup;
        private MetroLabel metroLabel54;
        private MetroTextBox metroAlan4;
        private MetroTextBox metroAlan3;
        private MetroLabel metroLabel53;
        private MetroButton btnTevkifat;
        private MetroTextBox metroTevkifat;
        private MetroLabel metroLabel66;
        private MetroButton btnKDVMuafiyetListesi;
        private MetroTextBox metroKDVMuafiyetKodu;
        private MetroLabel metroLabel52;
        private MetroTextBox metroRedeteKatSayi;
        private MetroLabel metroLabel65;
        private MetroTextBox metroMensei;
        private MetroLabel metroLabel51;
        private MetroComboBox metroInternetDurumu;
        private MetroLabel metroLabel58;
        private MetroTextBox metroResimYolu;
        private MetroLabel metroLabel50;
        private MetroToggle metroOtomatikIndirim;
        private MetroLabel metroLabel44;
        private MetroComboBox metroKartTipi;
        private MetroLabel metroLabel37;
        private MetroTextBox metroNetAlisFiyat;
        private MetroLabel metroLabel33;
        private MetroTextBox metroAgirlik;
        private MetroLabel metroLabel32;
        private MetroTextBox metroHacim;
        private MetroLabel metroLabel31;
        private MetroTextBox metroYukseklik;
        private MetroLabel metroLabel30;
        private MetroTextBox metroBoy;
        private MetroLabel metroLabel28;
        private MetroTextBox metroEn;
        private MetroLabel metroLabel29;
        private MetroTextBox metroMuhasebeKodu;
        private MetroLabel lbl1;
        private Panel pnlEditBarcode;
        private MetroTextBox metroBarcodeBox;
        private MetroLabel metroLabel18;
        private MetroComboBox metroBarkodBirim;
        private MetroComboBox metroBarkodBeden;
        private MetroLabel metroLabel43;
        private MetroLabel metroLabel45;
        private MetroButton metroBedenBarkodUretButton;
        private MetroButton metroButton3;
        private MetroGrid metroBarcodeList;
        private MetroTextBox metroOzelFiyat;
        private MetroComboBox metroFiyatTipleri;
        private MetroLabel metroLabel36;
        private MetroLabel metroLabel35;
        private MetroTextBox metroVaryasyonAdi;
        private MetroLabel metroLabel39;
        private MetroLabel metroLabel38;
        private MetroTextBox metroVaryasyonFiyati;
        private MetroLabel metroLabel40;
        private MetroTextBox metroVaryasyonStokKodu;
        private MetroTextBox metroBirimMiktar;
        private MetroComboBox metroBirimK;
        private MetroComboBox metroFiyatTipi;
        private MetroLabel metroLabel42;
        private MetroLabel metroLabel47;
        private MetroLabel metroLabel41;
        private Panel panel4;
        private MetroTextBox metroBeden1;
        private MetroLabel metroLabel46;
        private MetroGrid metroBedenList;
        private Panel panel9;
        private MetroButton btnTumunuEkle;
        private MetroButton btnTumunuKaldir;
        private Panel panel8;
        private CheckedListBox chkSubeler;
        private MetroTextBox metroPromosyonMiktar;
        private MetroLabel metroLabel56;
        private MetroTextBox metroPromosyonIskontoOran;
        private MetroLabel metroLabel57;
        private MetroTextBox metroPromosyonBirimFiyat;
        private MetroLabel metroLabel59;
        private Panel panel7;
        private MetroTextBox metroTedarikciUrunEslestirmeUrunKodu;
        private MetroLabel metroLabel61;
        private MetroTextBox metroTedarikciUrunEslestirmeCariKodu;
        private MetroLabel metroLabel62;
        private MetroButton metroButton4;
        private MetroGrid metroTedarikciUrunListesi;
        private Panel panel5;
        private MetroComboBox txDepo;
        private MetroLabel metroLabel67;
        private MetroTextBox txMinimumStok;
        private MetroTextBox txMaximumStok;
        private MetroLabel metroLabel48;
        private MetroLabel metroLabel63;
        private MetroTextBox metroDepoRafNo;
        private MetroLabel metroLabel55;
        private MetroGrid metroStokDetaylari;

        /// <summary>
        /// Heading with one placeholder. View_Load fills it with the total balance formatted as
        /// "N2", so 1234.5 becomes 1,234.50 with culture-dependent separators.
        /// </summary>
        private readonly string Format = "Toplam işletme değeri : {0}";
        /// <summary>
        /// Starts empty and is replaced in View_Load. An export triggered before loading therefore
        /// sends an empty list.
        /// </summary>
        private List<QVarlik> Varliklar = new List<QVarlik>();
        private readonly List<QVarlikToplam> HazirDegerler = new List<QVarlikToplam>();
        
        public View(DateTime Tar1)
        {
            InitializeComponent();
            // The parameter shadows the property, so this reassigns the parameter before it is
            // stored. A time of 10:15 becomes 23:59:59 on the same day, because Date drops the
            // time part first.
            Tar1 = Tar1.Date.Add(new TimeSpan(23, 59, 59));
            this.Tar1 = Tar1;
            // With a NotFound license the form reports the error and closes. The return keeps Load
            // from ever being subscribed. Any other license status continues to the permission
            // check.
            if (License.CheckLicense("IsletmeDurumReport").LicenseStatus == LicenseStatus.NotFound)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                Close();
                return;
            }
            // View_Load is wired only when the Incele permission is set. Without it no report data
            // is fetched.
            if (Services.PermissionService.IsletmeDurumRapor.Value.Incele)
                Load += View_Load;
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound);
                Close();
            }
        }

        private void View_Load(object sender, EventArgs e)
        {
            // Runs the report for the cut-off date and keeps its rows. The key handler's export
            // reuses these rows.
            Varliklar = new Report().GetReport(new QIsletmeDurumQuery { Tarih = Tar1 }).Varliklar;
            // Summary rows are added in a fixed order: total, total without inventory, total
            // without current receivables, debt ratio and financing ratio.
            var ozet = new List<QVarlikToplam>();
            ozet.Add(
                new QVarlikToplam()
                {
                    Adi = "İşletme Değeri",
                    Deger = Varliklar.Sum(r => r.BakiyeTL)
                }
                );
            // Drops every row whose Tipi equals the Inventory account type, then sums the
            // remaining balances.
            ozet.Add(
                new QVarlikToplam()
                {
                    Adi = "İşletme Değeri (Stok Hariç)",
                    Deger = Varliklar.Where(a => a.Tipi != (int)Enums.AccountTypes.Inventory).Sum(r => r.BakiyeTL)
                }
                );
            // Collects the Sira values of current-account rows with a positive balance, meaning
            // amounts owed to the business.
            var CariAlacakSira=Varliklar.Where(a => a.Tipi == (int)Enums.AccountTypes.Current
                                                        && a.BakiyeTL > 0)
                                                        .Select(a=>a.Sira)
                                                        .ToList();
            // Collects the Sira values of rows whose name contains the bank account-type text.
            // Rows with a null name are skipped before Contains runs.
            var Banka = Varliklar.Where(a => a.VarlikAdi != null &&
                                                        a.VarlikAdi.Contains(Resources.Ekran_Musteri_CariTuru_Banka))    
                                                        .Select(a => a.Sira)
                                                        .ToList();

            // A row is kept unless its Sira is a receivable, and bank rows are always kept. For
            // example, with Sira 1 (current, 500), Sira 2 (current, 300, name contains the bank
            // text) and Sira 3 (200), receivables are {1,2} and bank is {2}, giving 300+200=500.
            // Matching is by Sira, so any row sharing a receivable's Sira is dropped as well.
            ozet.Add(
                new QVarlikToplam()
                {
                    Adi = "İşletme Değeri (Cari Alacak Hariç)",
                    Deger = Varliklar.Where(a => !CariAlacakSira.Contains(a.Sira) || Banka.Contains(a.Sira)).Sum(r => r.BakiyeTL)
                }
                );
            // Divides the absolute sum of negative balances by the sum of positive ones. Balances
            // 1000, 400 and -300 give 300/1400, about 0.214. The divisor is zero when no balance
            // is positive.
            ozet.Add(
                new QVarlikToplam()
                {
                    Adi = "Borç Rasyosu",
                    Deger = Varliklar.Where(a => a.BakiyeTL < 0).Sum(r => r.BakiyeTL*-1)
                        /
                            Varliklar.Where(a => a.BakiyeTL > 0).Sum(r => r.BakiyeTL)
                }
                );
            // Divides the net total by the absolute sum of negative balances. With the same
            // balances this is 1100/300, about 3.67. The divisor is zero when no balance is
            // negative.
            ozet.Add(
                new QVarlikToplam()
                {
                    Adi = "Finansman Rasyosu",
                    Deger = Varliklar.Sum(r => r.BakiyeTL) / Varliklar.Where(a => a.BakiyeTL < 0)
                                .Sum(a => a.BakiyeTL * -1)
                }
                );
            // Shows the same net total as the first summary row, formatted into the heading.
            metroLabel49.Text = string.Format(Format, Varliklar.Sum(r => r.BakiyeTL).ToString("N2"));
            metroProductList.Binding(Varliklar, this);
            metroTotal.Binding(ozet, this);
            // Liquid assets are rows whose name exactly equals the cash, credit or bank resource
            // text. This differs from the Contains test used for the bank Sira list above.
            var hazirdeger = Varliklar.Where(a => a.VarlikAdi == Resources.Nakit ||
                                                    a.VarlikAdi == Resources.Kredi ||
                                                    a.VarlikAdi == Resources.Ekran_Musteri_CariTuru_Banka)
                    .ToList();
            // Adds a TOTAL row to this copy only, leaving Varliklar unchanged. The sum is
            // evaluated before Add runs, so the total row is not counted in itself.
            hazirdeger.Add(new QVarlik { VarlikAdi = "TOPLAM", BakiyeTL = hazirdeger.Sum(a => a.BakiyeTL), DovizCinsi = "TL" });
            metroHazirDegerler.Binding(hazirdeger, this);
        }

        /// <summary>
        /// Escape closes the form, and a plain E with no modifiers exports Varliklar with the
        /// heading label text. The two checks are independent of each other.
        /// </summary>
        private void metroProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
            if (e.KeyData == Keys.E)
            {
                AddonService.ExportModule.Export(
                        Varliklar, string.Empty, null,
                        (metroLabel49.Text)
                    );
            }
        }

        private void metroLabel49_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the payment table and groups it by CariTuru. Each click appends a new tab for
        /// every distinct type, each holding a docked grid bound to that type's rows.
        /// </summary>
        private void btnRaporCek_Click(object sender, EventArgs e)
        {
            var list = new Report().GetIsletmeOdemeTablosu().Tablo;
            foreach (var ctg in list.Select(a => a.CariTuru).Distinct().ToList())
            {
                var tb = new TabPage();
                var grid = new MetroFramework.Controls.MetroGrid();
                var val = list.Where(a => a.CariTuru == ctg).ToList();
                grid.Dock = DockStyle.Fill;
                // Names the grid after the account type with spaces removed, so "Ana Cari" gives
                // "odemeTablosuAnaCari".
                grid.Name = "odemeTablosu" + (ctg.Replace(" ", ""));
                tb.Text = ctg;
                grid.Binding(val, this);
                tb.Controls.Add(grid);
                metroOdemeTablosu.TabPages.Add(tb);
            }
        }

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
