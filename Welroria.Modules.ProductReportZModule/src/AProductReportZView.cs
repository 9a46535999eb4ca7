/*
 * Shows a product report grid and lets the user narrow it with filters picked through function
 * keys, tiles and context-menu items, then export, print or open related views for the selected
 * row. The form runs in one of two modes, fixed in the constructor. In local mode,
 * AddonService.ProductReportZModule supplies a List<QProductZ>. In cloud mode, SelfService.ZRaporu
 * is called and a DataTable is rebuilt from the returned field list and JSON rows. Most actions go
 * through Form_KeyDown: ProcessCmdKey forwards keys, and ClickedButton turns a control's Tag such
 * as "F5" into the matching Keys value. Filter choices only update fields and labels, and no new
 * data is fetched until F1 runs the report, after which RefreshTotal sums the rows into the total1
 * summary control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Domain.Model.Model.WebAPI;
using Welroria.Domain.Model.Model.WebAPI.Depo;
using Welroria.Domain.Model.Model.WebAPI.DepoSiparisAnaliz;
using Welroria.Domain.Model.Model.WebAPI.Evrak;
using Welroria.Localization;
using Welroria.Services;
using Welroria.Localization.Properties;
using System.Data;
using System.Drawing;
using Welroria.Domain.Model.Model.Report.ZReport;
using Welroria.Services.Message;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Controls.DateControl;
using Newtonsoft.Json.Converters;
using System.Threading.Tasks;
using Welroria.Infrastructure;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Services.AddonService;

namespace Welroria.Modules.ProductReportZModule
{
    public partial class AProductReportZView : MetroForm
    {
        /// <summary>
        /// Toggled by Ctrl+1 in metroSearch_KeyUp. When true, the YAZDIR menu item opens printer
        /// layout settings for the grid's columns instead of printing.
        /// </summary>
        bool AltTusuBasildi = false;
        /// <summary>
        /// Report period. The constructor, the F2 date dialog and the customer month range set both
        /// together. F1 reads them for the local query or the cloud "bastarih"/"bittarih" filters,
        /// and F15 reads them too. Both start at the current moment, so the period has zero length
        /// until something replaces it.
        /// </summary>
        DateTime? StartDate;
        DateTime? EndDate;
        /// <summary>
        /// User chosen with F7. It is sent as UserId to the local query and as Kullanici_Id to the
        /// cloud when positive. metroLabelKullanici_TextChanged also looks it up in Users to build
        /// that label.
        /// </summary>
        int? UserId = null;
        string KullaniciAdi = null;
        /// <summary>
        /// Branch chosen from the branch filter menu item. Null means no branch filter in either
        /// mode.
        /// </summary>
        int? Sube_Id = null;
        int? Guncelleyen_Kullanici_Id = null;
        /// <summary>
        /// Customer-responsible user. The local query and the F14 document-detail view get this id,
        /// while the cloud query gets the name kept in Sorumlu_KullaniciAdi.
        /// </summary>
        int? CariSorumluId = null;
        /// <summary>
        /// Price-list filter id, sent only to the local query. The cloud query gets the list's name
        /// from Cari_FiyatTipi instead, and the price-list menu handler sets or clears both
        /// together.
        /// </summary>
        int? CariFiyatTipiId = null;
        /// <summary>
        /// Sales representative chosen with F8. The local query uses this id. The cloud query
        /// instead sends metroPlasiyerSec's caption, and only while this id is set.
        /// </summary>
        int? SalesRepresentativeId = null;
        /// <summary>
        /// Responsibility centre chosen with F9. The local query uses this id, and the cloud query
        /// sends metroSorumlulukMerkezi's caption.
        /// </summary>
        int? SorumlulukMerkezi_Id = null;
        /// <summary>
        /// Captions of the F8 and F9 menu items as they stood when the constructor read them. F8
        /// and F9 put them back when their filter is cleared, because the item text doubles as the
        /// display of the current choice.
        /// </summary>
        string TempSalesRepresentativeButtonText = "";
        string SorumlulukMerkeziButtonText = "";
        /// <summary>
        /// Toggled from the filter menu. It goes to the local query as StokBulunanUrunler, and to
        /// the cloud query only when true.
        /// </summary>
        bool StoktaOlanUrunler = false;
        /// <summary>
        /// Group name for the cloud query. GroupId below is its counterpart for the local query,
        /// and F5 sets or clears the two together.
        /// </summary>
        string GrupAdi = "";
        string Cari_FiyatTipi = "";
        /// <summary>
        /// Customer, set by F10 or by the QZReportView passed to the constructor. The local query
        /// always receives it; the cloud query gets it only when positive.
        /// </summary>
        int? CustomerId = null;
        /// <summary>
        /// Store chosen with F11. The local query and the F15 production call use it, while the
        /// cloud query reads the store from metroDepoFiltre's caption.
        /// </summary>
        int? StoreId = null;
        int? GroupId = null;
        /// <summary>
        /// Brand chosen with F6, used by both query kinds. ManufacturerName, set by F12, feeds only
        /// the local query; the cloud query reads metroUretici's caption instead.
        /// </summary>
        string Marka = null;
        string ManufacturerName = null;
        /// <summary>
        /// Products chosen in the detailed product filter. An empty list means no product filter,
        /// and the cloud query sends the ids comma-joined as "Urun_Idler".
        /// </summary>
        List<int> Urun_Id = new List<int>();
        /// <summary>
        /// Names of the grid's visible columns, re-read from GridViewTemplate.ViewColumnNames after
        /// bindings and on each F1. RefreshTotal fills a total only when its localized column name
        /// is in this list, and F15 checks it for required columns. In cloud mode it also decides
        /// which fields are requested and which columns are exported.
        /// </summary>
        List<string> DisplayColumnsName = new List<string>();
        /// <summary>
        /// Last user list fetched by F7 or the user menu items. metroLabelKullanici_TextChanged
        /// resolves UserId against it.
        /// </summary>
        List<QZUser> Users = new List<QZUser>();
        /// <summary>
        /// Last local report. It starts unsuccessful and is replaced by each local F1. Search, F15
        /// and F16 read its ProductsZ, so they work on the whole last report rather than on what
        /// the search box currently shows.
        /// </summary>
        QProductZResponse result = new QProductZResponse() { Successful = false };
        string Sorumlu_KullaniciAdi = "";
        /// <summary>
        /// Set once in the constructor from whether the enabled company has a non-empty cloud
        /// security key. Every later choice between local and cloud behaviour reads it.
        /// </summary>
        bool CloudAPI = false;
        /// <summary>
        /// Last cloud response. Its Alanlar list maps column display names (SutunAdi) to field
        /// names (SutunDeger), which SelectedProductCode and RefreshTotal rely on.
        /// </summary>
        QDepoSiparisAnaliz resultApi;
        /// <summary>
        /// Never shown on screen. It is handed to the local report module as LoadControl, and its
        /// Text serves as a progress channel read by LoadControl_TextChanged.
        /// </summary>
        private Control LoadControl = new Control();
        /// <summary>
        /// Full cloud result table. Searches filter a copy and never replace it, so clearing the
        /// search box rebinds this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Field name, a SutunDeger value, of the stock-code column in the cloud response. It is
        /// used to find that column for the selected row.
        /// </summary>
        string StokKoduKolonAdi = "";
        /// <summary>
        /// Display names of the non-numeric cloud columns. These are the columns the search box
        /// matches with LIKE.
        /// </summary>
        List<string> AranacakKolonlar = new List<string>();

        /// <summary>
        /// Grouping sent with each report. Clicking metroReportType cycles it, and the caption must
        /// equal one of the three strings below, in this order, for the cycle to work.
        /// </summary>
        EZReportType reportType = EZReportType.ProductBazli;
        List<string> ReportType = new List<string>()
        {
            "Ürün bazlı",
            "Grup bazlı",
            "Alt grup bazlı"
        };

        public AProductReportZView(QZReportView zReportView)
        {
            InitializeComponent();

            SorumlulukMerkeziButtonText = metroSorumlulukMerkezi.Text;

            CloudAPI = LocalSettings.EnabledCompany.BulutGuvenlikAnahtari != null &&
                       LocalSettings.EnabledCompany.BulutGuvenlikAnahtari.Length > 0;

            if (zReportView != null)
            {
                // Adds a suffix per form type. For example, a Satis form gets Name
                // "AProductReportZViewSatis" and a title starting with "Satış". Name later
                // prefixes export file names and is sent as FormAdi for printing, so each form
                // type is kept apart there.
                if (zReportView.Form != null)
                {
                    Name += zReportView.Form == EZReportFormType.Uretim ? "Uretim"
                        : (zReportView.Form == EZReportFormType.Satis ? "Satis"
                            : (zReportView.Form == EZReportFormType.Gider ? "Gider"
                                : (zReportView.Form == EZReportFormType.Alim ? "Alim" : "")));
                    Text = (zReportView.Form == EZReportFormType.Uretim ? "Üretim"
                               : (zReportView.Form == EZReportFormType.Satis ? "Satış"
                                   : (zReportView.Form == EZReportFormType.Gider ? "Gider"
                                       : zReportView.Form == EZReportFormType.Alim ? "Alim" : ""))) +
                           " " + Text;
                    // Production forms hide the totals strip. RefreshTotal still writes into it.
                    if (zReportView.Form == EZReportFormType.Uretim)
                    {
                        total1.Visible = false;
                    }
                }
            }

            // Setting a label to "refresh" only fires its TextChanged handler.
            // metroLabelDate_TextChanged replaces it with the formatted period. The user-label
            // handler replaces it with the user text, or with an empty string while no user is
            // chosen.
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
            metroLabelDate.Text = "refresh";
            metroLabelKullanici.Text = "refresh";
            metroCari.Text = "";
            metroDepoFiltre.Text = "";
            metroUretici.Text = "";
            metroSube.Text = "";
            // These handlers are attached after the labels are cleared, so the clearing itself
            // does not hide them. A label hides on the first later change to an empty text.
            metroDepoFiltre.TextChanged += metroDepoFiltre_TextChanged;
            LoadControl.TextChanged += LoadControl_TextChanged;
            if (CloudAPI == false)
            {

                // In local mode an empty list is bound first. This gives the grid its QProductZ
                // columns, so DisplayColumnsName and the column formats can be set before any
                // report has run.
                result.ProductsZ = new List<QProductZ>();
                GridViewTemplate.Binding(metroProductList, result.ProductsZ, this);
                DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroProductList);
                // -1 leaves the template's formats untouched. Otherwise each quantity column gets
                // "N" plus the digit count in both Format and Tag; with 3 digits that is "N3", so
                // 12.5 shows with three decimals. Each named column must exist, because the string
                // indexer returns null for an unknown name and the next member access would throw.
                if (AppServices.ParametreService.CurrentQuantityDigits != -1)
                {
                    metroProductList.Columns["KalanSiparis"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["KalanSiparis"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Siparis"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Siparis"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();

                    metroProductList.Columns["Satis"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Satis"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["SatisIade"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["SatisIade"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Gider"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Gider"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Alim"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Alim"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["AlimIade"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["AlimIade"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["DepoTransfer"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["DepoTransfer"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["IptalIslem"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["IptalIslem"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Sayim"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Sayim"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Stok"].DefaultCellStyle.Tag =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    metroProductList.Columns["Stok"].DefaultCellStyle.Format =
                        "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                }
                // Runs on the empty list, so total1 starts from zero sums. A visible profit
                // percentage shows NaN, since 0.0/0.0 is NaN.
                RefreshTotal();
            }
            else
            {
                // Cloud mode marks both names with "API". Export file names use the form Name and
                // printing sends both names, so these differ from local mode.
                Name += "API";
                metroProductList.Name += "API";
                // This unfiltered call only supplies the field list and first data, so the grid
                // has columns. The local variable shadows the field `result`, which in cloud mode
                // keeps its initial unsuccessful value.
                QDepoSiparisAnaliz result = SelfService.ZRaporu(new List<QLanguage>());
                ZRaporuCloudAlanlariOlustur(result);
            }
            TempSalesRepresentativeButtonText = metroPlasiyerSec.Text;

            DisplayLanguageOptions.Try(this);

            // Both labels share one handler, which sets each one's visibility from its own text.
            metroUretici.TextChanged += metroUretici_TextChanged;
            metroSube.TextChanged += metroUretici_TextChanged;
            this.Load += AProductReportZView_Load;
            if (zReportView != null)
            {
                // When opened for a customer, the period becomes the current calendar month. In
                // month 12 the end is the 1st of month 1 of the next year minus one day, which is
                // the 31st of month 12. The strings are written day first and parsed by
                // Convert.ToDateTime under the current culture.
                if (zReportView.Cari_Id != null)
                {
                    CustomerId = zReportView.Cari_Id;
                    DateTime date = DateTime.Now;
                    StartDate = Convert.ToDateTime($"01-{date.Month}-{date.Year} 00:00:00");
                    EndDate = Convert
                        .ToDateTime($"01-{(date.Month == 12 ? 1 : date.Month + 1)}-" +
                                    $"{(date.Month == 12 ? date.Year + 1 : date.Year)} 00:00:00").Date
                        .AddDays(-1);
                    metroLabelDate.Text ="refresh";
                }
            }
        }

        /// <summary>
        /// Recomputes the current-month range exactly as the constructor does. In practice the
        /// dates match only after the constructor applied a customer's month, because the default
        /// start is the current time rather than midnight. In that case the customer picker item is
        /// hidden and F1 runs at once.
        /// </summary>
        private void AProductReportZView_Load(object sender, EventArgs e)
        {
            DateTime date = DateTime.Now;
            DateTime AyilkGun = Convert.ToDateTime($"01-{date.Month}-{date.Year} 00:00:00");
            DateTime SonGun =
                Convert.ToDateTime($"01-{(date.Month == 12 ? 1 : date.Month + 1)}-" +
                                   $"{(date.Month == 12 ? date.Year + 1 : date.Year)} 00:00:00").Date
                    .AddDays(-1);
            if (StartDate == AyilkGun && SonGun == EndDate)
            {
                cARİSEÇToolStripMenuItem.Visible = false;
                Form_KeyDown(this, new KeyEventArgs(Keys.F1));
            }
        }

        private void metroUretici_TextChanged(object sender, EventArgs e)
        {
            // A label with empty text is hidden, so the flow panel closes the gap left by a
            // cleared filter caption.
            metroUretici.Visible = metroUretici.Text.Length > 0;
            metroSube.Visible = metroSube.Text.Length > 0;
        }

        private void metroDepoFiltre_TextChanged(object sender, EventArgs e)
        {
            metroDepoFiltre.Visible = metroDepoFiltre.Text.Length > 0;
        }

        /// <summary>
        /// Progress protocol. A Text such as "12/250" sets Wait.Total to 250 and Wait.Line to 12,
        /// clearing any message first. Any text without a slash is shown as Wait.Message. Total is
        /// reassigned only when it changes.
        /// </summary>
        private void LoadControl_TextChanged(object sender, EventArgs e)
        {
            if (LoadControl.Text.Contains("/"))
            {
                if (Wait.Message != "")
                {
                    Wait.Message = "";
                }

                int total = Convert.ToInt32(LoadControl.Text.Split('/')[1]);
                int selected = Convert.ToInt32(LoadControl.Text.Split('/')[0]);
                if (Wait.Total != total)
                {
                    Wait.Total = total;
                }

                Wait.Line = selected;
            }
            else
            {
                Wait.Message = LoadControl.Text;
            }
        }

        private void ZRaporuCloud()
        {
            // Visible columns are read first so the server is asked only for the fields the grid
            // shows, through the "Alanlar" entry below.
            DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroProductList);
            var Filtreler = new List<QLanguage>();

            {
                // Both dates are written year first down to seconds. StartDate and EndDate must be
                // non-null here because .Value is read.
                Filtreler.Add(new QLanguage()
                {
                    SutunAdi = "bittarih",
                    SutunDeger = EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss")
                });
                Filtreler.Add(new QLanguage()
                {
                    SutunAdi = "bastarih",
                    SutunDeger = StartDate.Value.ToString("yyyy-MM-dd HH:mm:ss")
                });
                // The store comes from the label caption, not from StoreId. A "Depo : " prefix is
                // removed if present, and an empty caption sends no store filter.
                string Depo = metroDepoFiltre.Text.Replace("Depo : ", "");
                if (Depo.Length > 0)
                    Filtreler.Add(new QLanguage()
                    {
                        SutunAdi = "Depo",
                        SutunDeger = Depo
                    });
                // Always sent: the numeric value of reportType, so the server applies the same
                // grouping the caption shows.
                Filtreler.Add(new QLanguage
                {
                    SutunAdi = "Rapor_Turu",
                    SutunDeger = ((int) reportType).ToString()
                });
                string metroGroupText = GrupAdi;
                if (metroGroupText != null && metroGroupText.Length > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Grup_Adi",
                        SutunDeger = metroGroupText
                    });
                // The manufacturer is sent exactly as metroUretici shows it. F12 writes the bare
                // name there, and an empty label adds nothing.
                string metroManufacturerText = metroUretici.Text;
                if (metroManufacturerText != null && metroManufacturerText.Length > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Uretici",
                        SutunDeger = metroManufacturerText
                    });
                if (UserId != null && UserId > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Kullanici_Id",
                        SutunDeger = UserId.ToString()
                    });
                // Sent only while an id is chosen. The value is the caption F8 set to the chosen
                // name.
                string metroSalesRepresentativeText = metroPlasiyerSec.Text;
                if (SalesRepresentativeId != null && metroSalesRepresentativeText != null &&
                    metroSalesRepresentativeText.Length > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Plasiyer",
                        SutunDeger = metroSalesRepresentativeText
                    });
                if (Guncelleyen_Kullanici_Id != null && Guncelleyen_Kullanici_Id > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Guncelleyen_Kullanici_Id",
                        SutunDeger = Guncelleyen_Kullanici_Id.Value.ToString()
                    });
                if (Sube_Id != null && Sube_Id > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Sube_Id",
                        SutunDeger = Sube_Id.Value.ToString()
                    });
                string Merkez = metroSorumlulukMerkezi.Text;
                if (Merkez != null && Merkez.Length > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "SorumlulukMerkezi",
                        SutunDeger = Merkez
                    });
                if (Marka != null && Marka.Length > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Marka",
                        SutunDeger = Marka
                    });
                if (CustomerId != null && CustomerId > 0)
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Cari_Id",
                        SutunDeger = CustomerId.ToString()
                    });
                // Aggregate throws on an empty sequence, hence the count check. Visible columns
                // "A", "B" and "C" are sent as "A,B,C".
                if (DisplayColumnsName.Count > 0)
                {
                    Filtreler.Add(new QLanguage
                    {
                        SutunAdi = "Alanlar",
                        SutunDeger = DisplayColumnsName.Aggregate((a, b) => a + "," + b)
                    });
                }
                // Sent only when true, so the value is always the text bool.ToString gives,
                // "True".
                if (StoktaOlanUrunler == true)
                {
                    Filtreler.Add(new QLanguage()
                    {
                        SutunAdi = "Stokta_Olan_Urunler",
                        SutunDeger = StoktaOlanUrunler.ToString()
                    });
                }
                if (Urun_Id != null && Urun_Id.Count > 0)
                {
                    Filtreler.Add(new QLanguage()
                    {
                        SutunAdi = "Urun_Idler",
                        SutunDeger = string.Join(",", Urun_Id)
                    });
                }

                if (Sorumlu_KullaniciAdi != null && Sorumlu_KullaniciAdi.Length > 0)
                {
                    Filtreler.Add(new QLanguage()
                    {
                        SutunAdi = "Sorumlu_Kullanici_Adi",
                        SutunDeger = Sorumlu_KullaniciAdi.ToString()
                    });
                }

                if (Cari_FiyatTipi != null && Cari_FiyatTipi.Length > 0)
                {
                    Filtreler.Add(new QLanguage()
                    {
                        SutunAdi = "Cari_Fiyat_Tipi",
                        SutunDeger = Cari_FiyatTipi.ToString()
                    });
                }

                // The wait form and disabling happen on the UI thread before the fetch. The
                // continuation always re-enables the controls and closes the wait form. On success
                // it rebuilds the table and grid; otherwise it shows the server's message when one
                // is given.
                Wait.Show();
                ControlChange.ChangeControlEnable(this, false);
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    {
                        // The request runs on a pool thread and writes the field resultApi, which
                        // the continuation reads after the task completes.
                        resultApi = SelfService.ZRaporu(Filtreler);
                    }
                }).ContinueWith(x =>
                {
                    if (resultApi.HataMesaj == null)
                    {
                        ZRaporuCloudAlanlariOlustur(resultApi);
                        ControlChange.ChangeControlEnable(this, true);
                        Wait.Close();
                    }
                    else
                    {
                        ControlChange.ChangeControlEnable(this, true);
                        Wait.Close();
                        if (resultApi.HataMesaj != null && resultApi.HataMesaj != "")
                        {
                            WelroriaMessage.Show(this, resultApi.HataMesaj);
                        }
                    }
                });
            }
        }

        private void ZRaporuCloudAlanlariOlustur(QDepoSiparisAnaliz resultApi)
        {
            // Stores the response, then starts a fresh table and a fresh search column list, so
            // every call fully replaces the previous cloud data.
            this.resultApi = resultApi;
            StokKoduKolonAdi = resultApi.Siparis_StokKodu_KolonAdi;
            dt = new DataTable();
            AranacakKolonlar = new List<string>();
            // Adds one column per Alanlar entry, in the same order. A column is double when
            // SutunDeger_Turu is "double", otherwise string. It is named by SutunAdi, or by
            // SutunDeger when SutunAdi is empty. This shared order is what lets toplamVeri use an
            // Alanlar index as a column index.
            foreach (QLanguage item in resultApi.Alanlar)
            {
                Type t = item.SutunDeger_Turu == "double" ? typeof(double) : typeof(string);
                string sutunAdi = item.SutunAdi.NullToString();
                if (sutunAdi.Length == 0)
                    sutunAdi = item.SutunDeger.NullToString();
                dt.Columns.Add(sutunAdi, t);
                // Only text columns are searchable. The list stores SutunAdi even when it is
                // empty, and such entries are skipped when the search filter is built.
                if (item.SutunDeger_Turu != "double")
                    AranacakKolonlar.Add(item.SutunAdi);
            }

            // Any exception while reading rows ends row loading silently. Rows already added stay
            // in the table and are still bound below.
            try
            {
                // Veri is serialized and re-parsed as a JSON array, so each row can be read by key
                // whatever object type Veri holds.
                if (resultApi.Veri != null)
                {
                    JArray array =
                        JArray.Parse(resultApi.Veri.ObjectToJSON());
                    foreach (var a in array)
                    {
                        DataRow newRow = dt.NewRow();

                        // count is the column position. It advances in step with Alanlar because
                        // the columns were added in that same order.
                        int count = 0;
                        foreach (QLanguage item in resultApi.Alanlar)
                        {
                            // The JSON key is the field name with its first letter lowercased,
                            // then passed through ToEnglish. For example, SutunDeger "Ciro"
                            // becomes "ciro" before ToEnglish. An empty name makes Substring
                            // throw, which ends loading through the catch.
                            string s = item.SutunDeger.NullToString();
                            if (s.Length == 0)
                                s = item.SutunAdi.NullToString();
                            string kolonAdi = (s.Substring(0, 1).ToLower() + s.Substring(1)).ToEnglish();
                            if (item.SutunDeger_Turu == "double")
                            {
                                newRow[count] = a[kolonAdi].ToDouble();
                            }
                            else
                                newRow[count] = (string) a[kolonAdi];
                            count += 1;
                        }

                        dt.Rows.Add(newRow);
                    }
                }
            }
            catch
            {
            }


            // Binds the rebuilt table, re-reads the visible columns, and recomputes totals from
            // this.dt. RefreshTotal takes its cloud branch while result.ProductsZ is null.
            GridViewTemplate.Binding(metroProductList, dt, this);
            DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroProductList);
            RefreshTotal();
        }

        /// <summary>
        /// Dispatcher for almost every report action. Each block tests KeyData exactly, so an F key
        /// held with a modifier matches none of them. The blocks are separate ifs, and actions that
        /// rerun the report (load, F15) call this method again with F1.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                if (CloudAPI)
                {
                    ZRaporuCloud();
                    return;
                }

                // Local mode. Without the report module only a message appears and nothing is
                // fetched.
                if (AddonService.ProductReportZModule != null)
                {
                    Wait.Show();
                    Enabled = false;
                    // Visible columns are read on the UI thread before the task starts, because
                    // WinForms controls must be accessed from the thread that created them. The
                    // same list is sent with the query.
                    List<string> DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroProductList);
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        DisplayColumnsName = DisplayColumnNames;
                        // Runs on a pool thread. LoadControl is passed along, and text written to
                        // it drives the wait form through LoadControl_TextChanged.
                        result = AddonService.ProductReportZModule.GetReport(
                            new QProductZQuery()
                            {
                                Sube_Id = Sube_Id,
                                Cari_FiyatTipi_Id = CariFiyatTipiId,
                                Urun_Id = Urun_Id,
                                StokBulunanUrunler = StoktaOlanUrunler,
                                CariSorumluId = CariSorumluId,
                                ReportType = reportType,
                                Marka = Marka,
                                GroupId = GroupId,
                                ManufacturerName = ManufacturerName,
                                StoreId = StoreId,
                                CustomerId = CustomerId,
                                SorumlulukMerkezi_Id = SorumlulukMerkezi_Id,
                                SalesRepresentativeId = SalesRepresentativeId,
                                Guncelleyen_Kullanici_Id = Guncelleyen_Kullanici_Id,
                                LoadControl = LoadControl,
                                StartDate = StartDate,
                                UserId = UserId,
                                EndDate = EndDate,
                                DisplayColumnNames = DisplayColumnNames,
                            }, null);
                    }).ContinueWith(x =>
                    {
                        // This continuation is scheduled on the UI synchronization context, so
                        // binding, totals and re-enabling run on the UI thread. A failure without
                        // a message just re-enables the form silently.
                        if (result.Successful)
                        {
                            GridViewTemplate.Binding(metroProductList, result.ProductsZ, this);
                            RefreshTotal();
                        }
                        else if (result.ErrorMessage != null && result.ErrorMessage != "")
                        {
                            WelroriaMessage.Show(this, result.ErrorMessage);
                        }

                        Enabled = true;
                        Wait.Close();
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    #region ModulInstall
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                    #endregion
                }
            }

            if (e.KeyData == Keys.F2)
            {
                // Cancel leaves the period unchanged. OK stores both dates, and "refresh" makes
                // the label handler rebuild the caption.
                ChooseDate Selection = new ChooseDate();
                if (Selection.ShowDialog() == DialogResult.OK)
                {
                    StartDate = Selection.StartDate;
                    EndDate = Selection.EndDate;
                    metroLabelDate.Text = "refresh";
                }
            }

            if (e.KeyData == Keys.F7)
            {
                if (AddonService.ProductReportZModule != null)
                {
                    // Names are offered, and the chosen name maps back to the first user with that
                    // name. FirstOrDefault gives 0 when the picker returns nothing or an unknown
                    // name, which clears the user filter. The label is then rebuilt from Users.
                    QZUserResponse Result = AddonService.ProductReportZModule.GetUsers();
                    if (Result.Successful)
                    {
                        Users = Result.Users;
                        List<string> UserNames = Result.Users.Select(x => x.UserName).ToList();
                        string SelectedOption =
                            AddonService.OptionsView.OpenDynamicOptions(UserNames);
                        int SelectedUserId =
                            Result.Users.Where(x => x.UserName == SelectedOption)
                                .Select(x => x.UserId)
                                .FirstOrDefault();
                        if (SelectedUserId > 0)
                        {
                            KullaniciAdi = SelectedOption;
                            UserId = SelectedUserId;
                        }
                        else
                        {
                            KullaniciAdi = null;
                            UserId = null;
                        }

                        metroLabelKullanici.Text = "refresh";
                    }
                    else
                    {
                        if (Result.ErrorMessage != null && Result.ErrorMessage != "")
                        {
                            WelroriaMessage.Show(this, Result.ErrorMessage);
                        }
                    }
                }
                else
                {
                    #region ModulInstall
                    WelroriaMessage.PopUpMessage("Modül yüklü değil.");
                    #endregion
                }
            }

            // Needs the export module, otherwise nothing happens. The form is disabled and the
            // wait form shown while the synchronous export runs.
            if (e.KeyData == Keys.F4 && AddonService.ExportModule != null)
            {
                Enabled = false;
                Wait.Show();
                if (CloudAPI)
                {
                    // Copies only the visible columns of the full cloud table, keeping their
                    // order. With columns A, B and C where only A and C are visible, item[0] goes
                    // to nRow[0] and item[2] to nRow[1]. Values are assigned as their ToString
                    // text into columns of the original type.
                    var d = new DataTable();

                    foreach (DataColumn c in dt.Columns)
                    {
                        if (DisplayColumnsName.Contains(c.ColumnName))
                        {
                            d.Columns.Add(c.ColumnName, c.DataType);
                        }
                    }

                    foreach (DataRow item in dt.Rows)
                    {
                        DataRow nRow = d.NewRow();
                        nRow.BeginEdit();
                        int count = 0;
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (DisplayColumnsName.Contains(dt.Columns[i].ColumnName))
                            {
                                nRow[count] = item[i].ToString();
                                count += 1;
                            }
                        }

                        nRow.EndEdit();
                        d.Rows.Add(nRow);
                    }

                    // The second argument is the file name. The string array carries header lines:
                    // the form title and the date caption.
                    QExportResult Result = AddonService.ExportModule.Export(d,
                        $"{Name}-{nameof(QProductZ)}",
                        new[] {Text, metroLabelDate.Text});
                    if (!Result.Successful)
                    {
                        WelroriaMessage.Show(this, Result.ErrorMessage);
                    }
                }
                else
                {
                    // Local export turns the grid's rows back into QProductZ objects and passes
                    // them with the visible column names.
                    List<QProductZ> ListData = GridViewTemplate.ToClass<QProductZ>(metroProductList);
                    QExportResult Result = AddonService.ExportModule.Export(ListData,
                        $"{Name}-{nameof(QProductZ)}",
                        GridViewTemplate.ViewColumnNames(metroProductList),
                        new[] {Text, metroLabelDate.Text});
                    if (!Result.Successful)
                    {
                        WelroriaMessage.Show(this, Result.ErrorMessage);
                    }
                }

                Wait.Close();
                Enabled = true;
            }

            if (e.KeyData == Keys.F5 && AddonService.ProductReportZModule != null)
            {
                // A null pick clears the group. An unknown name yields Id 0 from FirstOrDefault,
                // which is also treated as no group. After this block GrupAdi is null whenever
                // GroupId is null.
                QZGroupResponse Result2 = AddonService.ProductReportZModule.GetGroups();
                if (Result2.Successful)
                {
                    List<QZGroup> Groups = Result2.Groups;
                    List<string> GroupNames = Groups.Select(x => x.GroupName).ToList();
                    string result = AddonService.OptionsView.OpenDynamicOptions(GroupNames);
                    if (result != null)
                    {
                        GroupId = Groups.Where(x => x.GroupName == result).Select(x => x.Id)
                            .FirstOrDefault();
                        if (GroupId == 0)
                        {
                            GroupId = null;
                        }
                        else
                        {
                            GrupAdi = result;
                        }
                    }
                    else
                    {
                        GroupId = null;
                    }

                    if (GroupId == null)
                    {
                        GrupAdi = null;
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Result2.ErrorMessage);
                }
            }

            if (e.KeyData == Keys.F6 && AddonService.ProductReportZModule != null)
            {
                // Brands are de-duplicated before they are offered. Only a pick that is in the
                // list is kept; anything else clears Marka. No label shows the brand.
                QZMarkaResponse Markalar = AddonService.ProductReportZModule.GetMarka();
                if (Markalar.Successful)
                {
                    List<string> Manufacturers =
                        Markalar.Markalar.Select(x => x).Distinct().ToList();
                    string result = AddonService.OptionsView.OpenDynamicOptions(Manufacturers);
                    if (result != null && Manufacturers.Contains(result))
                    {
                        Marka = result;
                    }
                    else
                    {
                        Marka = null;
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Markalar.ErrorMessage);
                }
            }

            // Toggles. With a representative set, it clears the choice and restores the caption.
            // Otherwise it offers names, stores the first match's Id and shows the name as the
            // item's caption. A cancelled pick leaves the filter unset.
            if (e.KeyData == Keys.F8)
            {
                if (SalesRepresentativeId != null)
                {
                    SalesRepresentativeId = null;
                    metroPlasiyerSec.Text = TempSalesRepresentativeButtonText;
                }
                else if (AddonService.ProductReportZModule != null)
                {
                    QZSalesRepresentativeResponse Result =
                        AddonService.ProductReportZModule.GetSalesRepresentative();
                    if (Result.Successful)
                    {
                        List<QZSalesRepresentative> SalesRepresentatives = Result.SalesRepresentatives;
                        if (AddonService.OptionsView != null)
                        {
                            string Selected = AddonService.OptionsView.OpenDynamicOptions(
                                SalesRepresentatives.Select(x => x.AdSoyad).ToList()
                            );
                            if (Selected != null)
                            {
                                SalesRepresentativeId = SalesRepresentatives.Where(x => x.AdSoyad == Selected)
                                    .Select(x => x.Id).FirstOrDefault();
                                metroPlasiyerSec.Text = Selected;
                            }
                        }
                    }
                }
            }

            // Toggles the same way, through the responsibility-centre view. A null selection
            // leaves it unset.
            if (e.KeyData == Keys.F9)
            {
                if (SorumlulukMerkezi_Id == null)
                {
                    if (AddonService.SorumlulukMerkeziView != null)
                    {
                        var selected = AddonService.SorumlulukMerkeziView.Show();
                        if (selected != null)
                        {
                            SorumlulukMerkezi_Id = selected.Id;
                            metroSorumlulukMerkezi.Text = selected.SorumlulukMerkeziAd;
                        }
                    }
                }
                else
                {
                    metroSorumlulukMerkezi.Text = SorumlulukMerkeziButtonText;
                    SorumlulukMerkezi_Id = null;
                }
            }

            // Cancelling the customer search keeps the previous customer, because this key has no
            // clearing path. metroCari shows the chosen customer's title.
            if (e.KeyData == Keys.F10 && AddonService.CustomerModule != null)
            {
                var selected = AddonService.CustomerModule.ShowSearch();
                if (selected != null)
                {
                    CustomerId = selected.Id;
                    metroCari.Text = selected.Unvan;
                }
            }

            // A store id of 0 or less from the store module clears the store and its label. A null
            // response leaves both unchanged.
            if (e.KeyData == Keys.F11 && AddonService.StoreModule != null)
            {
                StoreResponse Result = AddonService.StoreModule.OpenModule();
                if (Result != null)
                {
                    if (Result.SelectStoreId > 0)
                    {
                        metroDepoFiltre.Text = Result.SelectStore;
                        StoreId = Result.SelectStoreId;
                    }
                    else
                    {
                        metroDepoFiltre.Text = "";
                        StoreId = null;
                    }
                }
            }

            // A null or empty pick returns before the label update and keeps the previous
            // manufacturer. In the other branches the label is rewritten from ManufacturerName,
            // and the shared handler hides it when empty.
            if (e.KeyData == Keys.F12)
            {
                if (AddonService.ProductReportZModule != null)
                {
                    QManufacturerResponse Result = AddonService.ProductReportZModule.GetManufacturer();
                    if (Result.Successful)
                    {
                        if (AddonService.OptionsView != null)
                        {
                            var selected = AddonService.OptionsView.OpenDynamicOptions(
                                Result.Manufacturers.Select(x => x.ManufacturerName).ToList());
                            if (selected == null || selected == "")
                            {
                                return;
                            }

                            ManufacturerName = selected;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Result.ErrorMessage);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }

                metroUretici.Text = ManufacturerName == null ? "" : ManufacturerName;
            }

            // Opens product analysis for the selected row. SelectedProductId is -1 when there is
            // no current row, so nothing opens then.
            if (e.KeyData == Keys.F13)
            {
                if (SelectedProductId > 0 && AddonService.ProductDetailReportView != null)
                {
                    AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery
                    {
                        CustomerId = null,
                        ProductId = SelectedProductId,
                        TotalLineLength = AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi
                    });
                }
            }

            // Opens the movement report by stock code. It returns when there is no row or the code
            // is empty.
            if (e.KeyData == Keys.F14)
            {
                if (SelectedProductCode == null || SelectedProductCode == "")
                {
                    return;
                }

                if (AddonService.DocumentDetailModule != null)
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                        {CariSorumlu_Id = CariSorumluId, ProductCode = SelectedProductCode});
                }
            }

            if (e.KeyData == Keys.F15)
            {
                List<QProductZ> Urunler = new List<QProductZ>();
                if (CloudAPI == false)
                {
                    // Works on every row of the last local report, not on the search-filtered
                    // view. The items are the same objects as in result.ProductsZ, since QProductZ
                    // is a class whose members are assigned below.
                    Urunler.AddRange(result.ProductsZ);
                    if (AddonService.ProductReportZModule != null)
                    {
                        // Preconditions, checked against localized column names: the production
                        // column must be visible, and at least one of the sales and order columns.
                        // Otherwise a message explains and nothing is sent.
                        if (DisplayColumnsName.Where(a => a == Localization.Properties.Resources.Sepet_ZRapor_Uretim)
                                .Count() == 0)
                        {
                            WelroriaMessage.Show(this,
                                "Üretim kolonunu açtıktan sonra tekrar raporu listeleyin ardından kalan üretim yap kullanılabilir. Ürünlerin üzerinde sağ tıklayıp kolonu açabilirsiniz.");
                            return;
                        }

                        bool Siparis = DisplayColumnsName
                            .Where(a => a == Localization.Properties.Resources.Sepet_ZRapor_Siparis).Count() > 0;
                        bool Satis = DisplayColumnsName
                            .Where(a => a == Localization.Properties.Resources.Sepet_ZRapor_Satis).Count() > 0;

                        if (!Satis && !Siparis)
                        {
                            WelroriaMessage.Show(this,
                                "Satış miktarı veya Sipariş miktar kolonunu açtıktan sonra tekrar raporu listeleyin ardından kalan üretim yap seçeneğini kullanabilirsiniz. Ürünlerin üzerinde sağ tıklayıp kolonu açabilirsiniz.");
                            return;
                        }

                        // When only orders are visible, each item's order quantity is copied into
                        // Satis. Because the items are shared, result.ProductsZ carries these
                        // values until the next F1.
                        if (!Satis && Siparis)
                        {
                            foreach (var item in Urunler)
                            {
                                item.Satis = item.Siparis;
                            }
                        }

                        RGenerationProduct Result = AddonService.ProductReportZModule.GenerationProducts(
                            new QGenerationProduct()
                                {Filtre_DepoId = StoreId, Reports = Urunler});
                        // If every attempted product succeeded (at least one), a done message
                        // appears. If some were attempted, the success and error counts are shown;
                        // for example, 10 attempted with 7 successful reports 7 and ErrorProduct.
                        // With none attempted, a not-found message appears. Any attempt triggers a
                        // fresh F1 so the grid shows the new state.
                        if (Result.TotalGenerationProduct == Result.SuccessfulProduct &&
                            Result.TotalGenerationProduct != 0)
                        {
                            WelroriaMessage.Show(this, "İşlem tamamlandı lütfen kontrol ediniz.");
                        }
                        else if (Result.TotalGenerationProduct > 0)
                        {
                            WelroriaMessage.Show(this,
                                $"{Result.SuccessfulProduct} ürün başarılı{Environment.NewLine}{Result.ErrorProduct} ürün başarısız işlem yapıldı.");
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Üretim yapılacak ürün bulunamadı");
                        }

                        if (Result.TotalGenerationProduct > 0)
                        {
                            Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                        }
                    }
                }
                else
                {
                    // Cloud mode asks the service to create production for the period and store,
                    // and reruns F1 on success. This local `result` shadows the field, and both
                    // dates must be non-null.
                    RDepoGetir result = SelfService.OtomatikUretim(new QOtomatikUretimOlustur()
                    {
                        Baslangic_Tarih = StartDate.Value,
                        Bitis_Tarih = EndDate.Value,
                        Depo_Id = StoreId
                    });
                    if (result.HataMesaj == null)
                    {
                        WelroriaMessage.Show(this, "Cloud işlem tamamlandı lütfen kontrol ediniz.");
                        Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                    }
                    else
                    {
                        WelroriaMessage.Show(this, result.HataMesaj);
                    }
                }
            }

            // Looks up the store stock report by its localized name among the report views. It
            // passes the stock codes of the last local report; when ProductsZ is null, as in cloud
            // mode, an empty list is used.
            if (e.KeyData == Keys.F16)
            {
                IReportView Rapor = AddonService.ReportView
                    .Where(x => x.Name == Resources.Module_DepoStokRaporu).FirstOrDefault();
                if (Rapor != null)
                {
                    List<string> Urunler = (result.ProductsZ ?? new List<QProductZ>()).Select(a => a.StokKodu).ToList();
                    Rapor.OpenReport(new QStoreProductQuery()
                    {
                        ProductsCode = Urunler
                    });
                }
            }

            // Opens the filter menu anchored to the F3 tile, using the tile's Location as the
            // offset.
            if (e.KeyData == Keys.F3)
            {
                Point pt = new Point(metroTileMenu.Location.X, metroTileMenu.Location.Y);
                FiltreMenu.Show(metroTileMenu, pt);
            }

            // Alt+A is an alias for F13. KeyCode and Alt are tested separately because KeyData
            // would include the modifier.
            if (e.KeyCode == Keys.A && e.Alt)
            {
                Form_KeyDown(this, new KeyEventArgs(Keys.F13));
            }

            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns -1 when no row is current. In cloud mode it reads the "Id" column of the bound
        /// DataRowView, so the response must contain a column with that name. Otherwise it returns
        /// the bound QProductZ's Id.
        /// </summary>
        public int SelectedProductId
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return -1;
                }

                if (CloudAPI)
                {
                    return (metroProductList.CurrentRow.DataBoundItem as DataRowView).Row["Id"].ToString()
                        .ToInt();
                }

                return (metroProductList.CurrentRow.DataBoundItem as QProductZ).Id;
            }
        }

        /// <summary>
        /// In cloud mode the table columns are named by SutunAdi, so the display name whose
        /// SutunDeger equals StokKoduKolonAdi is looked up first. Local mode reads StokKodu from
        /// the bound QProductZ.
        /// </summary>
        public string SelectedProductCode
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return null;
                }

                if (CloudAPI)
                {
                    string kolonAdi = resultApi.Alanlar.Where(a => a.SutunDeger == StokKoduKolonAdi)
                        .Select(a => a.SutunAdi).FirstOrDefault();
                    return (metroProductList.CurrentRow.DataBoundItem as DataRowView).Row[kolonAdi].ToString();
                }

                return (metroProductList.CurrentRow.DataBoundItem as QProductZ).StokKodu;
            }
        }

        /// <summary>
        /// Every command key the form receives is dispatched to Form_KeyDown first. The base result
        /// is returned unchanged, so normal key handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Form_KeyDown(this, new KeyEventArgs(keyData));
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Tiles and menu items keep their key name in Tag. KeysConverter turns "F5" into Keys.F5,
        /// so a click runs the same code as the key. The Menü tile and other items with an empty
        /// Tag have their own handlers and are not wired here.
        /// </summary>
        private void ClickedButton(object sender, EventArgs e)
        {
            KeysConverter keysConverter0 = new KeysConverter();
            KeyEventArgs keyEventArgs = null;
            if (sender is Button)
            {
                keyEventArgs = new KeyEventArgs((Keys) keysConverter0.ConvertFromString((sender as Button).Tag.ToString()));
            }

            if (sender is ToolStripMenuItem)
            {
                keyEventArgs = new KeyEventArgs((Keys) keysConverter0.ConvertFromString((sender as ToolStripMenuItem).Tag.ToString()));
            }

            Form_KeyDown(this, keyEventArgs);
        }

        /// <summary>
        /// Sums column col as decimal, skipping DBNull and empty-text cells; cells 10, "" and 2.5
        /// give 12.5. Any exception is swallowed and the sum so far is returned. This includes col
        /// -1 from a failed FindIndex, so a field missing from the response totals 0.
        /// </summary>
        public decimal toplamVeri(DataTable ds, int col)
        {
            decimal sonuc = 0;
            try
            {
                foreach (DataRow dr in ds.Rows)
                {
                    if (dr[col] != System.DBNull.Value && dr[col].ToString() != "")
                    {
                        decimal veri = Convert.ToDecimal(dr[col]);
                        if (veri != 0)
                            sonuc = sonuc + veri;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            ds = null;
            GC.Collect();
            return sonuc;
        }
        /// <summary>
        /// Runs on a pool thread. dt falls back to the full cloud table and Report to
        /// result.ProductsZ. The list branch runs whenever a list is available; the cloud branch
        /// needs resultApi and runs only when no list exists.
        /// </summary>
        private void RefreshTotal(List<QProductZ> Report = null, DataTable dt = null)
        {
            Task.Factory.StartNew(() =>
            {
                if (dt == null)
                {
                    dt = this.dt;
                }

                if (Report == null)
                {
                    Report = result.ProductsZ;
                }
                // The parameter decides the base of the profit percentage computed at the end.
                EKarHesaplamaTuru KarHesaplamaTuru = (EKarHesaplamaTuru)AppServices.ParametreService.KarHesaplamaTuru;

                double Vergi = 0, Satis = 0, Kar = 0, NetKar = 0, Gider = 0, SatisMaliyeti = 0,
                    NetSatisMaliyeti = 0;

                if (Report != null)
                {
                    Vergi = Report.Sum(x => x.CiroVergisi);
                    Satis = Report.Sum(y => y.Ciro);
                    // Kar is revenue after returns and tax. Ciro 1000 with returns 100 and tax 150
                    // gives 750, which is later shown as NetCiro.
                    Kar = Satis - Report.Sum(a => a.SatisIadeDeger) - Vergi;
                    NetKar = Report.Sum(x => x.NetKar);
                    Gider = Report.Sum(x => x.GiderDeger);
                    SatisMaliyeti = Report.Sum(x => x.CiroMaliyet);
                    // The local list has no separate net cost, so the plain sales cost serves as
                    // the percentage base when the cost setting is chosen.
                    NetSatisMaliyeti = SatisMaliyeti;
                }
                else if (CloudAPI == true)
                {
                    // Each cloud total finds its column by field name in Alanlar. That position
                    // equals the table column index because the columns were built in Alanlar
                    // order.
                    Vergi = (double)toplamVeri(dt,
                        resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Ciro_Vergisi"));
                    Satis = (double)toplamVeri(dt, resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Ciro"));
                    double SatisIadeCiro = (double)toplamVeri(dt,
                        resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Satis_Iade_Ciro"));
                    Kar = Satis - SatisIadeCiro - Vergi;
                    NetKar = (double)toplamVeri(dt,
                        resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Net_Kazanc_Tutar"));
                    Gider = (double)toplamVeri(dt, resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Gider_Tutar"));
                    SatisMaliyeti = (double)toplamVeri(dt,
                        resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Ciro_Maliyet"));
                    NetSatisMaliyeti = (double)toplamVeri(dt,
                        resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Net_Ciro_Maliyeti"));
                }

                // Expenses are taken off once here, for both modes. NetKar 500 with Gider 300
                // leaves 200.
                NetKar -= Gider;

                // Each total is assigned only when its column is visible. A hidden column leaves
                // that total's earlier value in total1.
                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_Ciro))
                {
                    total1.BrutCiro = Satis;
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_Kar))
                {
                    total1.BrutKar = CloudAPI == true
                        ? (double)toplamVeri(dt, resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Kazanc"))
                        : (Report == null ? 0 : Report.Sum(y => y.Kar));
                }

                // Product count: the list length, else the cloud table's row count, else 0.
                total1.UrunSayisi = Report != null ? Report.Count : CloudAPI == true ? dt.Rows.Count : 0;
                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_NetKar))
                {
                    total1.NetKar = NetKar;
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_CiroVergisi))
                {
                    total1.Vergi = Vergi;
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_GiderDeger))
                {
                    total1.GiderDegeri = Report == null && CloudAPI == true
                        ? (double)toplamVeri(dt, resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Gider_Tutar"))
                        : (Report == null ? 0 : Report.Sum(x => x.GiderDeger));
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_Ciro))
                {
                    total1.NetCiro = Kar;
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_CiroMaliyeti))
                {
                    total1.SatisMaliyet = SatisMaliyeti;
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_KarYuzde))
                {
                    // Profit percentage: NetKar divided by the net sales cost when the setting is
                    // Maliyet, otherwise by Kar. 200 / 750 * 100 gives "%26.67". A zero base gives
                    // an infinite or NaN double, which is printed as such.
                    total1.KarYuzde =
                        $"%{(NetKar / ((KarHesaplamaTuru == EKarHesaplamaTuru.Maliyet) ? NetSatisMaliyeti : Kar) * 100).ToString("N2")}";
                }

                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_AlimDeger))
                {
                    total1.AlimDeger = Report == null && CloudAPI == true
                        ? (double)toplamVeri(dt, resultApi.Alanlar.FindIndex(a => a.SutunDeger == "Alim_Tutar"))
                        : (Report == null ? 0 : Report.Sum(a => a.AlimDeger));
                }

                // Stock value comes only from the local list and is 0 in cloud mode.
                if (DisplayColumnsName.Contains(Localization.Properties.Resources.Sepet_ZRapor_MevcutStokDeger))
                {
                    total1.StokDeger = Report == null ? 0 : Report.Sum(x => x.MevcutStokDeger);
                }
            });
        }

        /// <summary>
        /// Setting Text here fires this handler again. The inequality check ends the chain:
        /// "refresh" becomes the caption, and the second pass finds the same caption and stops.
        /// </summary>
        private void metroLabelDate_TextChanged(object sender, EventArgs e)
        {
            if (StartDate != null || EndDate != null)
            {
                string Tarih =
                    $"Tarih : {StartDate.Value.ToShortDateString()}-{EndDate.Value.ToShortDateString()}";
                if (metroLabelDate.Text != Tarih)
                {
                    metroLabelDate.Text = Tarih;
                }
            }
        }

        /// <summary>
        /// Builds the caption from the Users entry matching UserId and clears it when there is
        /// none. The same equality check stops the second pass.
        /// </summary>
        private void metroLabelKullanici_TextChanged(object sender, EventArgs e)
        {
            QZUser User = Users.Where(x => x.UserId == UserId).FirstOrDefault();
            if (User != null)
            {
                string Name = $"Kullanıcı Adı : {User.UserName}";
                if (metroLabelKullanici.Text != Name)
                {
                    metroLabelKullanici.Text = Name;
                }
            }
            else if (metroLabelKullanici.Text != "")
            {
                metroLabelKullanici.Text = "";
            }
        }

        /// <summary>
        /// Clone copies only the schema, then rows matching the DataTable.Select expression are
        /// imported. An empty expression selects every row. An invalid one is swallowed and returns
        /// the empty clone.
        /// </summary>
        public DataTable SearchDSun(string cmd, DataTable ds)
        {
            DataTable Result = ds.Clone();
            try
            {
                foreach (var dataRow in ds.Select(cmd))
                    Result.ImportRow(dataRow);
                ds = null;
                cmd = null;
                GC.Collect();
            }
            catch (Exception EX)
            {
            }

            return Result;
        }

        /// <summary>
        /// Escapes a value for a LIKE expression: wildcard and bracket characters are wrapped in
        /// brackets, and single quotes are doubled. "50%" becomes "50[%]", and "a'b" becomes
        /// "a''b".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }

        private void metroSearch_TextChanged(object sender, EventArgs e)
        {
            // Cloud search builds an OR of LIKE tests over the searchable columns. Columns Ad and
            // Kod with text x give "[Ad] LIKE '%x%' OR [Kod] LIKE '%x%'" once the trailing "OR "
            // is cut. dt itself stays the full table.
            if (CloudAPI == true)
            {
                if (metroSearch.Text.Length > 0)
                {
                    string aranacakAlanlar = "";
                    string aranacakMetin = EscapeLikeValue(metroSearch.Text);
                    foreach (string item in AranacakKolonlar)
                    {
                        if (item != null && item.Length > 0)
                            aranacakAlanlar = aranacakAlanlar + "[" + item + "] LIKE '%" + aranacakMetin +
                                              "%' OR ";
                    }

                    if (aranacakAlanlar.EndsWith("OR "))
                    {
                        aranacakAlanlar = aranacakAlanlar.Substring(0, aranacakAlanlar.Length - 3);
                    }

                    var aramaSonucu = SearchDSun(aranacakAlanlar, dt);
                    GridViewTemplate.Binding(metroProductList, aramaSonucu, this);
                    RefreshTotal(null, aramaSonucu);
                }
                else
                {
                    GridViewTemplate.Binding(metroProductList, dt, this);
                    RefreshTotal(null, dt);
                }

                return;
            }

            if (metroSearch.Text.Length > 0)
            {
                // Local search is a case-insensitive substring match on product name or stock
                // code, made by upper-casing both sides. Totals and grid come from the filtered
                // list, and result stays unchanged.
                List<QProductZ> searchResult = result.ProductsZ.Where(x =>
                    x.UrunAdi.ToUpper().Contains(metroSearch.Text.ToUpper()) ||
                    x.StokKodu.ToUpper().Contains(metroSearch.Text.ToUpper())).ToList();
                RefreshTotal(searchResult);
                GridViewTemplate.Binding(metroProductList, searchResult, this);
            }
            else
            {
                RefreshTotal(result.ProductsZ);
                GridViewTemplate.Binding(metroProductList, result.ProductsZ, this);
            }
        }

        private void metroCari_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles KeyUp for both the search box and the grid. Alt+A is forwarded and handled as
        /// F13, and Ctrl+1 toggles print-edit mode with a message. Alt+E opens the product module
        /// for the selected code when a row with id 1 or more is current.
        /// </summary>
        private void metroSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.A)
            {
                Form_KeyDown(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.D1)
            {
                AltTusuBasildi = !AltTusuBasildi;
                WelroriaMessage.Show(this,
                    "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }

            if (e.Alt && e.KeyCode == Keys.E)
            {
                if (SelectedProductId < 1)
                {
                    return;
                }

                if (AddonService.ProductModule != null)
                {
                    AddonService.ProductModule.NewProduct(SelectedProductCode);
                }
            }
        }

        /// <summary>
        /// Opens the reports menu (analysis, movement, production, print, store stock, route)
        /// against the F3 tile, at the Menü tile's location.
        /// </summary>
        private void metroTile2_Click(object sender, EventArgs e)
        {
            Point pt = new Point(metroTile2.Location.X, metroTile2.Location.Y);
            contextMenu.Show(metroTileMenu, pt);
        }

        /// <summary>
        /// Cycles product, group, subgroup and back, keeping the caption and reportType in step. A
        /// caption not in ReportType gives IndexOf -1 and no change. The new grouping applies on
        /// the next F1.
        /// </summary>
        private void metroReportType_Click(object sender, EventArgs e)
        {
            switch (ReportType.IndexOf(metroReportType.Text))
            {
                case 0:
                    metroReportType.Text = ReportType[1];
                    reportType = EZReportType.GroupBazli;
                    break;
                case 1:
                    metroReportType.Text = ReportType[2];
                    reportType = EZReportType.AltGroupBazli;
                    break;
                case 2:
                    metroReportType.Text = ReportType[0];
                    reportType = EZReportType.ProductBazli;
                    break;
            }
        }

        /// <summary>
        /// Toggles. A second use clears both the id and the name; otherwise a user is picked the
        /// same way as with F7.
        /// </summary>
        private void cARİSORUMLUSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CariSorumluId != null)
            {
                CariSorumluId = null;
                Sorumlu_KullaniciAdi = null;
                return;
            }

            QZUserResponse Result = AddonService.ProductReportZModule.GetUsers();
            if (Result.Successful)
            {
                Users = Result.Users;
                List<string> UserNames = Result.Users.Select(x => x.UserName).ToList();
                string SelectedOption =
                    AddonService.OptionsView.OpenDynamicOptions(UserNames);
                int SelectedUserId =
                    Result.Users.Where(x => x.UserName == SelectedOption)
                        .Select(x => x.UserId)
                        .FirstOrDefault();
                if (SelectedUserId > 0)
                {
                    Sorumlu_KullaniciAdi = SelectedOption;
                    CariSorumluId = SelectedUserId;
                }
                else
                {
                    CariSorumluId = null;
                    Sorumlu_KullaniciAdi = null;
                }
            }
            else
            {
                if (Result.ErrorMessage != null && Result.ErrorMessage != "")
                {
                    WelroriaMessage.Show(this, Result.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// With print-edit mode on, it sends every grid column's name and header text to the
        /// printer settings for this form and grid, then returns without printing.
        /// </summary>
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService != null)
            {
                MetroGrid dataGridView = metroProductList;
                if (AltTusuBasildi)
                {
                    List<QTabloAlanlar> TabloAlanlar = new List<QTabloAlanlar>();
                    string FormAdi = Name;
                    foreach (DataGridViewColumn C in dataGridView.Columns)
                    {
                        TabloAlanlar.Add(new QTabloAlanlar()
                        {
                            AlanAdi = C.Name,
                            AlanGorunurAdi = C.HeaderText
                        });
                    }

                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar
                    {
                        FormAdi = FormAdi,
                        TabloAdi = dataGridView.Name,
                        TabloAlanlar = TabloAlanlar
                    });
                    return;
                }

                {
                    DataTable dt = new DataTable();
                    // Local mode converts the grid rows to a DataTable using the visible column
                    // names. Cloud mode takes the table behind the current row, which is whichever
                    // table is bound: the full one or a search result.
                    if (CloudAPI == false)
                    {
                        dt = GridViewTemplate.ToClass<QProductZ>(dataGridView)
                            .LINQToDataTable(GridViewTemplate.ViewColumnNames(dataGridView));
                    }
                    else
                    {
                        dt = ((metroProductList.CurrentRow.DataBoundItem as DataRowView)).Row.Table;
                    }

                    {
                        RTabloYazdir Result = AddonService.DynamicPrintOperationService.TabloYazdir(
                            new QTabloYazdir()
                            {
                                CokSatirliTablo = dt,
                                FormAdi = Name,
                                TabloAdi = dataGridView.Name,
                                TekSatirliTablo = null
                            });
                        if (!Result.Basarili)
                        {
                            WelroriaMessage.Show(this, Result.HataMesaj);
                            return;
                        }
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        /// <summary>
        /// Flips the flag and confirms it. It only affects the next F1.
        /// </summary>
        private void sTOKTAOLANÜRÜNLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StoktaOlanUrunler = StoktaOlanUrunler == false ? true : false;

            WelroriaMessage.Show(this,
                $"Stokta olan ürünler filtresi {(StoktaOlanUrunler == true ? "aktif" : "pasif")}!");
        }

        private void sONSATIŞTARİHToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same picking pattern as F7 to set or clear the last-updater filter. No label
        /// shows this choice.
        /// </summary>
        private void gÜNCELLEYENKULLANICISEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QZUserResponse Result = AddonService.ProductReportZModule.GetUsers();
            if (Result.Successful)
            {
                Users = Result.Users;
                List<string> UserNames = Result.Users.Select(x => x.UserName).ToList();
                string SelectedOption =
                    AddonService.OptionsView.OpenDynamicOptions(UserNames);
                int SelectedUserId =
                    Result.Users.Where(x => x.UserName == SelectedOption)
                        .Select(x => x.UserId)
                        .FirstOrDefault();
                if (SelectedUserId > 0)
                {
                    Guncelleyen_Kullanici_Id = SelectedUserId;
                }
                else
                {
                    Guncelleyen_Kullanici_Id = null;
                }
            }
            else
            {
                if (Result.ErrorMessage != null && Result.ErrorMessage != "")
                {
                    WelroriaMessage.Show(this, Result.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Stores the chosen product ids. A null result or an empty selection clears the product
        /// filter.
        /// </summary>
        private void dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                var UrunListele = AddonService.ProductModule.ProductList();
                if (UrunListele != null && UrunListele.ProductsId.Count > 0)
                {
                    Urun_Id = UrunListele.ProductsId;
                }
                else
                {
                    Urun_Id = new List<int>();
                }
            }
        }

        /// <summary>
        /// Picks a price list by name. The name, used by the cloud query, and the id, used by the
        /// local query, are set or cleared together.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            QFiyatListesiZReportResponse Result = AddonService.ProductReportZModule.GetFiyatListesi();
            if (Result.Successful)
            {
                List<string> UserNames = Result.FiyatListesi.Select(x => x.FiyatListe_Adi)
                    .ToList();
                string SelectedOption =
                    AddonService.OptionsView.OpenDynamicOptions(UserNames);
                int SelectedFiyatListeId =
                    Result.FiyatListesi.Where(x => x.FiyatListe_Adi == SelectedOption)
                        .Select(x => x.FiyatListe_Id)
                        .FirstOrDefault();
                if (SelectedFiyatListeId > 0)
                {
                    Cari_FiyatTipi = SelectedOption;
                    CariFiyatTipiId = SelectedFiyatListeId;
                }
                else
                {
                    Cari_FiyatTipi = null;
                    CariFiyatTipiId = null;
                }
            }
            else
            {
                if (Result.ErrorMessage != null && Result.ErrorMessage != "")
                {
                    WelroriaMessage.Show(this, Result.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// This mirrors the F4 export except for the file name, which is taken from the
        /// name QProductZRotaSonu.
        /// </summary>
        private void toolRotaRaporu_Click(object sender, EventArgs e)
        {
            // Runs straight from its menu item rather than through ClickedButton, so the item's
            // Tag plays no part.
            if (AddonService.ExportModule != null)
            {
                Enabled = false;
                Wait.Show();
                if (CloudAPI)
                {
                    var d = new DataTable();

                    foreach (DataColumn c in dt.Columns)
                    {
                        if (DisplayColumnsName.Contains(c.ColumnName))
                        {
                            d.Columns.Add(c.ColumnName, c.DataType);
                        }
                    }

                    foreach (DataRow item in dt.Rows)
                    {
                        DataRow nRow = d.NewRow();
                        nRow.BeginEdit();
                        int count = 0;
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (DisplayColumnsName.Contains(dt.Columns[i].ColumnName))
                            {
                                nRow[count] = item[i].ToString();
                                count += 1;
                            }
                        }

                        nRow.EndEdit();
                        d.Rows.Add(nRow);
                    }

                    QExportResult Result = AddonService.ExportModule.Export(d,
                        $"{Name}-QProductZRotaSonu",
                        new[] {Text, metroLabelDate.Text});
                    if (!Result.Successful)
                    {
                        WelroriaMessage.Show(this, Result.ErrorMessage);
                    }
                }
                else
                {
                    List<QProductZ> ListData = GridViewTemplate.ToClass<QProductZ>(metroProductList);
                    QExportResult Result = AddonService.ExportModule.Export(ListData,
                        $"{Name}-QProductZRotaSonu",
                        GridViewTemplate.ViewColumnNames(metroProductList),
                        new[] {Text, metroLabelDate.Text});
                    if (!Result.Successful)
                    {
                        WelroriaMessage.Show(this, Result.ErrorMessage);
                    }
                }

                Wait.Close();
                Enabled = true;
            }
        }

        /// <summary>
        /// Success is signalled by a null HataMesaj. A pick sets Sube_Id and shows the branch name;
        /// anything else clears both. The shared label handler then shows or hides metroSube.
        /// </summary>
        private void toolSubeler_Click(object sender, EventArgs e)
        {
            QZSubeResponse Result = AddonService.ProductReportZModule.GetSube();
            if (Result.HataMesaj == null)
            {
                List<QZSube> Subeler = Result.Subeler;
                List<string> SubeNames = Subeler.Select(x => x.Sube_Adi).ToList();
                string SelectedOption =
                    AddonService.OptionsView.OpenDynamicOptions(SubeNames);
                QZSube SelectedSube =
                    Subeler.Where(x => x.Sube_Adi == SelectedOption)
                        .FirstOrDefault();
                if (SelectedSube != null)
                {
                    Sube_Id = SelectedSube.Id;
                    metroSube.Text = SelectedSube.Sube_Adi;
                }
                else
                {
                    Sube_Id = null;
                    metroSube.Text = "";
                }
            }
            else
            {
                if (Result.HataMesaj != null && Result.HataMesaj != "")
                {
                    WelroriaMessage.Show(this, Result.HataMesaj);
                }
            }
        }
    }
}
