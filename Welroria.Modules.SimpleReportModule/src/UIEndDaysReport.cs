/*
 * Shows an end-of-day report in a grid, taking rows either from a cloud service or from the local
 * Reports layer, chosen by whether the enabled company has a cloud key. Every filter (date range,
 * user, branch, customer, report type) lives in one QEndDaysReportQuery, and each change ends in
 * Report(), which picks the path. Function keys F1–F7 and Escape drive the form, and the bottom
 * tiles send the same keys through their Tag strings. The cloud path runs its request on a
 * background task and builds a DataTable from the field descriptors in the reply. The local path
 * binds ViewEndDays objects and appends a totals row when there is more than one.
 */
using Welroria.Business.Convert;
using Welroria.Business.Reports;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.WebAPI;
using Welroria.Domain.Model.Model.WebAPI.DepoSiparisAnaliz;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Infrastructure;
using Welroria.Controls.DateControl;

namespace Welroria.Modules.SimpleReportModule
{
    public class UIEndDaysReport : MetroForm
    {
        /// <summary>
        /// Rows bound on the local path. It stays null in cloud mode, because only the local path
        /// creates or assigns it, so the F2 export does nothing there.
        /// </summary>
        List<Welroria.Business.Reports.ViewEndDays> report;
        /// <summary>
        /// The single filter object shared by every handler. Key handlers change it, and Report()
        /// or the cloud request reads it.
        /// </summary>
        private QEndDaysReportQuery reportQuery;
        /// <summary>
        /// Mirrors the chosen user so F3 can tell a set filter from a cleared one. It is copied
        /// into reportQuery.User_Id before each refresh.
        /// </summary>
        private int? User_Id;
        /// <summary>
        /// Mirrors the chosen customer so that F7 acts as a toggle. It is copied into
        /// reportQuery.Cari_Id.
        /// </summary>
        private int? Cari_Id;
        private int? Sube_Id;
        /// <summary>
        /// Flipped by Ctrl+1 in the grid. When true, F4 and F6 open printer settings instead of
        /// printing or sending.
        /// </summary>
        private bool AltTusuBasildi;
        /// <summary>
        /// Fixed once in the constructor. It decides for the form's whole life which data path
        /// Report() takes.
        /// </summary>
        private bool CloudAPI;
        /// <summary>
        /// Written by the background task and read in its UI-thread continuation, so the
        /// continuation must run only after the task.
        /// </summary>
        private QDepoSiparisAnaliz resultApi = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroButtonTarih;
        private MetroFramework.Controls.MetroGrid metroRapor;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroTile metroButtonCikis;
        private MetroFramework.Controls.MetroTile metroKullaniciAdi;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroSubeSec;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroTile metroTileCariSec;
        /// <summary>
        /// Rebuilt from scratch on each cloud reply, so columns from an earlier reply never linger.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Visible grid columns. The cloud path captures them before the request and again after
        /// the new table is bound.
        /// </summary>
        List<string> DisplayColumnsName = new List<string>();

        /// <summary>
        /// Caller may pass null. The form then reports on the current date for both ends of the
        /// range.
        /// </summary>
        public UIEndDaysReport(QEndDaysReportQuery reportQuery)
        {
            InitializeComponent();
            // Length > 0 makes an empty key count the same as a missing one, which selects the
            // local path.
            CloudAPI = LocalSettings.EnabledCompany.BulutGuvenlikAnahtari != null && LocalSettings.EnabledCompany.BulutGuvenlikAnahtari.Length > 0;

            DisplayLanguageOptions.Try(this);
            if (reportQuery == null)
            {
                this.reportQuery = new QEndDaysReportQuery()
                {
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now
                };
            }
            else
            {
                this.reportQuery = reportQuery;
            }

            // Personel İçin  Gün Sonu
            if (this.reportQuery.ReportType == EReportType.PersonelSatis)
            {
                this.Name = "PersonelGunSonuRaporu";
                // Prefixes the existing title, which InitializeComponent has already set.
                this.Text = this.Text.Insert(0, "Personel ");
            }
            // Runs after the personnel check, so a monthly query replaces both Name and Text,
            // including the "Personel " prefix.
            if (this.reportQuery.EReportDateType == EReportDateType.MonthlyDaily)
            {
                this.Name = "Aylık Rapor";
                this.Text = "Aylık Rapor";
            }
            if (this.reportQuery.EReportDateType == EReportDateType.Custom)
            {
                // Opens the date dialog inside the constructor. If the user confirms, Report()
                // runs right away and runs again on Load.
                EndDaysReport_KeyDown(this, new KeyEventArgs(Keys.F1));
            }

            if (!CloudAPI)
            {
                // An empty list is bound first so the grid has its columns. Report() then reads
                // the visible column names from those columns.
                report = new List<Welroria.Business.Reports.ViewEndDays>();
                GridViewTemplate.Binding(this.metroRapor, report, this);
            }

            // The first load is deferred to Load so the form is built before any data call or
            // message box appears.
            this.Load += UIEndDaysReport_Load;
        }

