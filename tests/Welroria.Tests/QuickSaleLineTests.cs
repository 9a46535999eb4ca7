/*
 * Drives the quick-sale screen through its entry box, function keys, grid cells and menu items,
 * answering each dialog it opens through callbacks, then checks the saved document, its product
 * moves, account postings and printed output in the test database. Each test gets a freshly
 * logged-in screen from Open, whose keys and dialog answers go through the static helpers imported
 * from QuickSaleCommandTests. Shared settings such as parameters, local settings and the logged-in
 * user are changed in place and put back in finally blocks, because every test reads them through
 * the same AppServices. Rows added to the database are guarded by a count check, so a rerun
 * against the same data adds nothing twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.QuickSaleModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;
using static Welroria.Tests.QuickSaleCommandTests;

namespace Welroria.Tests
{
    /// <summary>
    /// More of the quick-sale screen's jobs (077 with its basket 004): scale labels, line edits,
    /// the document's date and currency, closing, and the printed receipt; each from the screen's
    /// own keys, with the dialogs answered as a cashier does.
    /// </summary>
    public class QuickSaleLineTests
    {
        /// <summary>
        /// Reads a weighed scale label in the entry box and checks that both the basket line and
        /// the saved product move carry the weight from the label as their quantity.
        /// </summary>
        [Fact]
        public void AScaleLabelSellsItsProductInTheWeightItCarries()
        {
            using (var form = Open())
            {
                // A weighed label: a flag of the scale parameter (27;28 by default), the product's
                // five-digit scale barcode, the weight in grams, a check digit.
                var product = Dao.Single<TBL_URUN>(x => x.StokKod == "150");
                // The barcode row is added only when missing, so reruns on the same database don't
                // create duplicates; "00150" is the five-digit scale code that the label below
                // carries.
                if (Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == "00150") == 0)
                {
                    AppServices.Workspace.Add(new TBL_URUN_BARKOD { Urun_Id = product.Id, Birim_Id = product.Birim_Id, Barkod = "00150" });
                    Assert.True(AppServices.Workspace.CommitChanges());
                }
                // Split as 27 + 00150 + 01250 + 8: flag, product code, 1250 grams, check digit, so
                // 1250 g becomes the quantity 1.25 asserted below.
                Press(form, "2700150012508", Keys.Enter);
                var line = Basket(form).Urunler.Single();
                Assert.Equal("150", line.StokKod);
                Assert.Equal(1.25, line.Miktar, 3);
                Press(form, null, Keys.F1);
                var move = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single();
                Assert.Equal(product.Id, move.Urun_Id);
                Assert.Equal(1.25, move.Ana_Miktar, 3);
            }
        }

        /// <summary>
        /// Covers several edits on one screen in turn: a cost-centre pick with no line chosen, a
        /// quantity typed into the grid, a zero quantity that removes a line, the F4 price and
        /// amount discount, and finally a free sale.
        /// </summary>
        [Fact]
        public void AQuantityEditedInTheGridAndTheLineMenusPriceDiscountAndFreeSaleAreSaved()
        {
            using (var form = Open())
            {
                // A cost centre picked while no line is chosen has no line to go on: nothing fails.
                if (!SORUMLULUK_MERKEZI.Getir().Any(x => x.SorumlulukMerkeziAdi == "Satır Merkezi"))
                    Assert.True(SORUMLULUK_MERKEZI.EkleVeGuncelle(new QSorumlulukMerkeziClass { SorumlulukMerkeziAdi = "Satır Merkezi" }).Basarili);
                // Only needs to finish without an exception; the menu item is clicked before any
                // product is entered.
                Answering(() => Screen<ToolStripMenuItem>(form, "sORUMLULUKMERKEZIToolStripMenuItem").PerformClick());
                Press(form, "100", Keys.Enter);
                Press(form, "120", Keys.Enter);
                Press(form, "110", Keys.Enter);
                var basket = Basket(form);
                var grid = Screen<DataGridView>(form, "GridView");
                // The quantity typed into the line's cell; a zero, entered in a line with one
                // line below it, takes the line out (the grid's Enter moves on to the next row).
                Func<string, DataGridViewCell> quantity = code => grid.Rows.Cast<DataGridViewRow>().First(r => ((BasketView)r.DataBoundItem).StokKod == code).Cells["Miktar"];
                // Product 110's quantity goes from 1 to 4; the assertion reads it back from the
                // basket, so the grid edit must reach the basket line.
                Edit(grid, quantity("110"), "4");
                Assert.Equal(4, basket.Urunler.Single(x => x.StokKod == "110").Miktar);
                grid.CurrentCell = quantity("120");
                grid.BeginEdit(true);
                grid.EditingControl.Text = "0";
                // ProcessDialogKey is protected on DataGridView, so reflection is how an Enter
                // reaches the grid as if pressed while its cell is being edited, committing the
                // zero through the grid's own key handling rather than EndEdit.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });
                // Lets the handlers queued by the committed edit run before the basket is checked.
                Application.DoEvents();
                Assert.DoesNotContain(basket.Urunler, x => x.StokKod == "120");
                // Three lines less the one taken out leaves 100 and 110 as the grid's two rows.
                Assert.Equal(2, grid.Rows.Count);
                // F4 "Fiyat" and "Tutar İskonto" open the first line's cell for the value (a sale's
                // price with VAT, as the shop's prices are).
                Press(form, null, Keys.F4, Pick("Fiyat"));
                // Taken after F4 so that it is the line whose price cell F4 opened.
                var first = (BasketView)grid.Rows[0].DataBoundItem;
                Edit(grid, grid.CurrentCell, "50");
                Assert.Equal(50, first.VergiliFiyat, 2);
                Press(form, null, Keys.F4, Pick("Tutar İskonto"));
                Edit(grid, grid.CurrentCell, "5");
                Assert.Equal(5, first.Indirim, 2);
                // Read before F1 because saving empties the basket, after which its total no
                // longer describes the saved document.
                double total = basket.DocumentMainTotal;
                Press(form, null, Keys.F1);
                var moves = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId);
                Assert.Equal(4, moves.Single(x => x.StokKodu == "110").Ana_Miktar);
                // The document's saved total must equal the basket total that included the new
                // price and the 5 discount.
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);

                // "Bedelsiz Satış" gives every line away: the sale is saved at no charge.
                Press(form, "120", Keys.Enter);
                Press(form, null, Keys.F4, Pick("Bedelsiz Satış"));
                Assert.Equal(0, basket.DocumentMainTotal, 2);
                Press(form, null, Keys.F1);
                Assert.Equal(0, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
                // Only the free line is on this document, so exactly one move exists and it is for
                // 120.
                Assert.Equal("120", Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single().StokKodu);
            }
        }

        /// <summary>
        /// Checks that a rate discount typed into the open cell and committed with Enter is saved
        /// as the rate and as the matching amount.
        /// </summary>
        [Fact]
        public void ARateDiscountTypedInTheLinesCellAndEnteredIsSaved()
        {
            using (var form = Open())
            {
                Press(form, "100", Keys.Enter);
                Press(form, "110", Keys.Enter);
                var grid = Screen<DataGridView>(form, "GridView");
                // F4 "Oran İskonto" opens the line's cell; the cashier types 10 and presses Enter.
                Press(form, null, Keys.F4, Pick("Oran İskonto"));
                // The cell is already in edit mode from the F4 pick, so its editing control takes
                // the typed text directly.
                grid.EditingControl.Text = "10";
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });
                Application.DoEvents();
                Press(form, null, Keys.F1);
                var move = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single(x => x.StokKodu == "110");
                Assert.Equal("10", move.Iskonto_Oran);
                // Ten percent of price with VAT times quantity; for example a price of 50 at
                // quantity 1 gives a discount amount of 5.
                Assert.Equal(move.Ana_Fiyat_VergiDahil * move.Ana_Miktar / 10, move.Iskonto_Tutar, 2);
            }
        }

        /// <summary>
        /// A purchase invoice with a VAT rate, price and amount discount set per line; the
        /// on-screen grand total, the document total and the single account posting must all agree.
        /// </summary>
        [Fact]
        public void APurchaseInvoiceWithALineDiscountIsTotalledSavedAndPostedWithItsVat()
        {
            using (var form = Open())
            {
                // The id returned here is the account the posting is expected to go to.
                int supplier = QuickSaleCommandTests.Customer();
                Press(form, null, Keys.F11, Pick("Alış Faturası"));
                Press(form, null, Keys.F7, Customer("QS1"));
                // The "2*100" form enters product 100 with quantity 2, giving the 2 × 100 line
                // base used in the total below.
                Press(form, "2*100", Keys.Enter);
                var grid = Screen<DataGridView>(form, "GridView");
                Press(form, null, Keys.F4, Pick("KDV Oranı"));
                Edit(grid, grid.CurrentCell, "20");
                Press(form, null, Keys.F4, Pick("Fiyat"));
                Edit(grid, grid.CurrentCell, "100");
                Press(form, null, Keys.F4, Pick("Tutar İskonto"));
                Edit(grid, grid.CurrentCell, "24");
                // 2 × 100 less 24, with 20 % VAT: 176 + 35,20.
                Assert.Equal("211,20", Screen<Control>(form, "metroGenelToplam").Text);
                Press(form, null, Keys.F1);
                Assert.Equal(211.2, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
                // Single also asserts that saving produced exactly one account posting for the
                // invoice.
                var posting = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single();
                Assert.Equal(supplier, posting.Cari_Id);
                Assert.Equal(211.2, posting.Ana_Borc, 2);
            }
        }

        /// <summary>
        /// With the discount taken inclusive of VAT for purchase invoices, a discount equal to
        /// price plus VAT must leave the product card with a net purchase price of zero.
        /// </summary>
        [Fact]
        public void AFreePurchaseLineWithTheDiscountTakenWithVatGivesTheCardANetCostOfZero()
        {
            using (var form = Open())
            {
                // İskonto KDV Dahil Çalışacak Evrak Türleri: the purchase invoice (1).
                string before = AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler;
                // Parameters are shared by every test, so the previous value is kept in before and
                // restored in finally even when an assertion fails.
                AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler = "1";
                try
                {
                    QuickSaleCommandTests.Customer();
                    Press(form, null, Keys.F11, Pick("Alış Faturası"));
                    Press(form, null, Keys.F7, Customer("QS1"));
                    Press(form, "120", Keys.Enter);
                    var grid = Screen<DataGridView>(form, "GridView");
                    Press(form, null, Keys.F4, Pick("Fiyat"));
                    Edit(grid, grid.CurrentCell, "100");
                    // 118 off with VAT (18 %) is 100 off the price: the line is free.
                    Press(form, null, Keys.F4, Pick("Tutar İskonto"));
                    Edit(grid, grid.CurrentCell, "118");
                    Press(form, "130", Keys.Enter);
                    Press(form, null, Keys.F1);
                    // The card's net purchase price is recalculated from the saved invoice line:
                    // 100 price less the 100 net discount gives 0.
                    Assert.Equal(0, Dao.Single<TBL_URUN>(x => x.StokKod == "120").NetAlisFiyat, 2);
                }
                finally
                {
                    AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler = before;
                }
            }
        }

        /// <summary>
        /// Points the integration service at a loopback address that nothing answers, then waits
        /// for the connection warning and checks which thread owns the warning control.
        /// </summary>
        [Fact]
        public void WithTheIntegrationServiceUnreachableTheScreensWarningIsShownOnTheScreensThread()
        {
            // Kept so the finally block can put the real local settings back for the other tests.
            var settings = LocalSettings.SoftwareIntegrationSettings;
            // The integration service's address (Yerel Ayarlar > Entegrasyon Servis), where nothing answers.
            LocalSettings.SoftwareIntegrationSettings = new SoftwareIntegrationSetting { ServiceURL = "http://127.0.0.1:9/Web.asmx", PerakendeCariKod = "PERAKENDE" };
            try
            {
                using (var form = Open())
                {
                    var warning = Screen<Control>(form, "metroUyari");
                    // The warning is set by a background login task, so messages are pumped for up
                    // to 30 seconds until its text appears, instead of checking once.
                    for (var until = DateTime.Now.AddSeconds(30); !warning.Text.StartsWith("MERKEZ BAĞLANTISI YOK") && DateTime.Now < until; )
                        Application.DoEvents();
                    Assert.StartsWith("MERKEZ BAĞLANTISI YOK", warning.Text);
                    // The login task showed it; the screen's timers change it directly, so its
                    // handle is the screen thread's (else their Invoke waits for a thread without
                    // a message loop, and the screen freezes).
                    Assert.False(warning.InvokeRequired);
                }
            }
            finally
            {
                LocalSettings.SoftwareIntegrationSettings = settings;
            }
        }

        /// <summary>
        /// Checks that a date set in the document details dialog reaches the saved document, and
        /// that the following sale goes back to today.
        /// </summary>
        [Fact]
        public void TheDateTypedInTheDocumentsDetailsIsTheSavedDocumentsDate()
        {
            using (var form = Open())
            {
                // Three days back, so that it differs from today and the reset to today on the
                // next sale is visible.
                var date = DateTime.Today.AddDays(-3);
                Press(form, "100", Keys.Enter);
                // "#" opens the document's details (062, the invoice details dialog) with its date.
                Press(form, "#", Keys.Enter, f =>
                {
                    Screen<DateTimePicker>(f, "documentDate").Value = date;
                    // Setting DialogResult to OK closes the dialog as an accepted edit.
                    f.DialogResult = DialogResult.OK;
                });
                Press(form, null, Keys.F1);
                Assert.Equal(date, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Evrak_Tarih.Date);
                // The next sale is dated today again.
                Press(form, "100", Keys.Enter);
                Press(form, null, Keys.F1);
                Assert.Equal(DateTime.Today, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Evrak_Tarih.Date);
            }
        }

        /// <summary>
        /// Connects a fiscal register module, prints the fiscal memory report for a seven-day range
        /// and checks its heading in the register's journal file.
        /// </summary>
        [Fact]
        public void TheFiscalMemoryReportIsPrintedForTheDaysChosenInTheDateControl()
        {
            using (var form = Open())
            {
                // The register (036 on its stand-in), connected as in the cash-register test.
                if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
                {
                    AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                    Assert.True(AppServices.Workspace.CommitChanges());
                }
                string branch = AppServices.AktifSube.Sube_Adi;
                // The company and branch are set again and the user logs in again so the VAT
                // department row added above is read at login; a null result from EditCompany is
                // taken as success.
                Assert.Null(AppServices.EditCompany(TestDatabase.CompanyName));
                Assert.Equal(SubeLoginStatus.Success, AppServices.SetSube(branch));
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                // A fresh temporary file receives the register's journal, read back below to find
                // the report heading.
                string journal = System.IO.Path.GetTempFileName();
                var settings = LocalSettings.CashRegisterPOS;
                Environment.SetEnvironmentVariable("GMP3_JOURNAL", journal);
                LocalSettings.CashRegisterPOS = new Tax { FiscalId = "BK30000004", IpAdress = "/dev/ttyS9" };
                AppServices.ProgramName = "DordaRen";
                // Loads the tax modules from that assembly; Single asserts there is exactly one to
                // use as the register.
                var register = new IImport("Welroria.Modules.BekoModule.dll").TaxModule.Single();
                // Cleared in finally so later tests don't print through this register.
                ExtensionService.TaxService = register;
                try
                {
                    Press(form, null, Keys.F21);
                    // F24 (outside a sale), confirmed, prints the fiscal memory report of the days
                    // picked in the date control (022).
                    var texts = Press(form, null, Keys.F24, f => f.DialogResult = DialogResult.OK, f =>
                    {
                        Screen<DateTimePicker>(f, "date1").Value = DateTime.Today.AddDays(-6);
                        Screen<DateTimePicker>(f, "date2").Value = DateTime.Today;
                        // The OK handler is private, so reflection calls it with null sender and
                        // arguments, just as the button would.
                        f.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    });
                    // Both dates are formatted dd.MM.yyyy with " - " between them, so the range
                    // must match the one picked exactly.
                    Assert.Contains("MALİ HAFIZA RAPORU " + DateTime.Today.AddDays(-6).ToString("dd.MM.yyyy") + " - " + DateTime.Today.ToString("dd.MM.yyyy"), System.IO.File.ReadAllText(journal));
                    Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, texts.Last());
                }
                finally
                {
                    ExtensionService.TaxService = null;
                    AppServices.ProgramName = "";
                    register.CloseConnection();
                    LocalSettings.CashRegisterPOS = settings;
                    // Saves the restored register settings so the test's register does not persist
                    // into the stored local settings.
                    LocalSettings.SaveSettings();
                    Environment.SetEnvironmentVariable("GMP3_JOURNAL", null);
                }
            }
        }

        /// <summary>
        /// A customer whose currency is USD makes the document a dollar document, and the rate
        /// typed in the rates menu becomes the document's rate.
        /// </summary>
        [Fact]
        public void ASaleToADollarCustomerIsSavedInDollarsAtTheRateTypedInTheRatesMenu()
        {
            using (var form = Open())
            {
                if (Dao.Count<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD") == 0)
                {
                    // The stored rate is 30, unlike the 32 typed later, so the saved 32 shows the
                    // typed rate is used.
                    AppServices.Workspace.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "USD", ParaBirimSembol = "$", Kur = 30, Sube_Id = AppServices.AktifSube.Id });
                    Assert.True(AppServices.Workspace.CommitChanges());
                }
                if (Dao.Count<TBL_CARI>(x => x.CariKod == "QSD") == 0)
                    Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "QSD", Unvan = "Dolar Market", Barkod = "QSD", ParaBirimi = "USD", Durum = true }, null).Successful);
                int dollar = Dao.Single<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD").Id;
                var basket = Basket(form);
                // The customer's currency is the document's; the rates menu (Alt+R) asks its rate
                // in the exchange dialog (052).
                Press(form, null, Keys.F7, Customer("QSD"));
                Assert.Equal("USD", basket.DocumentCurrency.Para_Birimi_Ad);
                Answering(() => Screen<ToolStripMenuItem>(form, "dÖVİZKURLARIToolStripMenuItem").PerformClick(), f =>
                {
                    Screen<Control>(f, "txtKur").Text = "32";
                    f.DialogResult = DialogResult.OK;
                });
                Press(form, "110", Keys.Enter);
                double total = basket.DocumentMainTotal;
                Press(form, null, Keys.F1);
                var document = Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId);
                Assert.Equal(dollar, document.Evrak_Orj_Id);
                Assert.Equal(32, document.Evrak_Orj_Kur, 4);
                // The original-currency amount is the main total divided by the rate; for example
                // 320 at 32 is 10 dollars.
                Assert.Equal(total / 32, document.Evrak_Orj_Tutar, 2);
                Assert.Equal(total, document.Toplam_Tutar, 2);
            }
        }

        /// <summary>
        /// A cashier lacking one right needs a manager's login for Escape to clear the sale, and
        /// Escape on an empty screen asks before closing.
        /// </summary>
        [Fact]
        public void EscapeClearsForACashierWithoutTheRightThroughAManagersLoginAndOnAnEmptyScreenClosesIt()
        {
            // Opening and disposing a screen enables the test database and logs Admin in, which
            // the user lookup and creation below rely on.
            Open().Dispose();
            if (Dao.Count<TBL_KULLANICI>(x => x.KullaniciAdi == "kasiyer") == 0)
            {
                var admin = AppServices.CurrentLoggedInUser;
                // Id -1 marks a new user; the till and branch are copied from the logged-in Admin.
                var added = KULLANICILAR.Add(new KULLANICILAR.UserView { Id = -1, Ad = "Can", Soyad = "Er", KullanıcıAdı = "kasiyer", Şifre = "4242", Kasa = admin.Kasa.KasaAdi, Sube = admin.Sube.Sube_Adi });
                Assert.True(added.Successful, added.ErrorMessage);
                // Every right a user has no line for is given; this one is taken away.
                int id = Dao.Single<TBL_KULLANICI>(x => x.KullaniciAdi == "kasiyer").Id;
                AppServices.Workspace.Add(new TBL_KULLANICI_YETKI { Kullanici_Id = id, Name = PermissionService.Names2[7], Ekle = false });
                Assert.True(AppServices.Workspace.CommitChanges());
            }
            try
            {
                using (var form = Open("4242", "kasiyer"))
                {
                    Press(form, "100", Keys.Enter);
                    // Counted before Escape so the check below can show that clearing saved no
                    // document.
                    int documents = Dao.Count<TBL_EVRAK>(x => x.Id > 0);
                    // Escape: no right to clear; the manager logs in, the sale is cleared, and the
                    // cashier is logged in again.
                    var texts = Press(form, null, Keys.Escape, f => f.DialogResult = DialogResult.OK, f =>
                    {
                        // The login dialog fills its branch list asynchronously, so messages are
                        // pumped for up to 20 seconds until a branch is selected.
                        for (var until = DateTime.Now.AddSeconds(20); Screen<ComboBox>(f, "metroComboSube").SelectedIndex < 0 && DateTime.Now < until; )
                            Application.DoEvents();
                        Screen<Control>(f, "metroTextKullanici").Text = "Admin";
                        Screen<Control>(f, "metroTextSifre").Text = "1";
                        // The login button's handler is private, so reflection calls it as a click
                        // would.
                        f.GetType().GetMethod("metroButtonGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    });
                    // Press collects three texts across the refusal, the manager login and the
                    // clearing.
                    Assert.Equal(3, texts.Count);
                    Assert.Empty(Basket(form).Urunler);
                    Assert.Equal("kasiyer", AppServices.CurrentLoggedInUser.KullaniciAdi);
                    Assert.Equal(documents, Dao.Count<TBL_EVRAK>(x => x.Id > 0));
                }
                // On the empty screen, opened as the program opens it, Escape asks to close:
                // cancelled it stays, confirmed it closes.
                bool stayed = false;
                // Opened as the program does, the screen is passed to the callback, which presses
                // Escape twice on it.
                Answering(() => AppServices.QuickSalesModule.OpenScreen(), f =>
                {
                    Press((SaleViewForm)f, null, Keys.Escape, x => x.DialogResult = DialogResult.Cancel);
                    // Read between the two presses, while the cancelled close should have left the
                    // screen open.
                    stayed = f.Visible;
                    Press((SaleViewForm)f, null, Keys.Escape);
                });
                Assert.True(stayed);
            }
            finally
            {
                // The cashier is still the logged-in user at this point, so Admin logs back in for
                // the tests that follow.
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
            }
        }

        /// <summary>
        /// A receipt with lines at 8 % and 18 % VAT and a document discount must show the discount
        /// amount and each rate's VAT summed from the saved moves.
        /// </summary>
        [Fact]
        public void TheReceiptOfADiscountedSaleAtTwoVatRatesShowsItsDiscountAndEachRatesVat()
        {
            using (var form = Open())
            {
                var product = Dao.Single<TBL_URUN>(x => x.StokKod == "120");
                // Changing 120's sales VAT to 8 gives the sale a second rate beside 100's.
                product.Satis_KDV = 8;
                AppServices.Workspace.Refresh(product);
                // The receipt's template (the sales printer's) shows the discount and the VAT of each rate.
                var template = Dao.Single<TBL_YAZICI_SABLON>(x => x.Ad == "FIS");
                // The guard appends the lines only once, so a rerun does not repeat them in the
                // template.
                if (!template.Son_Tasarim.Contains("[Evrak:Indirim]"))
                    template.Son_Tasarim += "\r\nINDIRIM : [Evrak:Indirim]\r\nKDV 8 : [Evrak:KDV %8]\r\nKDV 18 : [Evrak:KDV %18]";
                AppServices.Workspace.Refresh(template);
                Assert.True(AppServices.Workspace.CommitChanges());
                AppServices.ParametreService.SalesPrinterName = "FIS";
                string printed = System.IO.Path.Combine(LocalSettings.DocumentPath, "Printer");
                // One second earlier than now, so a receipt file written in the same second still
                // passes the time filter below.
                var started = DateTime.Now.AddSeconds(-1);

                Press(form, "100", Keys.Enter);
                Press(form, "2*120", Keys.Enter);
                var basket = Basket(form);
                double before = basket.DocumentMainTotal;
                // The typed 10 applies a 10 % document discount; discount holds the fall in the
                // total it causes.
                Press(form, "10", Keys.F4, Pick("Evrak İskonto %"));
                double discount = before - basket.DocumentMainTotal;
                Press(form, null, Keys.F1);
                // F12 after the sale prints its receipt on the sales printer.
                Press(form, null, Keys.F12);
                var moves = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId);
                // Sums the saved VAT for one rate and rounds to two decimals; ToString follows the
                // current culture, as the receipt text is expected to.
                Func<int, string> vat = rate => Math.Round(moves.Where(x => x.Kdv_Oran == rate).Sum(x => x.Kdv_Tutar), 2).ToString();
                // Makes sure an 8 % line was saved, so the receipt check for that rate is not
                // comparing zero with zero.
                Assert.NotEqual("0", vat(8));
                // Single asserts that exactly one printer file was written since the sale began.
                var receipt = System.IO.Directory.GetFiles(printed).Where(f => System.IO.File.GetLastWriteTime(f) >= started).Select(System.IO.File.ReadAllText).Single();
                Assert.Contains("INDIRIM : " + discount.ToString("N2"), receipt);
                Assert.Contains("KDV 8 : " + vat(8), receipt);
                Assert.Contains("KDV 18 : " + vat(18), receipt);
            }
        }

        /// <summary>
        /// On a return (an input document) with prices including VAT, the line's net price holds
        /// its VAT: a card price 20 % over it is a profit rate of 20, and back.
        /// </summary>
        [Fact]
        public void OnAReturnTheCardPriceAndTheProfitRateAreTakenOverTheNetPriceWithItsVatOnce()
        {
            using (var form = Open())
            {
                // The test depends on shop prices including VAT; it fails here rather than on a
                // wrong calculation.
                Assert.True(AppServices.ParametreService.FiyatlarKdvDahil);
                Press(form, "100", Keys.Enter);
                // F9 turns the sale into the return the summary describes.
                Press(form, null, Keys.F9);
                var line = Basket(form).Urunler.Single();
                // For example a net price of 100 gives a card price of 120, which the line reports
                // as a profit rate of 20.
                line.KartFiyati = line.NetFiyat * 1.2;
                Assert.Equal(20, line.KarOrani, 2);
                // The reverse direction: a rate of 50 on a net price of 100 gives a card price of
                // 150.
                line.KarOrani = 50;
                Assert.Equal(line.NetFiyat * 1.5, line.KartFiyati, 2);
            }
        }

        /// <summary>
        /// When the current document type is listed as keeping zero-quantity lines, a zero quantity
        /// keeps the line and its price instead of removing it.
        /// </summary>
        [Fact]
        public void AQuantityOfZeroOnADocumentTypeThatKeepsZeroLinesKeepsTheLinesPrice()
        {
            using (var form = Open())
            {
                var basket = Basket(form);
                string before = AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode;
                // Lists only this basket's own document type code, so the zero-quantity rule
                // applies to the sale being tested.
                AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode = ((int)basket.GetDocumentType).ToString();
                try
                {
                    Press(form, "100", Keys.Enter);
                    var line = basket.Urunler.Single();
                    double price = line.VergiliFiyat;
                    var grid = Screen<DataGridView>(form, "GridView");
                    Edit(grid, grid.Rows[0].Cells["Miktar"], "0");
                    Assert.Equal(0, line.Miktar);
                    // The price with VAT is compared with the value read before the edit, so it
                    // must survive the zero quantity.
                    Assert.Equal(price, line.VergiliFiyat, 2);
                }
                finally { AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode = before; }
            }
        }

        // ---- the screen and its dialogs (as in QuickSaleCommandTests) ----

        /// <summary>Types the value into the grid's cell as the cashier does, and ends the edit.</summary>
        static void Edit(DataGridView grid, DataGridViewCell cell, string value)
        {
            // Setting the current cell first makes BeginEdit open that cell and not whichever cell
            // was current before.
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            // EndEdit commits the typed text to the bound line; DoEvents then lets the handlers
            // run before the caller asserts.
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>The screen as the program opens it after that user's login.</summary>
        static SaleViewForm Open(string password = "1", string user = "Admin")
        {
            // Sets the working folder to the test output folder so that files and plug-ins found
            // by relative path come from there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            // The login has to come before the plug-ins are loaded and the screen is created.
            Assert.True(LoginOperation.TryLogin(password, user));
            TestDatabase.LoadPlugins();
            // A ClosingForm is returned as the SaleViewForm the tests drive.
            var form = new ClosingForm();
            form.Show();
            // Lets the screen's load and show handlers finish before the first key is sent.
            Application.DoEvents();
            return form;
        }
    }
}
