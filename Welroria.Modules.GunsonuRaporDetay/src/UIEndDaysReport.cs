/*
 * Shows an end-of-day report in four read-only grids: a per-day summary, product and group Z
 * reports, and a cash-box (kasa) balance list. The constructor binds empty lists to each grid,
 * then starts Report and KasaRefresh as background tasks. Every key reaches EndDaysReport_KeyDown
 * through ProcessCmdKey, and every toolbar tile reaches it through toolTarihSeç_Click, which turns
 * the tile's Tag into a key. F1 sets the dates, F2 exports, F3 toggles a user filter, F4 prints
 * and Escape closes. F1 and F3 change the shared reportQuery and rerun Report, which reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using Welroria.Persistance.Data;
using Welroria.Localization;
using Welroria.Services.Message;
using System.Linq.Expressions;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Domain.Model;
using Welroria.Business.Reports;
using Welroria.Controls.DateControl;
using Welroria.Business.Workflows;
using Welroria.Localization.Properties;
using Welroria.Business.Templates;
using Welroria.Infrastructure.Data.Model;
using MetroFramework;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Services.AddonService;
using Welroria.Services;

namespace Welroria.Modules.GunsonuRaporDetay
{
    public partial class UIEndDaysReport : MetroForm
    {
        /// <summary>
        /// Last successful summary result, with the total row appended when it has more than one
        /// row. F2 exports only once this is non-null.
        /// </summary>
        List<ViewEndDays> report;
        /// <summary>
        /// Filter shared by the report runs; F1 overwrites its dates and F3 its User_Id before
        /// calling Report again.
        /// </summary>
        QEndDaysReportQuery reportQuery;
        /// <summary>
        /// User chosen through F3, or null when none is chosen; it is copied into
        /// reportQuery.User_Id before each F3 rerun.
        /// </summary>
        int? User_Id;
        int? Sube_Id;
        /// <summary>
        /// Toggled by Ctrl+1 in metroRapor_KeyUp; while true, F4 opens printer-template settings
        /// for SonGrid instead of printing.
        /// </summary>
        bool AltTusuBasildi;
        /// <summary>
        /// Grid most recently clicked, set by metroZRaporGrup_Click and used only in F4's template
        /// mode.
        /// </summary>
        MetroGrid SonGrid;

        public UIEndDaysReport(QEndDaysReportQuery reportQuery)
        {
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
            // With no query given, both StartDate and EndDate default to the current moment.
            if (reportQuery == null)
                this.reportQuery = new QEndDaysReportQuery { StartDate = DateTime.Now, EndDate = DateTime.Now };
            else
                this.reportQuery = reportQuery;
            // Name is part of the export file name and of the print FormAdi keys, so this rename
            // also changes those keys for the personnel variant.
            if (this.reportQuery.ReportType == EReportType.PersonelGunSonuRaporu)
                this.Name = "PersonelGunSonuRaporu";

            if (this.reportQuery.ReportType == EReportType.PersonelGunSonuRaporu)
            {
                this.Text = this.Text.Insert(0,"Personel ");
            }

            // These bindings run before Report, which reads the visible column names of
            // metroGunSonu and of both Z grids to build its queries.
            GridViewTemplate.Binding<ViewEndDays>(metroGunSonu, new List<ViewEndDays>(), this);

            GridViewTemplate.Binding<QProductZ>(metroZRaporGrup, new List<QProductZ>(), this);
            GridViewTemplate.Binding<QProductZ>(metroZRaporuUrun, new List<QProductZ>(), this);

            GridViewTemplate.Binding<SafeView>(metroKasaRapor, new List<SafeView>(), this);

            // Report and KasaRefresh run concurrently. KasaRefresh disables the kasa grid at its
            // start, and this continuation closes the wait display and enables the grid again.
            Report();
            Task.Factory.StartNew(KasaRefresh).ContinueWith(a =>
            {
                Wait.Close();
                metroKasaRapor.ChangeControlEnable(true);
            });
        }

        void Report()
        {
            // Passes the summary grid's visible columns to the query, so hiding a column changes
            // what is requested.
            reportQuery.DisplayColumnNames = metroGunSonu.ViewColumnNames();
            // The date tile stays disabled until the whole task, including both Z reports, has
            // ended; the ContinueWith at the end enables it again.
            metroButtonTarih.ChangeControlEnable(false);

            Task.Factory.StartNew(() =>
            {
                metroGunSonu.ChangeControlEnable(false);
                // A single placeholder row is shown while the query runs and replaced when the
                // result is bound.
                metroGunSonu.Binding<ViewEndDays>(new List<ViewEndDays> { new ViewEndDays { Tarih = "LÜTFEN BEKLEYİNİZ." } }, this);
                var result = Reports.EndDaysReport(reportQuery);


                if (result.Successful)
                {
                    report = result.Reports;
                    // A total row is built only for two or more rows; a single row would just be
                    // repeated, and an empty list has nothing to total.
                    if (report.Count > 1)
                    {
                        //Son satır toplam satırı.
                        var rapor = new ViewEndDays
                        {
                            Brut_Ciro = report.Sum(r => r.Brut_Ciro),
                            BedelsizTutar = report.Sum(r => r.BedelsizTutar),
                            Satis_Sayisi = report.Sum(r => r.Satis_Sayisi),
                            Acik_Adisyon = report.Sum(r => r.Acik_Adisyon),
                            Iade_Ciro_Miktar = report.Sum(r => r.Iade_Ciro_Miktar),
                            ToplamMiktar = report.Sum(r => r.ToplamMiktar),
                            Kredi1 = report.Sum(r => r.Kredi1),
                            Kredi2 = report.Sum(r => r.Kredi2),
                            Kredi3 = report.Sum(r => r.Kredi3),
                            ZararEvrakSayisi = report.Sum(r => r.ZararEvrakSayisi),
                            Banka_Odeme = report.Sum(r => r.Banka_Odeme),
                            Kredi_Odeme = report.Sum(r => r.Kredi_Odeme),
                            Nakit_Odeme = report.Sum(r => r.Nakit_Odeme),
                            Alım = report.Sum(x => x.Alım),
                            Cek_Tahsilat = report.Sum(x => x.Cek_Tahsilat),
                            Senet_Tahsilat = report.Sum(x => x.Senet_Tahsilat),
                            Kredi_Ciro = report.Sum(x => x.Kredi_Ciro),
                            Nakit_Ciro = report.Sum(x => x.Nakit_Ciro),
                            Ciro = report.Sum(x => x.Ciro),
                            Gider = report.Sum(x => x.Gider),
                            Toplam_Iskonto = report.Sum(x => x.Toplam_Iskonto),
                            Kar = report.Sum(x => x.Kar),
                            Kredi_Bakiye = report.Sum(x => x.Kredi_Bakiye),
                            Nakit_Bakiye = report.Sum(x => x.Nakit_Bakiye),
                            Ödeme = report.Sum(x => x.Ödeme),
                            Nakit_Tahsilat = report.Sum(x => x.Nakit_Tahsilat),
                            Banka_Tahsilat = report.Sum(x => x.Banka_Tahsilat),
                            Tahsilat_Toplam = report.Sum(x => x.Tahsilat_Toplam),
                            Kredi_Tahsilat = report.Sum(x => x.Kredi_Tahsilat),
                            Veresiye_Ciro = report.Sum(x => x.Veresiye_Ciro),
                            Zarar = report.Sum(a => a.Zarar),
                            Kuver = report.Sum(a => a.Kuver),
                            Kredi4 = report.Sum(a => a.Kredi4),
                            Kredi5 = report.Sum(a => a.Kredi5),
                        };

                        // Summary-row average: total Ciro divided by total sale count. For
                        // example, a Ciro of 1500 over 30 sales gives 50. When every row has zero
                        // sales, the average is 0.
                        rapor.SatisOrtalamaFiyat = rapor.Satis_Sayisi != 0 ? rapor.Ciro / rapor.Satis_Sayisi : 0;

                        // The total is appended last, so it shows as the bottom row and is
                        // included when F2 reads the grid back for export.
                        report.Add(rapor);
                    }


                    metroGunSonu.Binding<ViewEndDays>(report, this);
                }
                else if (!String.IsNullOrEmpty(result.ErrorMessage))
                {
                    // A failed result with an empty message shows nothing, and the grid keeps its
                    // placeholder row because it is not bound again.
                    WelroriaMessage.Show(this, result.ErrorMessage);
                }
                metroGunSonu.ChangeControlEnable(true);

                // Only the group grid is disabled and later enabled here; the product grid only
                // receives a placeholder row.
                metroZRaporGrup.ChangeControlEnable(false);

                metroZRaporGrup.Binding<QProductZ>(new List<QProductZ> { new QProductZ { UrunAdi = "LÜTFEN BEKLEYİNİZ.", StokKodu = "LÜTFEN BEKLEYİNİZ." } }, this);
                metroZRaporuUrun.Binding<QProductZ>(new List<QProductZ> { new QProductZ { UrunAdi = "LÜTFEN BEKLEYİNİZ.", StokKodu = "LÜTFEN BEKLEYİNİZ." } }, this);

                // When this module is null, both Z grids keep their placeholder rows.
                var serviceUrun = AddonService.ProductReportZModule;

                if (serviceUrun != null)
                {
                    var alangosterUrun = metroZRaporuUrun.ViewColumnNames();
                    var alangosterGrup = metroZRaporGrup.ViewColumnNames();

                    // The dates go through the same ToSQLDate pair, with false for the end, that
                    // KasaRefresh uses for its daily window.
                    var resultUrunZRapor = serviceUrun.GetReport(new QProductZQuery
                    {
                        UserId = reportQuery.User_Id,
                        ReportType = EZReportType.UrunRaporZ,
                        DisplayColumnNames = alangosterUrun,
                        StartDate = Welroria.Business.Convert.Translate.ToSQLDate(reportQuery.StartDate),
                        EndDate = Welroria.Business.Convert.Translate.ToSQLDate(reportQuery.EndDate, false)
                    });
                    // A null result leaves the product grid's placeholder in place; the group
                    // query below still runs.
                    if (resultUrunZRapor != null)
                    {
                        metroZRaporuUrun.Binding(resultUrunZRapor.ProductsZ, this);
                    }
                    var resultGrupZRapor = serviceUrun.GetReport(new QProductZQuery
                    {
                        UserId = reportQuery.User_Id,
                        ReportType = EZReportType.GrupRaporZ,
                        DisplayColumnNames = alangosterGrup,
                        StartDate = Welroria.Business.Convert.Translate.ToSQLDate(reportQuery.StartDate),
                        EndDate = Welroria.Business.Convert.Translate.ToSQLDate(reportQuery.EndDate, false)
                    });
                    if (resultGrupZRapor != null)
                    {
                        metroZRaporGrup.Binding(resultGrupZRapor.ProductsZ, this);
                    }
                }


                metroZRaporGrup.ChangeControlEnable(true);
            }).ContinueWith(a => { metroButtonTarih.ChangeControlEnable(true); });
        }

        /// <summary>
        /// Builds one SafeView row per cash box of the current branch, optionally limited to this
        /// terminal's boxes.
        /// </summary>
        void KasaRefresh()
        {
            metroKasaRapor.ChangeControlEnable(false);
            metroKasaRapor.Binding<SafeView>(new List<SafeView> { new SafeView { KasaAdi = "LÜTFEN BEKLEYİNİZ." } }, this);

            // Balances are queried only when the balance column is visible; otherwise the grid
            // keeps its placeholder row.
            var alangoster = new List<string>();
            foreach (DataGridViewColumn item in metroKasaRapor.Columns)
            {
                if (item.Visible)
                {
                    alangoster.Add(item.HeaderText);
                }
            }
            if (alangoster.Contains(Resources.Sepet_Kasa_Bakiye))
            {
                var kasaRapor = new List<SafeView>();
                Wait.Show();
                // The daily window is always today's, independent of the dates chosen with F1.
                var startDate = Translate.ToSQLDate(DateTime.Now);
                var endDate = Translate.ToSQLDate(DateTime.Now, false);

                // Sube and Para_Birimi of each box are read when its row is built below.
                var kasaList = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(null), a => a.Sube, b => b.Para_Birimi).ToList();

                var TerminalKasaId = TERMINALLER.TerminalKasaId();
                // An empty id list from the terminal leaves every box of the branch in the list.
                if (TerminalKasaId.Count > 0)
                {
                    kasaList = kasaList.Where(x => TerminalKasaId.Contains(x.Id)).ToList();
                }

                foreach (var kasa in kasaList)
                {
                    // When CalculateCashBalanceDaily is false, every movement of the box is
                    // loaded; when true, only those strictly between startDate and endDate.
                    Expression<Func<TBL_CARI_HESAP_HAREKET, Boolean>> filter = x => !Welroria.Services.AppServices.ParametreService.CalculateCashBalanceDaily ? x.Kasa_Id == kasa.Id : x.Kasa_Id == kasa.Id && x.Tarih > startDate && x.Tarih < endDate;

                    kasa.Kasa_Odemeler = Dao.Query(filter).ToList();

                    // Box types other than the four below leave the type text empty.
                    var Tipi = "";
                    switch ((PaymentType)kasa.Kasa_Cinsi)
                    {
                        case PaymentType.Nakit:
                            Tipi = Resources.Nakit;
                            break;
                        case PaymentType.Kredi:
                            Tipi = Resources.Kredi;
                            break;
                        case PaymentType.Çek:
                            Tipi = Resources.Çek;
                            break;
                        case PaymentType.Senet:
                            Tipi = Resources.Senet;
                            break;
                        default:
                            break;
                    }

                    // The balance is read here, before Kasa_Odemeler is narrowed, and the
                    // carried-over balance is read after it; keep that order.
                    var bakiye = kasa.Bakiye.ToTotal();

                    // Keeps movements dated before midnight of endDate's day that also pass the
                    // second clause. The carried-over balance read next comes from this list.
                    kasa.Kasa_Odemeler = kasa.Kasa_Odemeler.Where(x => x.Tarih < endDate.Date && (!(x.Tarih > startDate) || !(x.Tarih > endDate))).ToList();

                    var Devreden = kasa.Bakiye.ToTotal();

                    kasaRapor.Add(new SafeView
                    {
                        DevredenBakiye = Devreden,
                        Id = kasa.Id,
                        KasaAdi = kasa.KasaAdi,
                        KasaCinsi = Tipi,
                        Para_Birimi = kasa.Para_Birimi.ParaBirimAdi,
                        Sube = kasa.Sube.Sube_Adi,
                        Bakiye = bakiye,
                        Cikis = kasa.Cikis,
                        Giris = kasa.Giris,
                    });
                }
                metroKasaRapor.Binding<SafeView>(kasaRapor, this);
            }
        }

        /// <summary>
        /// Every key goes to EndDaysReport_KeyDown, and returning true marks it as handled, so the
        /// base processing for command keys does not run.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            EndDaysReport_KeyDown(this, new KeyEventArgs(keyData));

            return true;
        }

        private void EndDaysReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // On OK the new dates replace the query's dates and the report runs again;
                // cancelling changes nothing.
                var User = new ChooseDate();
                if (User.ShowDialog() == DialogResult.OK)
                {
                    reportQuery.StartDate = User.StartDate;
                    reportQuery.EndDate = User.EndDate;
                    Report();
                }
            }

            // Export is skipped without a message when the module is missing or no report has
            // loaded yet.
            if (e.KeyData == Keys.F2)
            {
                if (AddonService.ExportModule != null)
                {
                    if (report != null)
                    {
                        // Rows are read back from the grid, so the appended total row is exported
                        // too.
                        var reports = metroGunSonu.ToClass<ViewEndDays>();

                        // The file name is Name plus a suffix. For example, the personnel variant
                        // gives "PersonelGunSonuRaporu-PersonelGunSonu" and the default form gives
                        // "UIEndDaysReport-ViewEndDays".
                        var result = AddonService.ExportModule.Export<ViewEndDays>(reports, String.Format("{0}-{1}", this.Name, ((reportQuery.ReportType == EReportType.PersonelGunSonuRaporu) ? "PersonelGunSonu" : "ViewEndDays")), metroGunSonu.ViewColumnNames(), this.Text);
                        if (!result.Successful)
                        {
                            WelroriaMessage.Show(this, result.ErrorMessage);
                        }
                    }
                }
            }
            if (e.KeyData == Keys.F3)
            {

                // F3 toggles: with no user it offers a choice, and with a user already chosen it
                // clears that user.
                if (!User_Id.HasValue)
                {
                    var users = Reports.GetUserNameSurName();
                    if (AddonService.OptionsView != null)
                    {
                        var secilen = AddonService.OptionsView.OpenDynamicOptions(users);
                        if (secilen != null)
                        {
                            // The choice is split on '|', with the id second and the display name
                            // first. For example, "Name|12" sets User_Id to 12 and the tile text
                            // to "Name".
                            var ID = secilen.Split('|')[1];
                            try
                            {
                                User_Id = Convert.ToInt32(ID);
                                metroKullaniciAdi.Text = secilen.Split('|')[0];
                            }
                            catch
                            {
                                // A non-numeric id clears the user instead of ending the handler.
                                User_Id = null;
                            }
                        }
                    }
                }
                else
                {
                    User_Id = null;

                }
                if (!User_Id.HasValue)
                    metroKullaniciAdi.Text = "Kullanıcı seç";
                // The report reruns even when the choice was cancelled, using whatever User_Id is
                // at this point.
                reportQuery.User_Id = User_Id;
                Report();
            }
            if (e.KeyData == Keys.F4)
            {
                if (AddonService.DynamicPrintOperationService != null)
                {
                    List<MetroGrid> lstMetroGrid = new List<MetroGrid>();
                    var yazdirilacaklar = SonGrid;
                    // Template mode returns when no grid has been clicked yet. Otherwise it offers
                    // the clicked grid's columns to the printer settings.
                    if (AltTusuBasildi)
                    {
                        if (yazdirilacaklar == null)
                            return;
                        WelroriaMessage.Show(this, "Üzerinde bulunduğunuz tablo için yazıcı şablonları açılacaktır. Her tablo için ayrıca tasarım yapılmalıdır");
                        var fieldInfo = new List<QTabloAlanlar>();
                        foreach (DataGridViewColumn column in yazdirilacaklar.Columns)
                        {
                            fieldInfo.Add(new QTabloAlanlar { AlanAdi = column.Name, AlanGorunurAdi = column.HeaderText });
                        }
                        // FormAdi is the form name plus the grid name, for example
                        // "UIEndDaysReportmetroGunSonu", the same key used when printing that grid
                        // below.
                        AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar { FormAdi = this.Name + yazdirilacaklar.Name, TabloAdi = yazdirilacaklar.Name, TabloAlanlar = fieldInfo });
                    }
                    else
                    {
                        // Each grid is printed by its own call in this order; a failed print shows
                        // its message and the loop goes on to the next grid.
                        lstMetroGrid.Add(metroGunSonu);
                        lstMetroGrid.Add(metroKasaRapor);
                        lstMetroGrid.Add(metroZRaporuUrun);
                        lstMetroGrid.Add(metroZRaporGrup);
                        foreach (var item in lstMetroGrid)
                        {
                            var table = new DataTable();
                            foreach (DataGridViewColumn column in item.Columns)
                            {
                                DataColumn col = new DataColumn();
                                // Header text becomes the column name, and the grid column's Name
                                // goes in Namespace for matching.
                                col.ColumnName = column.HeaderText;
                                col.Namespace = column.Name; // isim eşleştirmesinde kullanılıyor.
                                // Nullable value types are unwrapped because DataColumn does not
                                // accept Nullable<T> as its DataType.
                                col.DataType = Nullable.GetUnderlyingType(column.ValueType) ?? column.ValueType;
                                table.Columns.Add(col);
                            }
                            foreach (DataGridViewRow row in item.Rows)
                            {
                                table.Rows.Add();
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    // Empty cells are stored as DBNull.Value, since a DataRow
                                    // stores missing values as DBNull rather than null.
                                    table.Rows[table.Rows.Count - 1][cell.ColumnIndex] = cell.Value ?? DBNull.Value;
                                }
                            }
                            var result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir { YaziciTespitEdilemediHataYoksay = true, CokSatirliTablo = table, FormAdi = this.Name + item.Name, TabloAdi = item.Name });
                            if (!result.Basarili)
                            {
                                WelroriaMessage.Show(this, result.HataMesaj);
                            }
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }
            if (e.KeyData == (Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Each tile's Tag holds a key name such as "F1" or "Escape", and KeysConverter parses it,
        /// so a click behaves like pressing that key.
        /// </summary>
        private void toolTarihSeç_Click(object sender, EventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            var args = new KeyEventArgs((Keys)kc.ConvertFromString(((MetroFramework.Controls.MetroTile)sender).Tag.ToString()));
            this.EndDaysReport_KeyDown(this, args);
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void metroRapor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Z && e.Alt)
            {
                AddonService.ProductReportZView.OpenModule();
            }
            if (e.KeyCode == Keys.I && e.Alt)
            {
                AddonService.DocumentDetailModule.OpenModule(null);
            }
            if (e.Control && e.KeyCode == Keys.D1)
            {
                AltTusuBasildi = !AltTusuBasildi;
                WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }
        }

        /// <summary>
        /// Wired to every grid's Click, so SonGrid is always the last grid clicked.
        /// </summary>
        private void metroZRaporGrup_Click(object sender, EventArgs e)
        {
            SonGrid = (MetroGrid)sender;
        }
    }
}