        private void UIEndDaysReport_Load(object sender, EventArgs e)
        {
            Report();
        }

        /// <summary>
        /// Sends every filter as name/value pairs. Dates go through Dao.SQLFormatTarih, absent ids
        /// become empty strings, and enums go as their integer values.
        /// </summary>
        private void GunsonuRaporuCloud()
        {
            DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroRapor);
            List<QLanguage> _filtreler = new List<QLanguage>();
            _filtreler.Add(new QLanguage() { SutunAdi = "bastarih", SutunDeger = Dao.SQLFormatTarih(reportQuery.StartDate) });
            _filtreler.Add(new QLanguage() { SutunAdi = "bittarih", SutunDeger = Dao.SQLFormatTarih(reportQuery.EndDate) });
            _filtreler.Add(new QLanguage() { SutunAdi = "Sube_Id", SutunDeger = reportQuery.Sube_Id.HasValue ? reportQuery.Sube_Id.ToString() : "" });
            _filtreler.Add(new QLanguage() { SutunAdi = "Kullanici_Id", SutunDeger = reportQuery.User_Id.HasValue ? reportQuery.User_Id.ToString() : "" });
            // Joins the requested columns with commas, e.g. ["Ciro","Kar"] becomes "Ciro,Kar". An
            // empty or null list sends null.
            _filtreler.Add(new QLanguage() { SutunAdi = "Alanlar", SutunDeger = (reportQuery.DisplayColumnNames == null || reportQuery.DisplayColumnNames.Count == 0) ? null : reportQuery.DisplayColumnNames.Aggregate((a, b) => a + "," + b) });
            _filtreler.Add(new QLanguage() { SutunAdi = "Tarih_Turu", SutunDeger = ((int)reportQuery.EReportDateType).ToString() });
            _filtreler.Add(new QLanguage() { SutunAdi = "Rapor_Turu", SutunDeger = ((int)reportQuery.ReportType).ToString() });
            // Shows the wait indicator and disables the form until the continuation re-enables it,
            // so a second request can't start while one is running.
            Wait.Show();
            ControlChange.ChangeControlEnable(this, false);
            Task.Factory.StartNew(() =>
            {
                // The service call runs off the UI thread, so the form stays responsive while it
                // waits.
                resultApi = SelfService.GunsonuRaporu(_filtreler);
            }).ContinueWith(x =>
            {
                // Runs on the scheduler captured here, i.e. the UI thread, since this method is
                // reached from UI events. That is why it may touch controls.
                if (resultApi.HataMesaj == null)
                {
                    GunsonuRaporuCloudAlanlariOlustur(resultApi);
                    ControlChange.ChangeControlEnable(this, true);
                    Wait.Close();
                }
                else
                {
                    // Restores the form before showing the error, so the message box isn't left
                    // over a disabled window. An empty message shows nothing.
                    ControlChange.ChangeControlEnable(this, true);
                    Wait.Close();
                    if (resultApi.HataMesaj != null && resultApi.HataMesaj != "")
                        WelroriaMessage.Show(this, resultApi.HataMesaj);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Builds one column per descriptor in Alanlar, typed double when SutunDeger_Turu is
        /// "double" and string otherwise. The header is SutunAdi, falling back to SutunDeger. Rows
        /// are filled by position, so the order of Alanlar fixes both the column order and the
        /// order in which values are read.
        /// </summary>
        private void GunsonuRaporuCloudAlanlariOlustur(QDepoSiparisAnaliz resultApi)
        {
            this.resultApi = resultApi;
            dt = new DataTable();
            foreach (QLanguage item in resultApi.Alanlar)
            {
                Type dataType = (item.SutunDeger_Turu == "double") ? typeof(double) : typeof(string);

                var sutunAdi = Translate.NullToString(item.SutunAdi);
                if (sutunAdi.Length == 0)
                    sutunAdi = Translate.NullToString(item.SutunDeger);

                dt.Columns.Add(sutunAdi, dataType);
            }

            try
            {
                if (resultApi.Veri != null)
                {
                    // Veri is re-serialized and parsed as a JSON array, so each element becomes
                    // one grid row whatever object type the service returned.
                    var veriJson = Welroria.Business.Convert.JSONTranslate.ObjectToJSON(resultApi.Veri);
                    var json = Newtonsoft.Json.Linq.JArray.Parse(veriJson);
                    foreach (JToken item in json)
                    {
                        DataRow row = dt.NewRow();
                        int colIndex = 0;
                        foreach (Welroria.Domain.Model.Model.WebAPI.QLanguage colName in resultApi.Alanlar)
                        {
                            // The JSON key uses SutunDeger first and SutunAdi as the fallback, the
                            // reverse of the header choice above.
                            var tName = Translate.NullToString(colName.SutunDeger);
                            if (tName.Length == 0)
                                tName = Translate.NullToString(colName.SutunAdi);
                            // Lower-cases the first letter before the ToEnglish call, e.g. "Ciro"
                            // becomes "ciro". An empty name makes Substring throw.
                            var colNameEnglish = Translate.ToEnglish(tName.Substring(0, 1).ToLower() + tName.Substring(1));
                            if (colName.SutunDeger_Turu == "double")
                                row[colIndex] = Translate.ToDouble(item[colNameEnglish]);
                            else
                                row[colIndex] = (string)item[colNameEnglish];

                            colIndex++;
                        }
                        dt.Rows.Add(row);
                    }
                }
            }
            catch { }

            GridViewTemplate.Binding(metroRapor, dt, this);
            DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroRapor);
        }

        /// <summary>
        /// Single entry point for refreshing, called on load and after every filter change.
        /// </summary>
        private void Report()
        {
            if (CloudAPI)
            {
                try
                {
                    // The catch only sees errors raised before the task starts. Later failures are
                    // handled in the continuation.
                    GunsonuRaporuCloud();
                }
                catch (Exception) { }
                return;
            };
            // Sends the grid's visible columns so the back end returns the fields the user has
            // chosen to show.
            reportQuery.DisplayColumnNames = GridViewTemplate.ViewColumnNames(this.metroRapor);
            QUIEndDaysResponse response = Reports.EndDaysReport(this.reportQuery, null);
            if (response.Successful)
            {
                report = response.Reports;
                // A totals row is added only when there are at least two rows; with one row it
                // would just repeat it. Zero rows bind an empty grid.
                if (report.Count > 1)
                {
                    Welroria.Business.Reports.ViewEndDays viewEndGunsonu = new ViewEndDays()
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
                        Kredi5 = report.Sum(a => a.Kredi5)
                    };

                    // The average is recomputed from the totals rather than summed. For example,
                    // Ciro 300 + 200 = 500 over Satis_Sayisi 4 + 6 = 10 gives 50. A zero count
                    // yields 0 instead of dividing.
                    viewEndGunsonu.SatisOrtalamaFiyat = viewEndGunsonu.Satis_Sayisi != 0 ? viewEndGunsonu.Ciro / viewEndGunsonu.Satis_Sayisi : 0;

                    report.Add(viewEndGunsonu);
                }

                GridViewTemplate.Binding(this.metroRapor, report, this);
            }
            else if (!string.IsNullOrEmpty(response.ErrorMessage))
            {
                // On failure the grid keeps its previous rows. An empty error message shows
                // nothing.
                WelroriaMessage.Show(this, response.ErrorMessage);
            }
        }

        /// <summary>
        /// Sends keys to the shared handler before controls see them. keyData carries modifier
        /// bits, so Alt+F1 does not match Keys.F1 there. Returning true marks the key as processed,
        /// so it is not dispatched further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            EndDaysReport_KeyDown(this, new KeyEventArgs(keyData));
            return true;
        }

