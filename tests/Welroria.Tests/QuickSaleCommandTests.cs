using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Modules.QuickSaleModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The quick-sale screen's commands (077 with its basket 004), each through the screen's own
    /// entry box and keys, with the dialogs they open answered as a cashier does.
    /// </summary>
    public class QuickSaleCommandTests
    {
        [Fact]
        public void LineCommandsSetPriceUnitPriceQuantityReturnAndRemoveAndTheSaleIsSavedSo()
        {
            using (var form = Open())
            {
                Press(form, "100", Keys.Enter);
                Press(form, "110", Keys.Enter);
                var basket = Basket(form);
                Press(form, "=50", Keys.Enter);
                Assert.Equal(50, basket.Urunler.Single(x => x.StokKod == "110").TutarKdvli, 2);
                Press(form, "/40", Keys.Enter);
                Press(form, "*5", Keys.Enter);
                var line = basket.Urunler.Single(x => x.StokKod == "110");
                Assert.Equal(40, line.VergiliFiyat, 2);
                Assert.Equal(5, line.Miktar);
                Press(form, "-100", Keys.Enter);
                Assert.DoesNotContain(basket.Urunler, x => x.StokKod == "100");
                Press(form, "-120", Keys.Enter);
                var returned = basket.Urunler.Single(x => x.StokKod == "120");
                Assert.Equal(-1, returned.Miktar);
                double total = 200 + returned.TutarKdvli;
                // An unknown code opens the product card to add it; closed, nothing is added.
                var asked = Press(form, "UNKNOWN-9", Keys.Enter, f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal(2, basket.Urunler.Count);

                Press(form, null, Keys.F1);
                var moves = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId);
                Assert.Equal(5, moves.Single(x => x.StokKodu == "110").Ana_Miktar);
                Assert.Equal(40, moves.Single(x => x.StokKodu == "110").Ana_Fiyat_VergiDahil, 2);
                Assert.Equal(-1, moves.Single(x => x.StokKodu == "120").Ana_Miktar);
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
            }
        }

        [Fact]
        public void LineMenuSetsADocumentDiscountRateZeroesTheVatDeletesALineAndTheStoreKeyTheStoreAndTheTotalIsSaved()
        {
            using (var form = Open())
            {
                Press(form, "100", Keys.Enter);
                Press(form, "3*110", Keys.Enter);
                var basket = Basket(form);
                double before = basket.DocumentMainTotal;
                Press(form, "10", Keys.F4, Pick("Evrak İskonto %"));
                Assert.All(basket.Urunler, x => Assert.Equal("10", x.IndirimOranS));
                // Each line's discount is rounded to the cent.
                Assert.InRange(basket.DocumentMainTotal - before * 0.9, -0.011, 0.011);
                Press(form, null, Keys.F4, Pick("KDV Sıfırla"));
                Assert.All(basket.Urunler, x => Assert.Equal(0, x.Vergi));
                // F4 "Satır Sil" arms the delete; the next entry removes the selected line.
                var grid = Screen<DataGridView>(form, "GridView");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((BasketView)r.DataBoundItem).StokKod == "100").Cells["StokKod"];
                Press(form, null, Keys.F4, Pick("Satır Sil"));
                Press(form, "1", Keys.Enter);
                Assert.Equal("110", basket.Urunler.Single().StokKod);
                // F17: the store chosen in the store list, for all lines.
                Press(form, null, Keys.F17, f => f.DialogResult = DialogResult.OK, Pick("TÜMÜ"));
                Assert.Equal("Merkez Depo", basket.Urunler.Single().Depo);
                double total = basket.DocumentMainTotal;
                Press(form, null, Keys.F1);
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
            }
        }

        [Fact]
        public void DocumentKeysSetReturnTypeDocumentTypeSalesRepresentativeTabsPriceCheckAndClear()
        {
            if (Dao.Count<TBL_PLASIYER>(x => x.Ad == "Ayşe") == 0)
                Assert.True(PLASIYERLER.Add(new QSalesRepresentatives { Ad = "Ayşe", Soyad = "Kaya" }));
            using (var form = Open())
            {
                Press(form, "100", Keys.Enter);
                var basket = Basket(form);
                Press(form, null, Keys.F9);
                Assert.True(basket.GetReturnType);
                Press(form, null, Keys.F9);
                Assert.False(basket.GetReturnType);
                Press(form, null, Keys.F11, Pick("Satış Faturası"));
                Assert.Equal(EVRAK_TURLERI.SATIS_FATURASI, basket.GetDocumentType);
                Press(form, null, Keys.F15, f => Answer(f, "metroPlasiyerList", "Ayşe"));
                Assert.Equal("Ayşe Kaya", basket.Urunler.Single().Plasiyer);

                // F10 opens a second basket in a new tab; the first keeps its line.
                Press(form, null, Keys.F10);
                Assert.NotSame(basket, Basket(form));
                Press(form, "110", Keys.Enter);
                var tabs = Screen<TabControl>(form, "metroAlisverisTab");
                tabs.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Same(basket, Basket(form));
                Press(form, null, Keys.F18);
                Assert.Empty(basket.Urunler);

                // Insert opens a price-check basket: a code shows its price and Escape clears it.
                Press(form, null, Keys.Insert);
                var check = Basket(form);
                Assert.True(check.FiyatGor);
                Press(form, "120", Keys.Enter);
                Assert.Equal("120", check.Urunler.Single().StokKod);
                Press(form, null, Keys.Escape);
                Assert.Empty(check.Urunler);
            }
        }

        [Fact]
        public void PaymentKeysSaveOnOpenAccountByCardForTheChosenCustomerAndSplitIntoEachSafe()
        {
            using (var form = Open())
            {
                var basket = Basket(form);
                // F7 chooses the customer, and the sale goes on the customer's open account.
                int customer = Customer();
                Press(form, "110", Keys.Enter);
                double total = basket.DocumentMainTotal;
                Press(form, null, Keys.F7, Customer("QS1"));
                Assert.Equal(PaymentType.Term, basket.GetPaymentType);
                Press(form, null, Keys.F1);
                Assert.Equal(customer, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Cari_Id);
                var account = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single();
                Assert.Null(account.Kasa_Id);
                Assert.Equal(customer, account.Cari_Id);
                Assert.Equal(total, account.Ana_Alacak, 2);

                // F2 turns it to cash, then (with a customer) to card, on the card safe chosen.
                Press(form, "100", Keys.Enter);
                total = basket.DocumentMainTotal;
                Press(form, null, Keys.F7, Customer("QS1"));
                Press(form, null, Keys.F2);
                Assert.Equal(PaymentType.Cash, basket.GetPaymentType);
                Press(form, null, Keys.F2, Pick("POS"));
                Assert.Equal(PaymentType.CreditCart, basket.GetPaymentType);
                Press(form, null, Keys.F1);
                var card = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId && x.Kasa_Id != null).Single();
                Assert.Equal(2, card.Kasa_Id);
                Assert.Equal(total, card.Ana_Alacak, 2);

                // F8 splits the payment: 10 in cash, the rest by card.
                Press(form, "100", Keys.Enter);
                Press(form, "110", Keys.Enter);
                total = basket.DocumentMainTotal;
                Press(form, null, Keys.F8, f => { Pay(f, "metroButtonNakit", 10); Pay(f, "metroButtonKredi", total - 10); }, Pick(null), Pick("POS"));
                var moves = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId);
                Assert.Equal(2, moves.Count);
                Assert.Equal(10, moves.Single(x => x.Kasa_Id == 1).Ana_Alacak, 2);
                Assert.Equal(total - 10, moves.Single(x => x.Kasa_Id == 2).Ana_Alacak, 2);
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);

            }
        }

        [Fact]
        public void LockAsksForAPasswordAndAWrongOneKeepsTheScreenLocked()
        {
            using (var form = Open())
            {
                // F5 outside a sale locks; the login form takes a wrong password, then the right one.
                Press(form, null, Keys.F5, f =>
                {
                    // The form connects the company and branch when it shows.
                    for (var until = DateTime.Now.AddSeconds(20); Screen<ComboBox>(f, "metroComboSube").SelectedIndex < 0 && DateTime.Now < until; )
                        Application.DoEvents();
                    Screen<Control>(f, "metroTextKullanici").Text = "Admin";
                    Screen<Control>(f, "metroTextSifre").Text = "2";
                    f.GetType().GetMethod("metroButtonGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    Assert.False(AppServices.LoggedUser);
                    Assert.True(f.Visible);
                    Screen<Control>(f, "metroTextSifre").Text = "1";
                    f.GetType().GetMethod("metroButtonGiris_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                });
                Assert.True(AppServices.LoggedUser);
                Assert.True(form.Visible);
                Press(form, "100", Keys.Enter);
                Assert.Single(Basket(form).Urunler);
            }
        }

        [Fact]
        public void WithNoCustomerThePaymentKeyGoesOnOpenAccountThroughTheCustomerListItsParameterOpens()
        {
            using (var form = Open())
            {
                int customer = Customer();
                var basket = Basket(form);
                AppServices.ParametreService.IslemdenSonraCariYoksaListeyiAc = true;
                try
                {
                    // F2 with no customer turns to open account and saves: the list opens; closed,
                    // nothing is saved.
                    Press(form, "100", Keys.Enter);
                    int before = Dao.Count<TBL_EVRAK>(x => true);
                    Press(form, null, Keys.F2, f => f.Close());
                    Assert.Equal(before, Dao.Count<TBL_EVRAK>(x => true));
                    Assert.Single(basket.Urunler);
                    // F2 goes back to cash, and again to open account: with the customer picked,
                    // the sale is saved on the account.
                    Press(form, null, Keys.F2);
                    Assert.Equal(PaymentType.Cash, basket.GetPaymentType);
                    Press(form, null, Keys.F2, Customer("QS1"));
                    Assert.Empty(basket.Urunler);
                    var account = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single();
                    Assert.Equal(customer, account.Cari_Id);
                    Assert.Null(account.Kasa_Id);
                }
                finally
                {
                    AppServices.ParametreService.IslemdenSonraCariYoksaListeyiAc = false;
                }
            }
        }

        [Fact]
        public void CashRegisterMenuReportsNoModuleThenWithTheRegisterConnectsSellsAndTakesXAndZ()
        {
            using (var form = Open())
            {
                Assert.Equal(new[] { "YAZARKASA MODÜL YÜKLÜ DEĞİL" }, Press(form, null, Keys.F23));
                // The register's department of the VAT rate, read when the company is connected.
                if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
                {
                    AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                    Assert.True(AppServices.Workspace.CommitChanges());
                }
                string branch = AppServices.AktifSube.Sube_Adi;
                Assert.Null(AppServices.EditCompany(TestDatabase.CompanyName));
                Assert.Equal(SubeLoginStatus.Success, AppServices.SetSube(branch));
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                string journal = System.IO.Path.GetTempFileName();
                var settings = LocalSettings.CashRegisterPOS;
                Environment.SetEnvironmentVariable("GMP3_JOURNAL", journal);
                LocalSettings.CashRegisterPOS = new Tax { FiscalId = "BK30000003", IpAdress = "/dev/ttyS9" };
                // The point-of-sale program (141) names itself so, which lets the register in.
                AppServices.ProgramName = "DordaRen";
                var register = new IImport("Welroria.Modules.BekoModule.dll").TaxModule.Single();
                ExtensionService.TaxService = register;
                try
                {
                    Press(form, null, Keys.F21);
                    Press(form, "100", Keys.Enter);
                    double total = Basket(form).DocumentMainTotal;
                    // The register's receipt is printed in the background; the document follows.
                    Press(form, null, Keys.F1);
                    for (var until = DateTime.Now.AddSeconds(30); form.RecentDocumentId == 0 && DateTime.Now < until; )
                        Application.DoEvents();
                    Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
                    Press(form, null, Keys.F23);
                    int zBefore = Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.ZRapor);
                    Press(form, null, Keys.F22);
                    for (var until = DateTime.Now.AddSeconds(30); Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.ZRapor) == zBefore && DateTime.Now < until; )
                        Application.DoEvents();
                    var printed = System.IO.File.ReadAllText(journal);
                    Assert.Contains("TOPLAM " + total.ToString("0.00"), printed);
                    Assert.Contains("X RAPORU", printed);
                    Assert.Contains("Z RAPORU", printed);
                    Assert.Equal(zBefore + 1, Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.ZRapor));
                }
                finally
                {
                    ExtensionService.TaxService = null;
                    AppServices.ProgramName = "";
                    register.CloseConnection();
                    LocalSettings.CashRegisterPOS = settings;
                    // The sale wrote the settings file with the register in it.
                    LocalSettings.SaveSettings();
                    Environment.SetEnvironmentVariable("GMP3_JOURNAL", null);
                }
            }
        }

        [Fact]
        public void AVatInclusivePriceKeepsItsCentsOnTheLineAndInTheSavedTotal()
        {
            using (var form = Open())
            {
                // 10.00 at 18 %: the net amount is 8.4746; rounded to 8.47 before the VAT is added
                // it would come back as 9.99.
                var product = Dao.Single<TBL_URUN>(x => x.StokKod == "130");
                product.Satis_Fiyat = 10;
                product.Satis_KDV = 18;
                AppServices.Workspace.Refresh(product);
                Assert.True(AppServices.Workspace.CommitChanges());
                Press(form, "130", Keys.Enter);
                var line = Basket(form).Urunler.Single();
                Assert.Equal(18, line.Vergi);
                Assert.Equal(10, line.VergiliFiyat);
                Assert.Equal(10, Basket(form).DocumentMainTotal);
                Press(form, null, Keys.F1);
                Assert.Equal(10, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
            }
        }

        [Fact]
        public void ShiftMenuStartsAShiftThatASaleNeedsAndClosesIt()
        {
            using (var form = Open())
            {
                AppServices.ParametreService.VardiyaAktif = true;
                try
                {
                    int user = AppServices.CurrentLoggedInUser.Id;
                    Func<int> open = () => Dao.Count<TBL_VARDIYA_HAREKET>(x => x.Kullanici_Id == user && x.Bitis_Tarih == null);
                    Assert.Equal(0, open());
                    Answering(() => Screen<ToolStripMenuItem>(form, "vARDİYABAŞLATToolStripMenuItem").PerformClick());
                    Assert.Equal(1, open());
                    Press(form, "100", Keys.Enter);
                    Press(form, null, Keys.F1);
                    Assert.True(form.RecentDocumentId > 0);
                    Answering(() => Screen<ToolStripMenuItem>(form, "vARDİYABİTİRToolStripMenuItem").PerformClick());
                    Assert.Equal(0, open());
                }
                finally
                {
                    AppServices.ParametreService.VardiyaAktif = false;
                }
            }
        }

        /// <summary>RAPORLAR's monthly and yearly cumulative reports open on this month and this year: a sale made now is in them.</summary>
        [Fact]
        public void TheCumulativeReportsOpenOnThisMonthAndThisYearWithTheSaleMadeNow()
        {
            using (var form = Open())
            {
                Press(form, "100", Keys.Enter);
                Press(form, null, Keys.F1);
                foreach (var item in new[] { "toolAylikKumulatifRapor", "toolStripMenuItem4" })
                {
                    var rows = new List<Welroria.Business.Reports.ViewEndDays>();
                    Answering(() => Screen<ToolStripMenuItem>(form, item).PerformClick(),
                        f => { rows = Welroria.Business.Templates.GridViewTemplate.ToClass<Welroria.Business.Reports.ViewEndDays>(Screen<DataGridView>(f, "metroRapor")); f.Close(); });
                    // The last row is the report's total (or its only row).
                    Assert.True(rows.Last().Ciro > 0, item + ": " + string.Join(", ", rows.Select(x => x.Tarih + " " + x.Ciro)));
                }
            }
        }

        [Fact]
        public void AMiscellaneousAmountAsksForTheLineNoteThatIsSavedOnTheLine()
        {
            using (var form = Open())
            {
                AppServices.ParametreService.MuhtelifStokKodu = "140";
                AppServices.ParametreService.MuhtelifAciklamaSor = true;
                try
                {
                    // "+25" sells 25.00 of the miscellaneous product; the note dialog names the line.
                    Press(form, "+25", Keys.Enter, f =>
                    {
                        Screen<Control>(f, "metroDescription").Text = "Hediye paketi";
                        f.DialogResult = DialogResult.OK;
                    });
                    var line = Basket(form).Urunler.Single();
                    Assert.Equal("140", line.StokKod);
                    Assert.Equal("Hediye paketi", line.SatirAciklama);
                    Assert.Equal(25, line.TutarKdvli, 2);
                    Press(form, null, Keys.F1);
                    Assert.Equal("Hediye paketi", Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single().Satir_Aciklama);
                }
                finally
                {
                    AppServices.ParametreService.MuhtelifStokKodu = "";
                    AppServices.ParametreService.MuhtelifAciklamaSor = false;
                }
            }
        }

        [Fact]
        public void AChequeTakenOnTheCollectionKeyIsKeptWithItsDocumentForTheCustomer()
        {
            using (var form = Open())
            {
                int customer = Customer();
                double balance = CARILER.CustomerBalance("QS1");
                if (Dao.Count<TBL_KASA>(x => x.KasaAdi == "Çek Portföy") == 0)
                {
                    AppServices.Workspace.Add(new TBL_KASA { KasaAdi = "Çek Portföy", Kasa_Cinsi = 3, Giris = true, Cikis = true, Para_Birimi_Id = PARA_BIRIMI.GetMainCurrency.Id, Sube_Id = AppServices.AktifSube.Id });
                    Assert.True(AppServices.Workspace.CommitChanges());
                }
                // No sales printer (another test may have set one): the receipt goes to the collection printer.
                AppServices.ParametreService.SalesPrinterName = "";
                var started = DateTime.Now.AddSeconds(-1);
                // F9 outside a sale takes the typed amount as a collection: customer, direction,
                // kind, safe, then the cheque's own dialog (041); the receipt is printed.
                Press(form, "50", Keys.F9, Customer("QS1"), Pick(Resources.Tahsilat), Pick(Resources.EvrakTurleri_CekSenetTahsilat), Pick("Çek Portföy"), f =>
                {
                    Screen<Control>(f, "txtCekNumarasi").Text = "C-1001";
                    Screen<Control>(f, "txtBanka").Text = "Ziraat";
                    f.GetType().GetMethod("Screen_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F1) });
                });
                var cheque = Dao.Single<TBL_CEKSENET>(x => x.Cek_Numarasi == "C-1001");
                Assert.Equal(50, cheque.Tutar, 2);
                var document = Dao.Query<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.CekSenetTahsilat).Last();
                Assert.Equal(customer, document.Cari_Id);
                Assert.Equal(50, document.Toplam_Tutar, 2);
                // The cheque sits in the portfolio safe and, as a cash collection would, takes 50
                // off what the customer owes (a sale on account books the other way).
                var moves = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == document.Id && x.CekSenet_Id == cheque.Id);
                Assert.Equal(50, moves.Single(x => x.Kasa_Id == KASALAR.GetId("Çek Portföy")).Ana_Alacak, 2);
                Assert.Equal(50, moves.Single(x => x.Cari_Id == customer).Ana_Borc, 2);
                Assert.Equal(balance + 50, CARILER.CustomerBalance("QS1"), 2);
                // The receipt's previous balance is the one before the cheque, as on a cash receipt.
                var receipt = TableTests.Printed(AppServices.ParametreService.MoneyCollectionPrinterName, started).Single();
                Assert.Matches("Önceki Bakiye :\\s+" + System.Text.RegularExpressions.Regex.Escape(balance.ToString("N2")) + " TL", receipt);
            }
        }

        /// <summary>
        /// A safe made on the new safe card (082), its Giriş toggle clicked where the toggle shows
        /// beside its label (and seen to turn on there), is offered for a cash collection on F9.
        /// </summary>
        [Fact]
        public void ASafeMarkedGirisOnTheNewSafeCardIsOfferedForACashCollection()
        {
            using (var form = Open())
            {
                using (var card = new Welroria.Modules.SafeModule.NewSafe())
                {
                    card.Show();
                    Application.DoEvents();
                    Screen<Control>(card, "metroTextKasaAdi").Text = "Giriş Kasası";
                    var toggle = Screen<CheckBox>(card, "metroToggleGiris");
                    int free = Screen<Control>(card, "metroLabel4").Right - toggle.Left;
                    Func<string> shown = () =>
                    {
                        using (var image = new System.Drawing.Bitmap(toggle.Width, toggle.Height))
                        {
                            toggle.DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, toggle.Width, toggle.Height));
                            return string.Concat(Enumerable.Range(free, toggle.Width - free).SelectMany(x => Enumerable.Range(0, toggle.Height).Select(y => image.GetPixel(x, y).ToArgb())));
                        }
                    };
                    string before = shown();
                    var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (int message in new[] { 0x201, 0x202 })
                        wndProc.Invoke(toggle, new object[] { Message.Create(toggle.Handle, message, (IntPtr)(0x202 - message), (IntPtr)(toggle.Height / 2 << 16 | (free + toggle.Width) / 2)) });
                    Assert.NotEqual(before, shown());
                    Assert.Empty(Answering(() => card.GetType().GetMethod("metroTextKasaAdi_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { card, new KeyEventArgs(Keys.F1) })));
                }
                Customer();
                Press(form, "50", Keys.F9, Customer("QS1"), Pick(Resources.Tahsilat), Pick(Resources.Ekran_MultiplePay_Cash), Pick("Giriş Kasası"));
                int safe = KASALAR.GetId("Giriş Kasası");
                var move = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Kasa_Id == safe).Single();
                Assert.Equal(50, move.Ana_Borc + move.Ana_Alacak, 2);
            }
        }

        [Fact]
        public void TheSearchKeyPicksAProductFromTheListIntoTheBasket()
        {
            using (var form = Open())
            {
                Press(form, null, Keys.F3, f =>
                {
                    Screen<Control>(f, "metroTextBox").Text = "110";
                    // The search fills the list off the UI thread and binds the grid on it: wait for the row.
                    var list = Screen<DataGridView>(f, "metroProductList");
                    Func<DataGridViewRow> row = () => list.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((QProductView)r.DataBoundItem).StokKod == "110");
                    for (var until = DateTime.Now.AddSeconds(20); row() == null && DateTime.Now < until; )
                        Application.DoEvents();
                    list.CurrentCell = row().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    f.GetType().GetMethod("ProductSearch_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F13) });
                });
                Assert.Equal("110", Basket(form).Urunler.Single().StokKod);
            }
        }

        [Fact]
        public void TheDiscountKeysMenuTakesAnAmountOrARateAndTheSavedDocumentCarriesIt()
        {
            using (var form = Open())
            {
                // A rate reaches the lines of the products that take automatic discounts. At 94
                // and 66 the amount's shares round to 5,88 and 4,13.
                foreach (var product in Dao.Query<TBL_URUN>(x => x.StokKod == "100" || x.StokKod == "110"))
                {
                    product.OtomatikIndirimAktif = true;
                    product.Satis_Fiyat = product.StokKod == "100" ? 94 : 66;
                    AppServices.Workspace.Refresh(product);
                }
                Assert.True(AppServices.Workspace.CommitChanges());
                Press(form, "100", Keys.Enter);
                Press(form, "110", Keys.Enter);
                var basket = Basket(form);
                double before = basket.DocumentMainTotal;
                // F5 opens the discount menu; its total discount takes the typed amount ...
                Press(form, "10", Keys.F5);
                Answering(() => Click(form, "toplamİndirimToolStripMenuItem_Click"), Pick(Resources.Option_IskontoTutar));
                Assert.Equal(before - 10, basket.DocumentMainTotal, 2);
                // ... or, as a rate, puts it on every line.
                Press(form, "20", Keys.F5);
                Answering(() => Click(form, "toplamİndirimToolStripMenuItem_Click"), Pick(Resources.Option_IskontoOran));
                Assert.All(basket.Urunler, x => Assert.Equal("20", x.IndirimOranS));
                double total = basket.DocumentMainTotal;
                Assert.InRange(total - before * 0.8, -0.021, 0.021);
                Press(form, null, Keys.F1);
                var document = Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId);
                Assert.Equal(total, document.Toplam_Tutar, 2);
                Assert.Equal(before - total, document.Toplam_Iskonto, 2);
            }
        }

        [Fact]
        public void HeldBasketsComeBackInTheirTabsFromTheirFilesWhenTheScreenOpensAgain()
        {
            Open().Dispose();
            AppServices.ParametreService.ShoppingMemorySave = true;
            try
            {
                // Each basket keeps its lines in its own file as they are added ...
                using (var form = Open())
                {
                    Press(form, "100", Keys.Enter);
                    Press(form, "3*110", Keys.Enter);
                    Press(form, null, Keys.F10);
                    Press(form, "120", Keys.Enter);
                }
                // ... and a screen opened after a power cut brings both back, each in its tab.
                using (var form = Open())
                {
                    var baskets = Screen<List<Basket>>(form, "basketList");
                    Assert.Equal(2, baskets.Count);
                    Assert.Equal(new[] { "100:1", "110:3" }, baskets[0].Urunler.Select(x => x.StokKod + ":" + x.Miktar).OrderBy(x => x));
                    Assert.Equal("120", baskets[1].Urunler.Single().StokKod);
                    // The last tab is the one shown; finished, its file goes.
                    Press(form, null, Keys.F1);
                    Assert.Equal("120", Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == form.RecentDocumentId).Single().StokKodu);
                    Assert.Equal(new[] { "1-SaleViewForm.txt" }, System.IO.Directory.GetFiles(LocalSettings.DataPath, "*-SaleViewForm.txt").Select(System.IO.Path.GetFileName));
                }
            }
            finally
            {
                AppServices.ParametreService.ShoppingMemorySave = false;
                foreach (var file in System.IO.Directory.GetFiles(LocalSettings.DataPath, "*-SaleViewForm.txt"))
                    System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SaveAndPrintPrintsTheBasketKeepingNoDocumentAndAfterASaleTheLastReceiptIsPrintedAgain()
        {
            using (var form = Open())
            {
                AppServices.ParametreService.SalesPrinterName = "FIS";
                string printed = System.IO.Path.Combine(LocalSettings.DocumentPath, "Printer");
                Func<DateTime, List<string>> since = t => System.IO.Directory.GetFiles(printed).Where(f => System.IO.File.GetLastWriteTime(f) >= t).Select(System.IO.File.ReadAllText).ToList();
                Press(form, "120", Keys.Enter);
                int documents = Dao.Count<TBL_EVRAK>(x => x.Id > 0);
                var started = DateTime.Now.AddSeconds(-1);
                // F12 in a sale prints the basket as it stands; the document is not kept.
                Press(form, null, Keys.F12);
                Assert.Contains(since(started), r => r.Contains("Urun - 2"));
                Assert.Equal(documents, Dao.Count<TBL_EVRAK>(x => x.Id > 0));
                // After the sale, F12 prints its receipt again.
                Press(form, null, Keys.F1);
                started = DateTime.Now.AddSeconds(-1);
                Press(form, null, Keys.F12);
                double total = Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar;
                Assert.Contains(since(started), r => r.Contains("Urun - 2") && r.Contains("Nakit") && r.Contains("TOPLAM : " + total.ToString("N2")));
            }
        }

        [Fact]
        public void AQuickKeyAddsItsProductInTheTypedQuantityAndTheTotalsPanelShowsAndFinishesTheSale()
        {
            Open().Dispose();
            // The quick keys of the default group (HIZLI_TUSLAR) are read when the screen opens.
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "130");
            if (Dao.Count<TBL_URUN_HIZLITUS>(x => x.Urun_Id == product.Id) == 0)
            {
                AppServices.Workspace.Add(new TBL_URUN_HIZLITUS { Urun_Id = product.Id, Default_Group = true, Child_Index = 1, Width = 122, Height = 101 });
                Assert.True(AppServices.Workspace.CommitChanges());
            }
            using (var form = Open())
            {
                Press(form, "2*120", Keys.Enter);
                // The quick key (026; its panel shows on touch screens) sells its product in the
                // typed quantity.
                form.TextBox.Text = "3";
                var keys = Screen<Control>(form, "shortcutsModernUI1");
                var key = All(keys).First(c => c.Text == product.UrunAdi);
                Answering(() => keys.GetType().GetMethod("productButton_Click").Invoke(keys, new object[] { key, EventArgs.Empty }));
                Assert.Equal(3, Basket(form).Urunler.Single(x => x.StokKod == "130").Miktar);
                // The totals panel (102, the modern style that shows no count) shows the total; its
                // button finishes the sale.
                var panel = Screen<Control>(form, "totalScreenModernUI1");
                double total = Basket(form).DocumentMainTotal;
                Assert.Equal(total.ToString("N2"), Screen<Control>(panel, "ToplamTutar").Text);
                Answering(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Screen<Control>(panel, "FinishButton"), new object[] { EventArgs.Empty }));
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
            }
        }

        [Fact]
        public void AWeightFromTheScaleIsTheQuantityOfTheProductThatAsksForIt()
        {
            Open().Dispose();
            // The scale's own test port weighs 1,25 kg; receipts ask every product's quantity.
            LocalSettings.ScalePort = "TEST1,25";
            AppServices.ParametreService.MiktarSorSurekliAktifEvraKTurleri = ((int)EVRAK_TURLERI.SATIS_FISI).ToString();
            try
            {
                using (var form = Open())
                {
                    // A reading that the screen's first focus started ends first: a reading goes
                    // on while the box has the focus when it ends (each read takes 3,5 s).
                    for (var until = DateTime.Now.AddSeconds(4); DateTime.Now < until; )
                        Application.DoEvents();
                    Press(form, "130", Keys.Enter);
                    var basket = Basket(form);
                    Assert.Empty(basket.Urunler);
                    // The weight box (084) reads the scale while it has the focus and hands a
                    // steady weight on to the basket.
                    for (var until = DateTime.Now.AddSeconds(15); basket.Urunler.Count == 0 && DateTime.Now < until; )
                        Application.DoEvents();
                    Assert.Equal(1.25, basket.Urunler.Single().Miktar, 3);
                }
            }
            finally
            {
                LocalSettings.ScalePort = "";
                AppServices.ParametreService.MiktarSorSurekliAktifEvraKTurleri = "";
            }
        }

        [Fact]
        public void APromotionOnTwoOfAProductDiscountsTheLineThatReachesItsQuantity()
        {
            using (var form = Open())
            {
                int product = Dao.Single<TBL_URUN>(x => x.StokKod == "110").Id;
                // Saved as the promotion card (072 UrunPromosyon) saves it: two for half price,
                // every day, all day. A new card keeps its products from its second save on.
                var card = new Welroria.Business.Data.Model.Promosyonlar.QPromosyonKartEkle
                {
                    PromosyonDetay = new QPromosyonDetay
                    {
                        PromosyonAdi = "İkisi yarı fiyat",
                        Aktif = true,
                        Aktif_Gunler = string.Join(",", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DayNames),
                        Baslangic_Saat = 0,
                        Bitis_Saat = new TimeSpan(23, 59, 59).Ticks,
                        Urunler = new List<QPromosyonUrun> { new QPromosyonUrun { Urun_Id = product, Miktar = 2, Iskonto_Oran = 50 } }
                    }
                };
                Assert.Null(PROMOSYONLAR.PromosyonKartiEkle(card).HataMesaj);
                Assert.Null(PROMOSYONLAR.PromosyonKartiEkle(card).HataMesaj);
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                // The promotions are read again when the company opens (EditCompany).
                AppServices.Promosyonlar = null;
                try
                {
                    // The second unit scanned makes the sale line's quantity the promotion's; the
                    // grid applies the promotions when a cell's edit ends.
                    Press(form, "110", Keys.Enter);
                    Press(form, "110", Keys.Enter);
                    typeof(Basket).GetMethod("Basket_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Basket(form), new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                    var line = Basket(form).Urunler.Single();
                    Assert.Equal(2, line.Miktar);
                    Assert.Equal("İkisi yarı fiyat", line.PromosyonAdi);
                    Assert.Equal(50, line.IndirimOran, 2);
                    // Half of two units: the price of one, saved with the sale.
                    Assert.Equal(line.VergiliFiyat, line.Indirim, 2);
                    Press(form, null, Keys.F1);
                    Assert.Equal(line.VergiliFiyat, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
                }
                finally
                {
                    card.PromosyonDetay.Aktif = false;
                    PROMOSYONLAR.PromosyonKartiEkle(card);
                    AppServices.Promosyonlar = null;
                }
            }
        }

        [Fact]
        public void AFractionInTheRoundingRangeIsRoundedOffTheSavedTotal()
        {
            using (var form = Open())
            {
                var rounding = new QYuvarlamaParametre { MinimumKusurat = 0.01, MaximumKusurat = 0.5, YuvarlanacakKusurat = 0 };
                AppServices.ParametreService.YuvarlamaListe.Add(rounding);
                try
                {
                    Press(form, "100", Keys.Enter);
                    Press(form, "=127,38", Keys.Enter);
                    Press(form, null, Keys.F1);
                    Assert.Equal(127, Dao.Single<TBL_EVRAK>(x => x.Id == form.RecentDocumentId).Toplam_Tutar, 2);
                }
                finally
                {
                    AppServices.ParametreService.YuvarlamaListe.Remove(rounding);
                }
            }
        }

        [Fact]
        public void AnAccountPaymentIsTakenInFullWhenTheBaseCashIsAtRateZero()
        {
            Open().Dispose();
            PayResponse paid = null;
            Answering(() => paid = Welroria.Services.AddonService.AddonService.MultiplePaymentService.Pay(new MultiplePayQuery
            {
                Total = 100, Date = DateTime.Now, Customer = new QPayCustomer { Name = "Deniz Market" }, CreditCards = new List<QCreditCardSafe>(),
                Cash = new List<QCashSafe> { new QCashSafe { Name = "Kasa", CurrencySembol = "TL", Rate = 0 } }
            }), f => Pay(f, "metroButtonCari", 100));
            Assert.Equal(100, paid.Payments.Single().Total, 2);
        }

        [Fact]
        public void TheInstallmentButtonWithNoCountTypedSplitsNothing()
        {
            Open().Dispose();
            PayResponse paid = null;
            Answering(() => paid = Welroria.Services.AddonService.AddonService.MultiplePaymentService.Pay(new MultiplePayQuery
            {
                Total = 100, Date = DateTime.Now, Customer = new QPayCustomer { Name = "Deniz Market" }, CreditCards = new List<QCreditCardSafe>(),
                Cash = new List<QCashSafe> { new QCashSafe { Name = "Kasa", CurrencySembol = "TL", Rate = 1 } }
            }), f =>
            {
                // The paid field still holds the prefilled 100: that is no count of installments.
                f.GetType().GetMethod("metroTaksitlendir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Pay(f, "metroButtonCari", 100);
                if (f.Visible) f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(100, paid.Payments.Single().Total, 2);
        }

        // ---- the screen and its dialogs ----

        /// <summary>The customer QS1 (made once), its id.</summary>
        internal static int Customer()
        {
            if (Dao.Count<TBL_CARI>(x => x.CariKod == "QS1") == 0)
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "QS1", Unvan = "Deniz Market", Barkod = "QS1", Durum = true }, null).Successful);
            return Dao.Single<TBL_CARI>(x => x.CariKod == "QS1").Id;
        }

        static SaleViewForm Open()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var form = new ClosingForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Closed as after a confirmed exit (Escape asks first, in a dialog).</summary>
        internal class ClosingForm : SaleViewForm
        {
            protected override void Dispose(bool disposing)
            {
                typeof(SaleViewForm).GetField("Closing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, true);
                base.Dispose(disposing);
            }
        }

        /// <summary>Loads every customer in the search dialog and double-clicks the one of that code.</summary>
        internal static Action<Form> Customer(string code)
        {
            return f =>
            {
                f.GetType().GetMethod("metroTile3_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                var list = Screen<DataGridView>(f, "metroCustomerList");
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => ((VIEW_CARI)r.DataBoundItem).CariKod == code).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                f.GetType().GetMethod("metroCustomerList_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
            };
        }

        /// <summary>Puts the amount in the split-payment box and presses that payment's button.</summary>
        internal static void Pay(Form f, string button, double amount)
        {
            Screen<Control>(f, "metroTextPaid").Text = amount.ToString();
            f.GetType().GetMethod("PayClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Screen<Control>(f, button), EventArgs.Empty });
        }

        /// <summary>Selects the row holding that text in the dialog's grid and presses Enter.</summary>
        static void Answer(Form f, string grid, string text)
        {
            var view = Screen<DataGridView>(f, grid);
            view.CurrentCell = view.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => Equals(c.Value, text));
            f.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new Message(), Keys.Return });
        }

        /// <summary>A form's own (private) field or property of that name.</summary>
        internal static T Screen<T>(object form, string name)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(form);
                var property = t.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (property != null) return (T)property.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        /// <summary>Calls the screen's own (private) click handler of that name.</summary>
        static void Click(SaleViewForm form, string handler)
        {
            // A menu's item closes its menu when it is clicked.
            Screen<ContextMenuStrip>(form, "contextDiscountMenu").Close();
            typeof(SaleViewForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        internal static Basket Basket(SaleViewForm form)
        {
            return (Basket)typeof(SaleViewForm).GetProperty("SelectedBasket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Picks the option of that caption (null: the first) in the options dialog.</summary>
        internal static Action<Form> Pick(string caption)
        {
            return f => f.GetType().GetMethod("option_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { All(f).First(c => c is Button && (caption == null ? Equals(c.Tag, 0) : c.Text == caption)), EventArgs.Empty });
        }

        internal static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Types the text in the entry box and presses the key there, answering the dialogs.</summary>
        internal static List<string> Press(SaleViewForm form, string text, Keys key, params Action<Form>[] answers)
        {
            return Answering(() =>
            {
                if (text != null)
                    form.TextBox.Text = text;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.TextBox, new object[] { new KeyEventArgs(key) });
            }, answers);
        }

        /// <summary>
        /// Runs the action; each dialog that opens gets the next answer, or OK when none is left.
        /// The texts of the dialogs come back. While an answer runs another Answering, the dialogs
        /// that open are that one's to answer.
        /// </summary>
        internal static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(answers);
            var failures = new List<Exception>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int level = ++depth;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (level != depth) return;
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal && f.Visible).ToList())
                    {
                        seen.Add(f);
                        var message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                        var answer = queue.Count > 0 ? queue.Dequeue() : (x => x.DialogResult = DialogResult.OK);
                        // Answered after this tick, so a dialog that the answer opens is seen too.
                        // An answer that fails closes its dialog and fails the test, not hangs it.
                        f.BeginInvoke(new Action(() =>
                        {
                            try { answer(f); }
                            catch (Exception x) { failures.Add(x); f.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                };
                timer.Start();
                try
                {
                    action();
                    Application.DoEvents();
                }
                finally { depth--; }
                timer.Stop();
            }
            if (failures.Count > 0)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failures[0]).Throw();
            return texts;
        }
        static int depth;
    }
}
