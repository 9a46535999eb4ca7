/*
 * Tests of the customer card, customer list, merge, transfer, special-price, export and import
 * screens. Each screen is shown, and its private handlers are then invoked by name through Call or
 * reflection. Dialogs are answered through Dialogs.Answer or helpers of the other test classes,
 * and the outcome is read back through Dao and CARILER. Each test that uses the database first
 * enables the test database and logs in as Admin. The class also supplies helpers used by other
 * test classes. ShownCard and ShownPrices show a form and pump messages until its background load
 * is seen. Call runs a method by name and pumps once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Data.Model.Cari;
using Welroria.Business.Operation;
using Welroria.Controls.UI;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Modules.CustomerModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The customer card (CustomerEditMetroUI), the customer list (CustomerSearch1) and the merge
    /// screen (CariKartBirlestirme) of 043, driven by their own keys and buttons.
    /// </summary>
    public class CustomerTests
    {
        [Fact]
        public void ANewCustomerCardGetsACodeAndBarcodeIsSavedOnF1AndFoundByTheListSearch()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            string code, barcode;
            using (var card = ShownCard())
            {
                // Code and barcode are proposed by the card itself before anything is typed.
                code = card.CariKod;
                barcode = ProductTests.Field<Control>(card, "metroBarkod").Text;
                Assert.NotEmpty(code);
                Assert.NotEmpty(barcode);
                ProductTests.Field<Control>(card, "metroUnvan").Text = "Deneme Müşterisi";
                // F1 saves. Any dialog is answered and its text ignored here; the DialogResult
                // check below decides.
                Dialogs.Answer(() => Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1)));
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }

            var saved = Dao.Single<TBL_CARI>(x => x.CariKod == code);
            Assert.Equal("Deneme Müşterisi", saved.Unvan);
            Assert.Equal(barcode, saved.Barkod);

            // CreateInstance with nonPublic true reaches the list's non-public parameterless
            // constructor.
            using (var list = (CustomerSearch1)Activator.CreateInstance(typeof(CustomerSearch1), true))
            {
                list.Show();
                // One pump lets the list start loading its customers.
                Application.DoEvents();
                // Typed in: the list searches once the typing pauses (its 600 ms timer).
                list.SetSearchText(barcode);
                // The list's private results field, polled until the search has replaced the full
                // list.
                var customers = typeof(CustomerSearch1).GetField("customers", BindingFlags.NonPublic | BindingFlags.Instance);
                var wait = DateTime.Now.AddSeconds(20);
                // Until the search has run: the list shows every customer when it opens.
                while (!((List<VIEW_CARI>)customers.GetValue(list)).Select(x => x.CariKod).SequenceEqual(new[] { code }) && DateTime.Now < wait)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                var found = (List<VIEW_CARI>)customers.GetValue(list);
                // Single fails if the search returned more than the new customer.
                Assert.Equal(code, found.Single().CariKod);
                // Typed again and closed before the typing pause: the timer goes with the list.
                list.SetSearchText("Deneme");
                list.Close();
                // The private TimerText must be stopped by Close, so no search runs after the list
                // is gone.
                Assert.False(((Timer)typeof(CustomerSearch1).GetProperty("TimerText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).Enabled);
            }
        }

        /// <summary>The check digit is worked out anew, whatever digit the code ended in.</summary>
        [Fact]
        public void AGeneratedCodeEndsInItsCheckDigitWhateverItsLastDigitWas()
        {
            // The last digit 9 is replaced by the computed check digit, giving "123456782".
            Assert.Equal("123456782", CARILER.CustomerCodeGenerate("123456789"));
            // A 16-digit input gets a check digit too, and the result passes ValidCustomerCode.
            Assert.True(CARILER.ValidCustomerCode(CARILER.CustomerCodeGenerate("1073120000000065")));
        }

        /// <summary>A padded counter whose first code is taken proposes the next code padded alike.</summary>
        [Fact]
        public void ANewCardSkipsATakenCodeAndKeepsTheCountersPadding()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Generated codes carry this flag after the counter's prefix, as the expected codes
            // below show.
            string flag = AppServices.ParametreService.CustomerBarcodeFlagCode;
            // With the counter at "PAD-0001", the first proposal would be "PAD" + flag + "-0001".
            AppServices.ParametreService.CariKoduSira = "PAD-0001";
            // That code is taken, so the card must move on to "-0002" and keep the four-digit
            // padding.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "PAD" + flag + "-0001", Unvan = "Dolu", Barkod = "PADB1" }, null).Successful);
            using (var card = ShownCard())
                Assert.Equal("PAD" + flag + "-0002", card.CariKod);
        }

        [Fact]
        public void MergingTwoCustomersLeavesTheSecondWithTheFirstOnesRecords()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            foreach (var c in new[] { "BRL1", "BRL2" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Birleşecek " + c, Barkod = c }, null).Successful);
            int first = Dao.Single<TBL_CARI>(x => x.CariKod == "BRL1").Id;
            int second = Dao.Single<TBL_CARI>(x => x.CariKod == "BRL2").Id;
            // A reconciliation row on the first customer, which the merge must move to the second.
            AppServices.Workspace.Add(new TBL_CARI_MUTABAKAT { Cari_Id = first, Donem = "2026-12" });
            AppServices.Workspace.CommitChanges();

            using (var form = new CariKartBirlestirme())
            {
                form.Show();
                ProductTests.Field<Control>(form, "metroEskiCariKod").Text = "BRL1";
                ProductTests.Field<Control>(form, "metroBirlesecekCariKod").Text = "BRL2";
                // The merge button's handler is invoked directly, with the form as sender.
                typeof(CariKartBirlestirme).GetMethod("metroBirlestir_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                // The merge reports its result in the form's message label and not in a dialog.
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, ProductTests.Field<Control>(form, "metroMesaj").Text);
                form.Close();
            }

            // The first customer is gone, the second remains, and the reconciliation row now
            // belongs to the second.
            Assert.Equal(0, Dao.Count<TBL_CARI>(x => x.CariKod == "BRL1"));
            Assert.Equal(1, Dao.Count<TBL_CARI>(x => x.CariKod == "BRL2"));
            Assert.Equal(0, Dao.Count<TBL_CARI_MUTABAKAT>(x => x.Cari_Id == first));
            Assert.Equal(1, Dao.Count<TBL_CARI_MUTABAKAT>(x => x.Cari_Id == second));
        }

        [Fact]
        public void AVirmanFromALiraToADollarCustomerMovesTheAmountAtTheRateGiven()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A dollar currency at a rate of 30.
            AppServices.Workspace.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "USD", ParaBirimSembol = "$", Kur = 30, Sube_Id = 1 });
            AppServices.Workspace.CommitChanges();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "VRM1", Unvan = "Virman TL", Barkod = "VRM1" }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "VRM2", Unvan = "Virman USD", Barkod = "VRM2", ParaBirimi = "USD" }, null).Successful);

            using (var form = new CustomerVirman())
            {
                form.Show();
                ProductTests.Field<Control>(form, "metroKaynakCariKod").Text = "VRM1";
                ProductTests.Field<Control>(form, "metroHedefCariKod").Text = "VRM2";
                var amount = ProductTests.Field<Control>(form, "metroTutar");
                // Enter before an amount is typed: nothing is asked and nothing recorded.
                Assert.Empty(Dialogs.Answer(() => Call(form, "metroTutar_KeyDown", amount, new KeyEventArgs(Keys.Return))));
                amount.Text = "300";
                // Enter on the amount: the invoice details dialog, then the dollar rate (30 proposed), both confirmed.
                var dialogs = Dialogs.Answer(() => Call(form, "metroTutar_KeyDown", amount, new KeyEventArgs(Keys.Return)));
                // Exactly two dialogs: the invoice details and the rate.
                Assert.Equal(2, dialogs.Count);
                // The amount box is cleared once the transfer is recorded.
                Assert.Equal("", amount.Text);
            }
            // 300 lira out of VRM1 gives -300, and 300 / 30 = 10 dollars into VRM2.
            Assert.Equal(-300, CARILER.CustomerBalance("VRM1"), 2);
            Assert.Equal(10, CARILER.CustomerBalance("VRM2"), 2);
        }

        [Fact]
        public void TheListShowsTheBalanceAtTheReportDateAndTheResetBringsItToZero()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            foreach (var c in new[] { "BKY1", "BKY2" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Bakiye " + c, Barkod = c }, null).Successful);
            // BKY1 is charged 100 and BKY2 is credited 100, both today.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "BKY1", HCariKod = "BKY2", Tutar = 100 }).Successful);
            TestDatabase.LoadPlugins();

            using (var list = (CustomerSearch1)Activator.CreateInstance(typeof(CustomerSearch1), true))
            {
                list.Show();
                list.SetSearchText("BKY1");
                // RefreshData is called directly instead of waiting for the search timer.
                Call(list, "RefreshData");
                var customers = typeof(CustomerSearch1).GetField("customers", BindingFlags.NonPublic | BindingFlags.Instance);
                // BKY1 shows the -100 of today's transfer.
                Assert.Equal(-100, ((List<VIEW_CARI>)customers.GetValue(list)).Single().Bakiye, 2);

                // The balance report asks for its date, proposing the last one: yesterday, before the transfer.
                typeof(CustomerSearch1).GetField("BalanceDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(list, DateTime.Today.AddDays(-1));
                // Dialogs are answered with what they propose, so the report date is yesterday.
                // The transfer is dated today, so the balance shown is 0.
                Dialogs.Answer(() => Call(list, "bAKİYERAPORUToolStripMenuItem_Click_1", list, EventArgs.Empty));
                Assert.Equal(0, ((List<VIEW_CARI>)customers.GetValue(list)).Single().Bakiye, 2);

                // The reset handler shows a single message, which must be the success message.
                var messages = Dialogs.Answer(() => Call(list, "bAKİYESIFIRLAMAToolStripMenuItem_Click", list, EventArgs.Empty));
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, messages);
                // No closed message box is left owned by the list: the program never disposes the
                // list, and the finalizer that took a box out of it with it killed the program.
                Assert.Empty(list.OwnedForms);
                // Closed and not disposed, as the program does, which is why the OwnedForms check
                // above matters.
                list.Close();
            }
            // The reset reaches only the listed BKY1, bringing it from -100 to 0. BKY2 keeps its
            // 100.
            Assert.Equal(0, CARILER.CustomerBalance("BKY1"), 2);
            Assert.Equal(100, CARILER.CustomerBalance("BKY2"), 2);
        }

        [Fact]
        public void TheCardRefusesAnEmptyNameAndATaxNumberThatAnotherCustomerHas()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // The existing customer that holds the tax number.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "VKN1", Unvan = "Vergili", Barkod = "VKN1", VNo = "1234567890" }, null).Successful);
            // The customer count, compared at the end to show that neither refused save added a
            // row.
            int before = Dao.Count<TBL_CARI>(x => x.Id > 0);

            using (var card = ShownCard())
            {
                // F1 on the untouched card gives one message and no OK.
                var messages = Dialogs.Answer(() => Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1)));
                Assert.Single(messages);
                Assert.NotEqual(DialogResult.OK, card.DialogResult);

                // Turns on the duplicate tax number check. Finally turns it off again for the
                // other tests.
                AppServices.ParametreService.VergiNumarasiSorgula = true;
                try
                {
                    // The name, city, district and address are filled, so the duplicate tax number
                    // is left as the reason for the refusal.
                    foreach (var f in new[] { "metroUnvan", "metroIl", "metroIlce", "metroAdres" })
                        ProductTests.Field<Control>(card, f).Text = "Yeni Vergili";
                    ProductTests.Field<Control>(card, "metroVNumarasi").Text = "1234567890";
                    messages = Dialogs.Answer(() => Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1)));
                    Assert.Equal(new[] { "Mükerrer vergi numarası. Kayıt yapılamaz" }, messages);
                }
                finally
                {
                    AppServices.ParametreService.VergiNumarasiSorgula = false;
                }
            }
            Assert.Equal(before, Dao.Count<TBL_CARI>(x => x.Id > 0));
        }

        [Fact]
        public void SpecialPricesAreAddedUpdatedAndDeletedAndSavedOnF2()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            var type = new TBL_CARI_FIYATTIPI { FiyatTipi_Ad = "Özel", Sube_Id = 1 };
            AppServices.Workspace.Add(type);
            AppServices.Workspace.CommitChanges();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "OZF1", Unvan = "Özel Fiyatlı", Barkod = "OZF1" }, null).Successful);
            // The customer's id, which the price view and the price rows are keyed by.
            int customer = CARILER.GetirCariId("OZF1");

            // The view is empty, so no rows are awaited.
            using (var view = ShownPrices(customer, type.Id, 0))
            {
                // Code and price, Enter: a row each; the same code again updates its row.
                foreach (var entry in new[] { "100=80", "110=30", "100=75" })
                {
                    // The product code goes into the inner text box of the ProTextBox.
                    ProductTests.Field<ProTextBox>(view, "proTextBox1").ProText.Text = entry.Split('=')[0];
                    ProductTests.Field<Control>(view, "metroTextBox").Text = entry.Split('=')[1];
                    // The key handler is invoked with a null sender, and Enter adds the row or
                    // updates it.
                    Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.Return));
                }
                // F2 saves with no dialog shown, and the view closes with OK.
                Assert.Empty(Dialogs.Answer(() => Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.F2))));
                Assert.Equal(DialogResult.OK, view.DialogResult);
            }
            // Maps each row's product stock code to its special price. A duplicate code would make
            // ToDictionary throw.
            var prices = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == customer).ToDictionary(x => Dao.Single<TBL_URUN>(u => u.Id == x.Urun_Id).StokKod, x => x.Ozel_Fiyat);
            // Product 100 holds the later 75 in a single row, and 110 holds 30.
            Assert.Equal(new Dictionary<string, double> { { "100", 75 }, { "110", 30 } }, prices);

            // Reopened, waiting for both saved rows to load.
            using (var view = ShownPrices(customer, type.Id, 2))
            {
                var grid = ProductTests.Field<DataGridView>(view, "metroCustomerPriceList");
                // CurrentCell has to be a visible cell, so the first visible cell of the row for
                // 110 is used.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((QCustomerProductSpecialPrice)r.DataBoundItem).ProductCode == "110").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // F3 deletes the current row, and F2 saves the change.
                Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.F3));
                Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.F2));
            }
            Assert.Equal(new[] { 75d }, Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == customer).Select(x => x.Ozel_Fiyat));
        }

        [Fact]
        public void TheListIsExportedToCsvAndTheEditedFileImportedBackIntoTheCards()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            foreach (var c in new[] { "AKT1", "AKT2" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Aktarım", Barkod = c }, null).Successful);
            // The card count before the import, which must rise by exactly one.
            int before = Dao.Count<TBL_CARI>(x => x.Id > 0);
            TestDatabase.LoadPlugins();

            using (var list = (CustomerSearch1)Activator.CreateInstance(typeof(CustomerSearch1), true))
            {
                list.Show();
                list.SetSearchText("AKT");
                Call(list, "RefreshData");
                // The handler is answered "CSV", and the written file whose name ends in "CSV.csv"
                // is picked.
                var csv = ImportExportTests.Written(() => ImportExportTests.Answer(() => Call(list, "rEÇETEToolStripMenuItem_Click", list, EventArgs.Empty), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                // Read and written back in the same Turkish encoding, so letters such as Ü and ş
                // survive the round trip.
                var lines = System.IO.File.ReadAllLines(csv, ImportExportTests.Turkish).ToList();
                // The column titles are on the line after "--", with cells separated by ';'.
                var titles = lines[lines.IndexOf("--") + 1].Split(';').ToList();
                int code = titles.IndexOf("Cari Kod"), name = titles.IndexOf("Ünvan");
                // The first line whose code column holds AKT1.
                int row = lines.FindIndex(l => l.Split(';').ElementAtOrDefault(code) == "AKT1");
                var cells = lines[row].Split(';');
                cells[name] = "Güncel Ünvan";
                // The AKT1 row is renamed in place.
                lines[row] = string.Join(";", cells);
                // The same cells are then changed to a new code and name for the copied row.
                cells[code] = "AKT3";
                cells[name] = "Yeni Şirket";
                // A copied row under the first, above the closing totals line.
                lines.Insert(row + 1, string.Join(";", cells));
                System.IO.File.WriteAllLines(csv, lines, ImportExportTests.Turkish);

                // The import handler is answered "CSV" together with the edited file's path.
                ImportExportTests.Answer(() => Call(list, "rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click", list, EventArgs.Empty), "CSV", csv);
                var until = DateTime.Now.AddSeconds(20);
                // Waits up to 20 s for the list to be enabled again, as the sign that the import
                // has finished.
                while (!list.Enabled && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                list.Close();
            }
            // AKT1 is updated, AKT2 is untouched, and AKT3 is added as one new card.
            Assert.Equal("Güncel Ünvan", Dao.Single<TBL_CARI>(x => x.CariKod == "AKT1").Unvan);
            Assert.Equal("Aktarım", Dao.Single<TBL_CARI>(x => x.CariKod == "AKT2").Unvan);
            Assert.Equal(before + 1, Dao.Count<TBL_CARI>(x => x.Id > 0));
            Assert.Equal("Yeni Şirket", Dao.Single<TBL_CARI>(x => x.CariKod == "AKT3").Unvan);
        }

        [Fact]
        public void ACustomerChangedToDollarsKeepsItsDebtAtTheRateAndTheDueReportCountsItsPeriod()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // USD at a rate of 30 is added only when absent.
            if (Dao.Count<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD") == 0)
                AppServices.Workspace.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "USD", ParaBirimSembol = "$", Kur = 30, Sube_Id = 1 });
            AppServices.Workspace.CommitChanges();
            foreach (var c in new[] { "DVZ1", "DVZ2" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Döviz " + c, Barkod = c }, null).Successful);
            // DVZ1 is charged 300 lira today.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "DVZ1", HCariKod = "DVZ2", Tutar = 300 }).Successful);

            using (var list = (CustomerSearch1)Activator.CreateInstance(typeof(CustomerSearch1), true))
            {
                list.Show();
                list.SetSearchText("DVZ1");
                Call(list, "RefreshData");
                // The currency change is answered with "USD".
                ImportExportTests.Answer(() => Call(list, "pARABİRİMİDEĞİŞTİRToolStripMenuItem_Click", list, EventArgs.Empty), "USD");
                Assert.Equal(Dao.Single<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD").Id, Dao.Single<TBL_CARI>(x => x.CariKod == "DVZ1").Para_Birimi_Id);
                // The debt is kept at the rate: -300 / 30 = -10 dollars.
                Assert.Equal(-10, CARILER.CustomerBalance("DVZ1"), 2);

                // The due-balance report between two dates counts the movements after the start day, up to the end day.
                var customers = typeof(CustomerSearch1).GetField("customers", BindingFlags.NonPublic | BindingFlags.Instance);
                // due asks the report for the range from start to start + 1 days from today and
                // returns the customer's due balance, which may be null.
                Func<int, double?> due = start =>
                {
                    // The date dialog is filled in as it opens.
                    DocumentBrowserTests.Pick(() => Call(list, "ikiTarihArasiVadeBakiyeraporu_Click", list, EventArgs.Empty), f =>
                    {
                        if (f is Welroria.Controls.DateControl.ChooseDate dates)
                        {
                            dates.StartDate = DateTime.Today.AddDays(start);
                            dates.EndDate = DateTime.Today.AddDays(start + 1);
                        }
                    });
                    return ((List<VIEW_CARI>)customers.GetValue(list)).Single().VadeBakiye;
                };
                // Two days ago to yesterday leaves out today's transfer. A null balance counts as
                // 0.
                Assert.Equal(0, due(-2) ?? 0, 2);
                // Yesterday to today takes in today's transfer: -10.
                Assert.Equal(-10, due(-1).Value, 2);
                list.Close();
            }
            // The other side of the transfer, changed too, keeps its claim at the rate.
            Assert.Null(CARILER.CariDovizDegistir(Dao.Single<TBL_CARI>(x => x.CariKod == "DVZ2").Id, Dao.Single<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD").Id).ErrorMessage);
            // The claim is kept at the rate: 300 / 30 = +10 dollars.
            Assert.Equal(10, CARILER.CustomerBalance("DVZ2"), 2);
        }

        /// <summary>A carry-over given to a dollar customer whose dollars are even but whose lira are not is booked at the dollar's rate.</summary>
        [Fact]
        public void ACarryOverForADollarCustomerWithNoDollarsLeftIsBookedAtTheDollarsRate()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            if (Dao.Count<TBL_PARA_BIRIMI>(x => x.ParaBirimAdi == "USD") == 0)
                AppServices.Workspace.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "USD", ParaBirimSembol = "$", Kur = 30, Sube_Id = 1 });
            AppServices.Workspace.CommitChanges();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "DVR1", Unvan = "Devir TL", Barkod = "DVR1" }, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "DVR2", Unvan = "Devir USD", Barkod = "DVR2", ParaBirimi = "USD" }, null).Successful);
            // 10 dollars come in at 30 and go out at 35: no dollars are left, but 50 lira are.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "DVR1", HCariKod = "DVR2", Tutar = 300, Kur = 30 }).Successful);
            // 300 lira in at 30 is 10 dollars. Ten dollars out at 35 is 350 lira, so the dollars
            // stand at 0 and the lira at 300 - 350 = -50.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "DVR2", HCariKod = "DVR1", Tutar = 10, Kur = 35 }).Successful);
            Assert.Equal(0, CARILER.CustomerBalance("DVR2"), 2);

            // The carry-over is a balance of 20 for the dollar customer.
            var response = CARILER.CariDevirBakiye(new QDevirBilgi { CariKod = "DVR2", Bakiye = 20 });
            // A failure shows the returned ErrorMessage.
            Assert.True(response.Successful, response.ErrorMessage);
            // The customer is loaded with its movements.
            var customer = Dao.Query<TBL_CARI>(x => x.CariKod == "DVR2", x => x.Cari_Hesap_Hareketler).Single();
            // Only the size of the dollar balance is fixed, not its sign.
            Assert.Equal(20, Math.Abs(customer.Bakiye), 2);
            // The lira balance is -50 plus 30 lira for each dollar of the carry-over. A balance of
            // -20 gives -650, and +20 gives 550.
            Assert.Equal(-50 + 30 * customer.Bakiye, customer.Ana_Bakiye, 2);
        }

        [Fact]
        public void TheDueBalanceAtADueDateCountsTheMovementsOfThatDay()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            foreach (var c in new[] { "VGN1", "VGN2" })
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = c, Unvan = "Vade Günü " + c, Barkod = c, Durum = true }, null).Successful);
            // VGN1 is charged 300 today.
            Assert.True(CARILER.VirmanKaydiOlustur(new QVirmanBilgi { KCariKod = "VGN1", HCariKod = "VGN2", Tutar = 300 }).Successful);

            // The due date as the VİRMAN TARİH menu gives it: the day at midnight.
            var read = Welroria.Business.Data.Dapper.DCARILER.Getir(new QCustomerRead
            {
                CariKod = "VGN1", VadeTarih = DateTime.Today, ViewColumnsName = new List<string> { Welroria.Localization.Properties.Resources.Ekran_MusteriArama_Sepet_VadeBakiye }
            });

            // A due date of today at midnight still counts today's movement. A null balance reads
            // as 0 and fails the check.
            Assert.Equal(-300, read.Source.Single().VadeBakiye ?? 0, 2);
        }

        /// <summary>The special-price list of 044, shown and loaded (it loads on a worker task).</summary>
        internal static Welroria.Modules.CustomerPriceModule.CustomerPriceView ShownPrices(int customer, int type, int rows)
        {
            // Opened for one customer and one price type.
            var view = new Welroria.Modules.CustomerPriceModule.CustomerPriceView(customer, type);
            view.Show();
            var grid = ProductTests.Field<DataGridView>(view, "metroCustomerPriceList");
            var until = DateTime.Now.AddSeconds(20);
            // Polls until the private Result is set and the grid holds at least the given number
            // of rows, or until 20 s pass.
            while ((ProductTests.Field<object>(view, "Result") == null || grid.Rows.Count < rows) && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Returned even after a timeout, so the caller's assertions report the failure.
            return view;
        }

        /// <summary>A new customer card, shown and loaded (it loads on a worker task: its proposed code comes last).</summary>
        internal static CustomerEditMetroUI ShownCard()
        {
            // An empty code asks for a new card.
            var card = new CustomerEditMetroUI("");
            card.Show();
            var until = DateTime.Now.AddSeconds(20);
            // The proposed code is filled in last, so an empty code means loading has not
            // finished.
            while (card.CariKod.Length == 0 && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Ten more 50 ms rounds let work still posted to the window finish.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return card;
        }

        internal static object Call(object form, string method, params object[] args)
        {
            // Non-public and public instance methods are searched by name, and the arguments are
            // passed as given. A missing name leaves GetMethod null, so Invoke fails. An exception
            // from the method arrives wrapped in a TargetInvocationException.
            var result = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
            // One pump lets UI work posted by the method run before the caller checks.
            Application.DoEvents();
            return result;
        }
    }
}