        /// <summary>
        /// Each branch tests KeyData for equality, so only plain, unmodified keys act. One key can
        /// match at most one branch.
        /// </summary>
        private void EndDaysReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                ChooseDate chooseDate = new ChooseDate();
                DialogResult dialogResult = chooseDate.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    this.reportQuery.StartDate = chooseDate.StartDate;
                    // Cancelling the dialog leaves the dates, the title and the grid unchanged.
                    this.reportQuery.EndDate = chooseDate.EndDate;

                    // The title becomes the date range, e.g. "01.03 --> 05.03" in short-date form.
                    // This replaces any personnel or monthly title, and the export below uses the
                    // title.
                    this.Text = string.Format("{0} --> {1}", this.reportQuery.StartDate.ToShortDateString(), this.reportQuery.EndDate.ToShortDateString());
                    Report();
                }
            }
            if (e.KeyData == Keys.F2)
            {
                if (AddonService.ExportModule != null)
                {
                    if (this.report != null)
                    {
                        // Exports what the grid currently shows, converted back to ViewEndDays.
                        // The totals row is included and only visible columns go out. The file
                        // name is Name plus a report-type suffix.
                        var result = AddonService.ExportModule.Export<Welroria.Business.Reports.ViewEndDays>(GridViewTemplate.ToClass<Welroria.Business.Reports.ViewEndDays>(this.metroRapor), string.Format("{0}-{1}", this.Name, reportQuery.ReportType == EReportType.PersonelSatis ? "PersonelGunSonu" : "ViewEndDays"), GridViewTemplate.ViewColumnNames(this.metroRapor),
                            this.Text);

                        if (!result.Successful)
                        {
                            WelroriaMessage.Show(this, result.ErrorMessage);
                        }
                    }
                }
            }
            if (e.KeyData == Keys.F3)
            {
                // Acts as a toggle. Pressing F3 with a user set clears the filter instead of
                // opening the list.
                if (this.User_Id.HasValue)
                {
                    this.User_Id = null;
                }
                else
                {
                    List<string> users = Reports.GetUserNameSurName();
                    if (AddonService.OptionsView != null)
                    {
                        string result = AddonService.OptionsView.OpenDynamicOptions(users);
                        if (result != null)
                        {
                            // Options come back as "label|id", e.g. "name|12" gives id 12 and tile
                            // text "name". An id that won't parse clears the filter.
                            string deger = result.Split('|')[1];
                            try
                            {
                                this.User_Id = Convert.ToInt32(deger);
                                this.metroKullaniciAdi.Text = result.Split('|')[0];
                            }
                            catch
                            {
                                this.User_Id = null;
                            }
                        }
                    }
                }
                if (!this.User_Id.HasValue)
                {
                    this.metroKullaniciAdi.Text = "Kullanıcı seç";
                }
                // The report refreshes even when the user cancelled the list, so the grid always
                // matches the filter state.
                this.reportQuery.User_Id = User_Id;

                Report();
            }

            if (e.KeyData == Keys.F4)
            {
                if (AddonService.DynamicPrintOperationService != null)
                {
                    // Settings mode sends every grid column with its header, so the print layout
                    // can be edited under this form's name.
                    if (AltTusuBasildi)
                    {
                        List<QTabloAlanlar> tabloAlanlar = new List<QTabloAlanlar>();
                        foreach (DataGridViewColumn item in this.metroRapor.Columns)
                        {
                            tabloAlanlar.Add(new QTabloAlanlar() { AlanAdi = item.Name, AlanGorunurAdi = item.HeaderText });
                        }

                        var yaziciAyarlar = new QYaziciAyarlar { FormAdi = this.Name, TabloAdi = this.metroRapor.Name, TabloAlanlar = tabloAlanlar };
                        AddonService.SettingsModule.YaziciAyarlar(yaziciAyarlar);
                    }
                    else
                    {
                        var source = GridViewTemplate.ToClass<Welroria.Business.Reports.ViewEndDays>(this.metroRapor);
                        // Going through ToClass and back to a DataTable keeps only the visible
                        // columns, so the printout follows the grid's column settings.
                        var convertDataTable = Converting.LINQToDataTable(source, GridViewTemplate.ViewColumnNames(this.metroRapor)); //BindingSource'u ToClass ıle ıcını doldurup Converting'e gönderip geri datatable'a cevırıyoruz, tablo alanlarını göster ayarlarını uygulayabılmek ıcın
                        var result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir
                        {
                            CokSatirliTablo = convertDataTable,
                            FormAdi = this.Name,
                            TabloAdi = this.metroRapor.Name,
                            TekSatirliTablo = null
                        });
                        if (!result.Basarili)
                        {
                            WelroriaMessage.Show(this, result.HataMesaj);
                        }

                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }
            if (e.KeyData == Keys.F5)
            {
                // Uses reportQuery.Sube_Id directly as the toggle state. A set branch is cleared;
                // an empty one opens the branch list.
                if (!this.reportQuery.Sube_Id.HasValue)
                {
                    List<string> subes = Reports.SubeGetir();
                    if (AddonService.OptionsView != null)
                    {
                        string result = AddonService.OptionsView.OpenDynamicOptions(subes);
                        if (result != null)
                        {
                            string deger = result.Split('|')[1];
                            try
                            {
                                this.reportQuery.Sube_Id = Convert.ToInt32(deger);
                                this.metroSubeSec.Text = result.Split('|')[0];
                            }
                            catch
                            {
                                this.reportQuery.Sube_Id = null;
                            }
                        }
                    }
                }
                else
                {
                    this.reportQuery.Sube_Id = null;
                }

                if (!this.reportQuery.Sube_Id.HasValue)
                {
                    this.metroSubeSec.Text = "Şube seç";
                }

                // After clearing or cancelling, the refresh waits for the user to confirm. A newly
                // chosen branch refreshes at once.
                if (!this.reportQuery.Sube_Id.HasValue)
                {
                    if (WelroriaMessage.Show(this, "Liste yenilensin mi?", "Bilgi") == DialogResult.OK)
                    {
                        Report();
                    }
                }
                else
                    Report();
            }
            // Same flow as F4, but with SMS set and an "SMS" suffix on the form name, so SMS
            // layout settings are stored apart from the print ones.
            if (e.KeyData == Keys.F6)
            {
                if (AddonService.DynamicPrintOperationService != null)
                {
                    if (AltTusuBasildi)
                    {
                        List<QTabloAlanlar> tabloAlanlar = new List<QTabloAlanlar>();
                        foreach (DataGridViewColumn item in this.metroRapor.Columns)
                        {
                            tabloAlanlar.Add(new QTabloAlanlar() { AlanAdi = item.Name, AlanGorunurAdi = item.HeaderText });
                        }
                        var yaziciAyarlar = new QYaziciAyarlar { FormAdi = this.Name + "SMS", TabloAdi = this.metroRapor.Name, TabloAlanlar = tabloAlanlar };
                        AddonService.SettingsModule.YaziciAyarlar(yaziciAyarlar);
                    }
                    else
                    {
                        var source = GridViewTemplate.ToClass<Welroria.Business.Reports.ViewEndDays>(this.metroRapor);
                        var convertDataTable = Converting.LINQToDataTable(source, GridViewTemplate.ViewColumnNames(this.metroRapor)); //BindingSource'u ToClass ıle ıcını doldurup Converting'e gönderip geri datatable'a cevırıyoruz, tablo alanlarını göster ayarlarını uygulayabılmek ıcın

                        var result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir
                        {
                            SMS = true,
                            CokSatirliTablo = convertDataTable,
                            FormAdi = this.Name + "SMS",
                            TabloAdi = this.metroRapor.Name,
                            TekSatirliTablo = null
                        });
                        if (!result.Basarili)
                        {
                            WelroriaMessage.Show(this, result.HataMesaj);
                        }
                        else
                        {
                            // Unlike F4, a success message is shown, since sending produces
                            // nothing on screen.
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }
            if (e.KeyData == Keys.F7)
            {
                // Toggle like F3: a set customer is cleared, otherwise the search dialog chooses
                // one. The id and tile text come from the chosen record.
                if (!this.Cari_Id.HasValue)
                {
                    if (AddonService.CustomerModule != null)
                    {
                        VIEW_CARI customer = AddonService.CustomerModule.ShowSearch();
                        if (customer != null)
                        {
                            try
                            {
                                this.Cari_Id = customer.Id;
                                this.metroTileCariSec.Text = customer.Unvan;
                            }
                            catch
                            {
                                this.Cari_Id = null;
                            }
                        }
                    }
                }
                else
                {
                    this.Cari_Id = null;
                }
                if (!this.Cari_Id.HasValue)
                {
                    this.metroTileCariSec.Text = "Cari seç";
                }
                // Refreshes whether the customer was set, cleared or the search was cancelled.
                this.reportQuery.Cari_Id = Cari_Id;
                Report();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Every bottom tile is wired here. Its Tag ("F1"–"F7" or "Escape") is parsed into a Keys
        /// value, so clicking a tile does exactly what the key does.
        /// </summary>
        private void toolTarihSeç_Click(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();
            KeyEventArgs keyEventArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((MetroFramework.Controls.MetroTile)sender).Tag.ToString()));
            EndDaysReport_KeyDown(this, keyEventArgs);
        }

        /// <summary>
        /// Closes the form, the same as Escape.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles key-up in the grid, which does not pass through ProcessCmdKey, so these modifier
        /// combinations reach it unchanged.
        /// </summary>
        private void metroRapor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Z && e.Alt == true)
            {
                AddonService.ProductReportZView.OpenModule();
            }

            if (e.KeyCode == Keys.I && e.Alt == true)
            {
                AddonService.DocumentDetailModule.OpenModule(null);
            }

            if (e.KeyCode == Keys.B && e.Alt == true)
            {
                // Alt+B switches between BolgeRapor and SatisTeslim. Any other type goes to
                // BolgeRapor. The grid is not refreshed, so the change applies on the next
                // refresh.
                reportQuery.ReportType = this.reportQuery.ReportType == EReportType.BolgeRapor ? EReportType.SatisTeslim : EReportType.BolgeRapor;
                WelroriaMessage.Show(this, this.reportQuery.ReportType == EReportType.BolgeRapor ? "CARİ BÖLGE GÜN SONU RAPORU AKTİF EDİLDİ." : "CARİ BÖLGE GÜN SONU RAPORU PASİF EDİLDİ.");
            }

            if (e.KeyCode == Keys.D1 && e.Control == true)
            {
                // AltTusuBasildi is flipped by Ctrl+1 and decides whether F4/F6 print or open the
                // layout settings.
                AltTusuBasildi = !AltTusuBasildi;
                WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The order in which tiles are added to flowLayoutPanel1 sets their
        /// left-to-right order, and each tile's Tag names the key it sends. The grid is read-only
        /// with whole-row selection, and both the form's KeyDown and the grid's KeyUp are wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIEndDaysReport));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButtonTarih = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroKullaniciAdi = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroSubeSec = new MetroFramework.Controls.MetroTile();
            this.metroButtonCikis = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroRapor = new MetroFramework.Controls.MetroGrid();
            this.metroTileCariSec = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroButtonTarih);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroKullaniciAdi);
            this.flowLayoutPanel1.Controls.Add(this.metroTileCariSec);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroSubeSec);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonCikis);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // metroButtonTarih
            // 
            this.metroButtonTarih.AccessibleName = "Ekran_EndDaysReport_TarihSec";
            this.metroButtonTarih.ActiveControl = null;
            this.metroButtonTarih.Location = new System.Drawing.Point(3, 3);
            this.metroButtonTarih.Name = "metroButtonTarih";
            this.metroButtonTarih.Size = new System.Drawing.Size(112, 94);
            this.metroButtonTarih.TabIndex = 0;
            this.metroButtonTarih.Tag = "F1";
            this.metroButtonTarih.Text = "Tarih";
            this.metroButtonTarih.UseSelectable = true;
            this.metroButtonTarih.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(121, 3);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(112, 94);
            this.metroExcel.TabIndex = 0;
            this.metroExcel.Tag = "F2";
            this.metroExcel.Text = "Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroKullaniciAdi
            // 
            this.metroKullaniciAdi.AccessibleDescription = "NULL";
            this.metroKullaniciAdi.AccessibleName = "";
            this.metroKullaniciAdi.ActiveControl = null;
            this.metroKullaniciAdi.Location = new System.Drawing.Point(239, 3);
            this.metroKullaniciAdi.Name = "metroKullaniciAdi";
            this.metroKullaniciAdi.Size = new System.Drawing.Size(112, 94);
            this.metroKullaniciAdi.TabIndex = 2;
            this.metroKullaniciAdi.Tag = "F3";
            this.metroKullaniciAdi.Text = "Kullanıcı seç";
            this.metroKullaniciAdi.UseSelectable = true;
            this.metroKullaniciAdi.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(475, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(112, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F4";
            this.metroTile1.Text = "Yazdır";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroSubeSec
            // 
            this.metroSubeSec.AccessibleDescription = "NULL";
            this.metroSubeSec.AccessibleName = "";
            this.metroSubeSec.ActiveControl = null;
            this.metroSubeSec.Location = new System.Drawing.Point(593, 3);
            this.metroSubeSec.Name = "metroSubeSec";
            this.metroSubeSec.Size = new System.Drawing.Size(112, 94);
            this.metroSubeSec.TabIndex = 4;
            this.metroSubeSec.Tag = "F5";
            this.metroSubeSec.Text = "Şube Seç";
            this.metroSubeSec.UseSelectable = true;
            this.metroSubeSec.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroButtonCikis
            // 
            this.metroButtonCikis.AccessibleName = "Ekran_EndDaysReport_Cikis";
            this.metroButtonCikis.ActiveControl = null;
            this.metroButtonCikis.Location = new System.Drawing.Point(711, 3);
            this.metroButtonCikis.Name = "metroButtonCikis";
            this.metroButtonCikis.Size = new System.Drawing.Size(112, 94);
            this.metroButtonCikis.TabIndex = 1;
            this.metroButtonCikis.Tag = "Escape";
            this.metroButtonCikis.Text = "Çıkış";
            this.metroButtonCikis.UseSelectable = true;
            this.metroButtonCikis.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "NULL";
            this.metroTile2.AccessibleName = "";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(829, 3);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(112, 94);
            this.metroTile2.TabIndex = 5;
            this.metroTile2.Tag = "F6";
            this.metroTile2.Text = "Sms Gönder";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroRapor
            // 
            this.metroRapor.AllowUserToAddRows = false;
            this.metroRapor.AllowUserToDeleteRows = false;
            this.metroRapor.AllowUserToResizeRows = false;
            this.metroRapor.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroRapor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroRapor.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroRapor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroRapor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroRapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroRapor.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroRapor.EnableHeadersVisualStyles = false;
            this.metroRapor.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroRapor.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroRapor.Location = new System.Drawing.Point(20, 60);
            this.metroRapor.Name = "metroRapor";
            this.metroRapor.ReadOnly = true;
            this.metroRapor.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroRapor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroRapor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroRapor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroRapor.Size = new System.Drawing.Size(984, 588);
            this.metroRapor.TabIndex = 1;
            this.metroRapor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroRapor_KeyUp);
            // 
            // metroTileCariSec
            // 
            this.metroTileCariSec.AccessibleDescription = "NULL";
            this.metroTileCariSec.AccessibleName = "";
            this.metroTileCariSec.ActiveControl = null;
            this.metroTileCariSec.Location = new System.Drawing.Point(357, 3);
            this.metroTileCariSec.Name = "metroTileCariSec";
            this.metroTileCariSec.Size = new System.Drawing.Size(112, 94);
            this.metroTileCariSec.TabIndex = 6;
            this.metroTileCariSec.Tag = "F7";
            this.metroTileCariSec.Text = "Cari Seç";
            this.metroTileCariSec.UseSelectable = true;
            this.metroTileCariSec.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // UIEndDaysReport
            // 
            this.AccessibleName = "Ekran_EndDaysReport";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroRapor);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UIEndDaysReport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Gün sonu Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndDaysReport_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroRapor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
