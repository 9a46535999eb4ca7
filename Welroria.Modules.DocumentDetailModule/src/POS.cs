/*
 * Records a bank POS collection against a bank register and can book the bank's charge as a sale.
 * The user picks a bank register (metroKasaSec_Click), a date range (metroTarih_Click or the
 * day-step handlers), the bank's customer card (metroBankaSec_Click) and optionally an expense
 * product (metroPOSMasrafiSec_Click); these handlers store their choices in the form's private
 * fields. Every register or date change calls Yenile, which reloads the document grid and sums its
 * credit totals. Onayla_Click then reads the typed amounts and the stored choices and saves a
 * TAHSILAT document through EVRAK.Save. When an expense is entered, it saves a second
 * PERAKENDE_SATIS document for that expense.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Modules.ExchangeModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using License = Welroria.Services.ControlService.License;
using EVRAK_TURU = Welroria.Business.Types.EVRAK_TURLERI;
using REEL_KASA_CINSI = Welroria.Business.Types.PaymentType;
using ODENEKTIPI = Welroria.Business.Types.PaymentType;
using ODEMETIPI = Welroria.Business.Types.PaymentType;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class POS : MetroForm
    {
        public double BankaKredi
        {
            get
            {
                return Translate.ToDouble(metroBankaKredi.Text);
            }
        }

        /// <summary>
        /// Re-parsed from the text box on every read, like BankaKredi; Onayla_Click and the
        /// TextChanged handler read it several times.
        /// </summary>
        public double BankaMasraf
        {
            get
            {
                return Translate.ToDouble(metroBankaMasraf.Text);
            }
        }


        /// <summary>
        /// Customer code of the bank, set only by metroBankaSec_Click; while it is null,
        /// Onayla_Click stops at its first check.
        /// </summary>
        string BankaCariKodu;
        /// <summary>
        /// Stock code of the expense product, set by metroPOSMasrafiSec_Click; the expense sale is
        /// saved only when this is neither null nor empty.
        /// </summary>
        string MasrafUrunKodu;
        int MasrafUrunId;


        /// <summary>
        /// Both bounds start at the current moment, time of day included. The first GERİ or İLERİ
        /// click snaps them to 00:00:00 and 23:59:59.
        /// </summary>
        DateTime StartDate = DateTime.Now;
        DateTime EndDate = DateTime.Now;

        /// <summary>
        /// Id of the chosen bank register; Yenile returns at once while it is null, and
        /// Onayla_Click offers only this register for confirmation.
        /// </summary>
        int? KasaId = null;

        public POS()
        {
            InitializeComponent();
            // Binds an empty DocumentDetail list so the grid is set up before any report runs;
            // Yenile later reads its column names back from this same grid.
            GridViewTemplate.Binding<DocumentDetail>(metroDocumentDetail, new List<Business.Reports.Dapper.DocumentDetail>(), this);

        }

        /// <summary>
        /// Does nothing at all when the date control add-on is absent.
        /// </summary>
        private void metroTarih_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                // A null response means no range was chosen; the stored dates and the label colour
                // then stay as they were.
                QDateControlResponse Date = AddonService.DateControlView.Show(null);

                if (Date != null)
                {
                    StartDate = Date.StartDate;
                    EndDate = Date.EndDate;
                    metroTarih.ForeColor = System.Drawing.Color.Black;
                    Yenile();
                }
                // Runs after a cancelled dialog too, so the label always shows the stored range
                // instead of its initial prompt text.
                metroTarih.Text = StartDate.ToShortDateString() + Environment.NewLine + EndDate.ToShortDateString();
            }
        }

        /// <summary>
        /// Reloads the grid for the chosen register and date range, and puts the sum of the listed
        /// documents' credit totals into metroEvrakKredi.
        /// </summary>
        private void Yenile()
        {
            // Date changes made before a register is chosen only update the stored dates; no
            // report runs until metroKasaSec_Click sets KasaId.
            if (KasaId == null)
            {
                return;
            }

            // The report is asked only for the columns the grid currently shows, so column changes
            // on the grid change the query.
            List<string> ColumnNames = GridViewTemplate.ViewColumnNames(metroDocumentDetail);

            QDetailReport Rapor = Business.Reports.Dapper.Reports.DocumentDetailReport(new QDocumentDetailProperty()
            {
                DisplayColumnNames = ColumnNames,
                SafeId = KasaId,
                StartDate = StartDate,
                EndDate = EndDate,
            }, null);

            // On error the grid and the credit label keep their previous contents; only the
            // message is shown.
            if (Rapor.ErrorMessage == null)
            {
                GridViewTemplate.Binding<DocumentDetail>(metroDocumentDetail, Rapor.Documents, this);

                // Formatted with two decimals in the current culture; an empty result sums to
                // zero.
                metroEvrakKredi.Text = Rapor.Documents.Sum(a => a.ToplamKredi).ToString("N2");
            }
            else
            {
                WelroriaMessage.Show(this, Rapor.ErrorMessage);
            }
        }

        /// <summary>
        /// Offers only registers whose kind is BANKA; when none exist, nothing happens and no
        /// message is shown.
        /// </summary>
        private void metroKasaSec_Click(object sender, EventArgs e)
        {
            if (AddonService.OptionsView != null)
            {

                int KasaTuru = (int)REEL_KASA_CINSI.BANKA;
                List<TBL_KASA> Kasalar = Dao.Query<TBL_KASA>(a => a.Kasa_Cinsi == KasaTuru).ToList();

                if (Kasalar.Count > 0)
                {

                    string resultOption = AddonService
                        .OptionsView
                        .OpenDynamicOptions(Kasalar
                        .Select(a => a.KasaAdi).ToList());

                    if (resultOption != null)
                    {
                        // Maps the chosen name back to an Id by name, so with duplicate register
                        // names the first match's Id is used.
                        KasaId = Kasalar.Where(a => a.KasaAdi == resultOption).Select(a => a.Id).FirstOrDefault();
                        metroKasaSec.Text = resultOption;
                        Yenile();
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        /// <summary>
        /// Wired to both metroBankaKredi and metroBankaMasraf, so editing either amount refreshes
        /// the total and the ratio.
        /// </summary>
        private void metroBankaKredi_TextChanged(object sender, EventArgs e)
        {
            metroToplamlar.Text = (BankaKredi + BankaMasraf).ToString("N2");

            // Computed only when both amounts are positive, which keeps the division away from
            // zero. Example: credit 1000 and expense 25 give 25 / 1000 * 100 = 2.5, shown as
            // 2.5000.
            if (BankaMasraf > 0 && BankaKredi > 0)
            {
                metroMasrafOran.Text = (((BankaMasraf / BankaKredi) * 100)).ToString("N4");
            }
            else
            {
                metroMasrafOran.Text = "";
            }

        }

        /// <summary>
        /// The checks run in this order: bank customer, license, add permission, positive amount,
        /// options add-on, register confirmation, customer record. Each failing check shows its
        /// message and returns before anything is saved.
        /// </summary>
        private void Onayla_Click(object sender, EventArgs e)
        {
            if (BankaCariKodu == null)
            {
                WelroriaMessage.Show(this, "Banka seçiniz");
                return;
            }
            // A demo license passes this check but is limited further down by a count of existing
            // documents.
            LicenseResponse Res = License.CheckLicense("PaymentModule");
            if (Res.ActiveLicense)
            {

                if (PermissionService.TahsilatOdemeYonetimi.Value.Ekle)
                {
                    // Only the credit amount is collected here; the expense is handled separately
                    // after this save succeeds.
                    double TahsilatTutari = BankaKredi;
                    if (Translate.IsDouble(TahsilatTutari))
                    {
                        TahsilatTutari = Translate.ToTotal(TahsilatTutari);
                        if (TahsilatTutari > 0)
                        {

                            bool TahsilatTip = true;
                            if (AddonService.OptionsView == null)
                            {
                                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                                return;
                            }
                            // The confirmation list holds the register found for KasaId, so the
                            // user can only accept or cancel that one register.
                            List<string> KasaAdi = Dao.Query<TBL_KASA>(x => x.Id == KasaId).Select(x => x.KasaAdi).ToList();
                            string resultOption = AddonService.OptionsView.OpenDynamicOptions(KasaAdi);

                            if (resultOption != null && resultOption.Length > 0)
                            {
                                string KasaCari = resultOption;
                                string CariDovizCinsi = "";
                                double TahsilatDoveziKuru = 0;

                                // The customer card is looked up by the code stored from the bank
                                // selection.
                                TBL_CARI Cari = Dao.Query<TBL_CARI>(a => a.CariKod == BankaCariKodu).FirstOrDefault();

                                if (Cari == null)
                                {
                                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_CariTespitEdilemedi);
                                    return;
                                }


                                // Symbol of the customer's currency; it is compared below with the
                                // register's currency to decide which exchange rates to ask for.
                                CariDovizCinsi = Dao.Select<TBL_PARA_BIRIMI, string>(a => a.ParaBirimSembol, a => a.Id == Cari.Para_Birimi_Id).FirstOrDefault();



                                QDocument document = new QDocument();



                                if (TahsilatTip)
                                {
                                    document.Document_Type = (int)EVRAK_TURU.TAHSILAT;

                                }



                                //lisanslama kontrol
                                if (Res.DemoLicense)
                                {
                                    // With a demo license, saving is refused once more than 30
                                    // documents of this type exist.
                                    if (Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == (int)document.Document_Type) > 30)
                                    {
                                        WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PaymentLicense);
                                        return;
                                    }
                                }

                                // Currency of the confirmed register; a null result throws rather
                                // than showing a message.
                                QPriceCurrency Currency = KASALAR.GetCurrency(KasaCari);

                                if (Currency == null)
                                {
                                    throw new Exception("Para birimi tespit edilemedi kod hatası");
                                }

                                // Different currencies: when the register is not in the main
                                // currency, the user may first adjust the register's rate. The
                                // user is then asked for the customer currency's rate, which is
                                // kept in TahsilatDoveziKuru.
                                if (Currency.Para_Birim_Sembol != CariDovizCinsi)
                                {

                                    // Cancelling the rate dialog keeps the register currency's
                                    // stored rate.
                                    if (Currency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                    {
                                        ExchangeRateScreen Form = new ExchangeRateScreen();
                                        Form.Kur = Currency.Para_Birimi_Kur;
                                        Form.CurrencyName = Currency.Para_Birimi_Ad;
                                        DialogResult result = Form.ShowDialog();


                                        if (result == DialogResult.OK)
                                        {
                                            Currency.Para_Birimi_Kur = Form.Kur;
                                        }
                                    }
                                    if (Currency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                    {
                                        TBL_PARA_BIRIMI DovizuKontrolEtBos = Dao.Query<TBL_PARA_BIRIMI>(a => a.ParaBirimSembol == CariDovizCinsi).FirstOrDefault();
                                        if (DovizuKontrolEtBos != null)
                                        {
                                            ExchangeRateScreen Form = new ExchangeRateScreen();
                                            Form.Kur = DovizuKontrolEtBos.Kur;
                                            Form.CurrencyName = DovizuKontrolEtBos.ParaBirimAdi;
                                            DialogResult result = Form.ShowDialog();


                                            if (result == DialogResult.OK)
                                            {
                                                TahsilatDoveziKuru = Form.Kur;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Same currency but not the main one: the customer currency's
                                    // rate is offered, and on OK it becomes the rate of the
                                    // register's currency object.
                                    if (Currency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                    {
                                        TBL_PARA_BIRIMI DovizuKontrolEtBos = Dao.Query<TBL_PARA_BIRIMI>(a => a.ParaBirimSembol == CariDovizCinsi).FirstOrDefault();
                                        if (DovizuKontrolEtBos != null)
                                        {
                                            ExchangeRateScreen Form = new ExchangeRateScreen();
                                            Form.Kur = DovizuKontrolEtBos.Kur;
                                            Form.CurrencyName = DovizuKontrolEtBos.ParaBirimAdi;
                                            DialogResult result = Form.ShowDialog();


                                            if (result == DialogResult.OK)
                                            {
                                                Currency.Para_Birimi_Kur = Form.Kur;
                                            }
                                        }
                                    }
                                }
                                // The document is kept in the customer's currency. A rate entered
                                // in the different-currency branch replaces its stored rate;
                                // otherwise the stored rate stands.
                                QPriceCurrency CariDoviz = PARA_BIRIMI.ToCurrency(Dao.Query<TBL_PARA_BIRIMI>(a => a.ParaBirimSembol == CariDovizCinsi).FirstOrDefault());

                                if (TahsilatDoveziKuru > 0)
                                {
                                    CariDoviz.Para_Birimi_Kur = TahsilatDoveziKuru;
                                }


                                int? CekSerileri = null;
                                DateTime? Tarih = null;

                                document.Currency = CariDoviz;
                                document.Customer = Cari;
                                document.Date = DateTime.Now;
                                document.Return = false;
                                document.Discount = 0;

                                // This overwrites the DateTime.Now set above, so the document
                                // carries the end of the selected range.
                                document.Date = EndDate;
                                document.InvoiceNumber = "";

                                List<QSafeRegister> Kasalar = new List<QSafeRegister>();

                                // Loaded by the confirmed register name; its kind, credit order
                                // and Id go into the single payment line below.
                                TBL_KASA KasaBilgi = KASALAR.Get(KasaCari);

                                // One payment line for the full credit amount, in the register's
                                // currency with any rate chosen above.
                                Kasalar.Add(new QSafeRegister
                                {
                                    YazarkasaKrediSira = KasaBilgi.YazarkasaKrediSira,
                                    Name = KasaBilgi.KasaAdi,
                                    Date = Tarih,
                                    CekId = CekSerileri,
                                    Kasa_Id = KasaBilgi.Id,
                                    Payment_Type = KasaBilgi.Kasa_Cinsi,
                                    Tutar = TahsilatTutari,
                                    SafeCurrency = Currency

                                });


                                // Everything below runs only after the collection has been saved.
                                if (EVRAK.Save(null, document, Kasalar).Basarili)
                                {
                                    // The expense is booked only when a product code is set and
                                    // the expense is positive; the collection document is already
                                    // saved whichever branch runs.
                                    if (MasrafUrunKodu != "" && MasrafUrunKodu != null && BankaMasraf > 0)
                                    {

                                        document.Total = BankaMasraf;
                                        document.MainTotal = BankaMasraf;
                                        document.Currency = CariDoviz;
                                        document.Customer = Cari;
                                        document.Date = DateTime.Now;
                                        document.Return = false;
                                        document.Discount = 0;

                                        document.Date = EndDate;
                                        document.InvoiceNumber = "";
                                        // The same document object is reused and switched to a
                                        // retail sale for the expense, keeping the customer and
                                        // currency set above.
                                        document.Document_Type = (int)EVRAK_TURU.PERAKENDE_SATIS;

                                        // One unit of the expense product priced at the expense
                                        // amount in the main currency, with tax-included and net
                                        // price both set to that amount.
                                        if (EVRAK.Save(new List<QProduct>()
                                    {
                                        new QProduct()
                                        {
                                            Amount = 1,
                                            Currency = PARA_BIRIMI.GetMainCurrency,
                                            CurrencyRate = 1,
                                            DocumentAmount = 1,
                                            Fiyat = BankaMasraf,
                                            FiyatVergili = BankaMasraf,
                                            StokKod = MasrafUrunKodu
                                        }

                                    }, document, new List<QSafeRegister>()
                                    {
                                        new QSafeRegister()
                                      {
                                         // The payment line is of cash type and uses the
                                         // customer's Id as its Kasa_Id, for the full expense
                                         // amount.
                                         Name = Localization.Properties.Resources.Ekran_MultiplePay_Cari,
                                         Payment_Type = (int)ODENEKTIPI.NAKIT,
                                         Tutar = BankaMasraf,
                                         Kasa_Id = Cari.Id
                                      }
                                    }).Basarili)
                                        {
                                            WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
                                        }
                                    }
                                    else if (BankaMasraf == 0)
                                    {
                                        WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
                                    }
                                    else
                                    {
                                        // Reached when an expense amount is entered without a
                                        // product code, after the collection has already been
                                        // saved.
                                        WelroriaMessage.Show(this, "Masraf kodu seçiniz");
                                    }

                                    return;
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_TahsilatYapilamadi, Localization.Properties.Resources.PopupBilgi);
                                    return;
                                }
                            }
                            else
                            {
                                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_UygunKasaTespitEdilemedi);
                                return;
                            }
                        }
                    }
                    // Reached when the credit amount does not pass Translate.IsDouble or is zero
                    // or negative after Translate.ToTotal.
                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Localization.Properties.Resources.PopupBilgi);
                    return;
                }
                else
                {
                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PermissionNotFound, Localization.Properties.Resources.PopupBilgi);
                    return;
                }
            }
            else
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_LicenseError, Localization.Properties.Resources.PopupBilgi);
            }
        }

        /// <summary>
        /// Stores the chosen customer's code for Onayla_Click and shows its title; cancelling keeps
        /// the previous choice.
        /// </summary>
        private void metroBankaSec_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                Infrastructure.Data.Model.Cari.VIEW_CARI SeciliCari = AddonService.CustomerModule.ShowSearch();

                if (SeciliCari != null)
                {
                    BankaCariKodu = SeciliCari.CariKod;
                    metroBankaSec.Text = SeciliCari.Unvan;
                }
            }
        }

        private void metroPOSMasrafiSec_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                // Lists all products ("*") with the KART payment type passed to the product
                // module.
                RProductSearch Result = AddonService.ProductModule.ProductList("*", QListType.Normal, (int)ODEMETIPI.KART);

                if (Result != null)
                {
                    // The code is stored even when the product lookup below finds no row, so the
                    // expense can still be saved with it.
                    MasrafUrunKodu = Result.ProductCode;

                    QProductBasic Stok = Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, QProductBasic>(a => new QProductBasic
                    {
                        ProductName = a.UrunAdi,
                        ProductId = a.Id


                    }, (a => a.StokKod == MasrafUrunKodu)).FirstOrDefault();

                    // The label and the product Id change only when a product with this stock code
                    // exists.
                    if (Stok != null)
                    {
                        metroPOSMasrafiSec.Text = Stok.ProductName;
                        MasrafUrunId = Stok.ProductId;
                    }



                }
            }
        }

        /// <summary>
        /// Moves both bounds forward one day and widens them to whole days. A start at 14:30
        /// becomes 00:00:00 of the next day, and the end becomes 23:59:59 of the day after its own.
        /// The range keeps its length in days.
        /// </summary>
        private void metroLabel2_Click(object sender, EventArgs e)
        {
            StartDate = StartDate.Date.AddDays(1).Date.Add(new TimeSpan(0, 0, 0));
            EndDate = EndDate.Date.AddDays(1).Date.Add(new TimeSpan(23, 59, 59));

            metroTarih.Text = StartDate.ToShortDateString() + Environment.NewLine + EndDate.ToShortDateString();
            Yenile();
        }

        private void metroLabel3_Click(object sender, EventArgs e)
        {
            // Steps back one day the same way as metroLabel2_Click; Yenile still returns early
            // while no register is chosen.
            EndDate = EndDate.Date.AddDays(-1).Date.Add(new TimeSpan(23, 59, 59));
            StartDate = StartDate.Date.AddDays(-1).Date.Add(new TimeSpan(0, 0, 0));

            metroTarih.Text = StartDate.ToShortDateString() + Environment.NewLine + EndDate.ToShortDateString();
            Yenile();
        }
    }
}
