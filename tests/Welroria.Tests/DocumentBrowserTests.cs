/*
 * Tests for the document browser (DocumentDetailView) that drive its private event handlers by
 * name and then check the resulting rows in the test database through Dao. Each test enables the
 * test database and logs in as user "1" before creating its own data, such as a cash sale,
 * customers or safes. It opens a view with Shown, picks a row with Select, and then fires a
 * command. Modal dialogs raised by a command are answered either by the shared helpers or by Pick,
 * which fills each new modal form before confirming it. The view is disposed by its using block
 * before the final database checks run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Reports.Dapper;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Modules.DocumentDetailModule;
using Welroria.Persistance.Data;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Services;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The document browser of 046 (DocumentDetailView) as IDocumentDetailModule opens it: the
    /// list by dates, and the row commands with their effects on stock and cash.
    /// </summary>
    public class DocumentBrowserTests
    {
        [Fact]
        public void TheBrowserListsASaleAndDeletingItTakesBackItsStockAndCash()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // The cash sale of product "130" supplies the document id that must be found among the
            // grid's rows.
            int id = DocumentTests.SellForCash("130").Evrak_Id;

            using (var view = Shown())
            {
                // Select makes this row both current and the only selected one, so the Delete key
                // below acts on this document alone.
                Select(view, id);
                // The Delete key is sent straight to the form's KeyDown handler. Dialogs.Answer
                // returns the texts of the dialogs it answered, and exactly one is expected.
                var messages = Dialogs.Answer(() => CustomerTests.Call(view, "Screen_KeyDown", view, new KeyEventArgs(Keys.Delete)));
                Assert.Single(messages);
                // Documents reads the report list behind the grid, so the id is gone from the data
                // itself and not only from the painted rows.
                Assert.DoesNotContain(id, Documents(view).Select(x => x.DocumentId));
            }
            // These checks run after the view is disposed: neither stock summary rows nor customer
            // account movements may still carry the deleted document's id.
            Assert.Equal(0, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
            Assert.Equal(0, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id));
        }

        [Fact]
        public void LockingADocumentShowsItUnderTheLockedFilterAndTheCancelIsLeftToTheCloudService()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("140").Evrak_Id;
            // The row counts are taken before any command runs, so the end of the test can show
            // that the cancel changed nothing.
            int stock = Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id), cash = Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id);

            using (var view = Shown())
            {
                Select(view, id);
                // The lock must report exactly one dialog with this exact text.
                Assert.Equal(new[] { "1 adet evrak kilitleme başarılı" }, Dialogs.Answer(() => CustomerTests.Call(view, "kİLİTLEToolStripMenuItem_Click", view, EventArgs.Empty)));
                // The locked-documents filter lists it; the unlocked one does not. (The list is read
                // without painting: Mono's grid can resize its scroll bars in turn without end.)
                Filter(view, "kİLİTLİEVRAKFİLTRELEToolStripMenuItem_Click");
                Assert.Contains(id, Documents(view).Select(x => x.DocumentId));
                // The unlocked-documents filter hides the locked document.
                Filter(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click");
                Assert.DoesNotContain(id, Documents(view).Select(x => x.DocumentId));
                // A second call of the same handler must bring the document back, since Select
                // below needs exactly one matching row.
                Filter(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click");
                Select(view, id);

                // Lifting the lock reports the generic success message, and the stored flag
                // Kilitli is then false.
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili },
                    Dialogs.Answer(() => CustomerTests.Call(view, "kİLİTKALDIRToolStripMenuItem_Click", view, EventArgs.Empty)));
                Assert.False(Dao.Single<TBL_EVRAK>(x => x.Id == id).Kilitli);
                // Cancel goes through the cloud service; with no cloud key the document stays as it is.
                Dialogs.Answer(() => CustomerTests.Call(view, "toolIptal_Click", view, EventArgs.Empty));
            }
            // The stock and cash row counts match those taken before the commands, and the
            // document is still Aktif.
            Assert.Equal(stock, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
            Assert.Equal(cash, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id));
            Assert.True(Dao.Single<TBL_EVRAK>(x => x.Id == id).Aktif);
        }

        /// <summary>
        /// The browser's lock keeps a document out of the unlocked lists and needs a right to lift;
        /// the delete refuses only documents inside the delete-locked days (DocumentDeleteLockedControl).
        /// </summary>
        [Fact]
        public void ALockedDocumentIsStillDeletedFromTheBrowser()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("110").Evrak_Id;
            using (var view = Shown())
            {
                Select(view, id);
                Dialogs.Answer(() => CustomerTests.Call(view, "kİLİTLEToolStripMenuItem_Click", view, EventArgs.Empty));
                // The lock is confirmed in the database first, so the delete that follows really
                // acts on a locked document.
                Assert.True(Dao.Single<TBL_EVRAK>(x => x.Id == id).Kilitli);
                Dialogs.Answer(() => CustomerTests.Call(view, "Screen_KeyDown", view, new KeyEventArgs(Keys.Delete)));
            }
            // Zero rows remain, so the lock did not stop the delete from taking back stock and
            // cash.
            Assert.Equal(0, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
            Assert.Equal(0, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id));
        }

        [Fact]
        public void AnInvoicedShipmentIsNotDeletedAndTheDocumentsTiedToItStayTied()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // SVK1 is the customer that both the shipment and the invoice are saved against.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "SVK1", Unvan = "Sevkiyat", Barkod = "SVK1" }, null).Successful);
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == "SVK1");
            int sale = DocumentTests.SellForCash("100").Evrak_Id;
            // The helper fills the given QDocument with a total of 10, the main currency, the type
            // and the customer. It saves one line of product "100" (1 × 10, tax 0), paid fully to
            // the customer's balance, so the line, the total and the payment all equal 10. It then
            // reloads the TBL_EVRAK so its Evrak_Guid can be read.
            Func<EVRAK_TURLERI, QDocument, TBL_EVRAK> save = (type, document) =>
            {
                document.MainTotal = 10; document.Currency = PARA_BIRIMI.GetMainCurrency; document.Document_Type = (int)type; document.Customer = customer; document.SourceStore = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                var line = new QProduct { Barkod = "100", StokKod = "100", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1, Fiyat = 10, FiyatVergili = 10, NetFiyat = 10, TaxRate = 0, StoreName = document.SourceStore };
                int id = EVRAK.Save(new List<QProduct> { line }, document, new List<QSafeRegister> { new QSafeRegister { Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = (int)PaymentType.CUSTOMER_BALANCE, Kasa_Id = customer.Id, Tutar = 10, SafeCurrency = document.Currency } }, false, null).Evrak_Id;
                return Dao.Single<TBL_EVRAK>(x => x.Id == id);
            };
            // A shipment tied to the sale, then invoiced.
            var shipment = save(EVRAK_TURLERI.SatışIrsaliyesi, new QDocument { Bagli_UUID = new List<Guid> { Dao.Single<TBL_EVRAK>(x => x.Id == sale).Evrak_Guid } });
            // The invoice names the shipment through Irsaliye_UUID. After this save the sale's
            // Fatura_UUID holds the shipment's Guid, as the next line asserts.
            save(EVRAK_TURLERI.SatışFaturası, new QDocument { Irsaliye_UUID = new List<Guid> { shipment.Evrak_Guid } });
            Assert.Equal(shipment.Evrak_Guid, Dao.Single<TBL_EVRAK>(x => x.Id == sale).Fatura_UUID);

            // Deleting the invoiced shipment must be refused (Basarili false).
            Assert.False(EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = shipment.Id }).Basarili);
            // The next save through the program's shared workspace.
            Assert.True(AppServices.Workspace.CommitChanges());
            Assert.Equal(shipment.Evrak_Guid, Dao.Single<TBL_EVRAK>(x => x.Id == sale).Fatura_UUID);
        }

        [Fact]
        public void ASafesStatementListsItsTransferAndACustomerIsChangedWithItsBalance()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Plugins are loaded before the safes and the transfer are created.
            TestDatabase.LoadPlugins();
            // Two new safes are created through Refresh, and each call must succeed.
            foreach (var name in new[] { "Kasa S1", "Kasa S2" })
                Assert.True(Welroria.Business.Data.KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);
            // A transfer of 40 from "Kasa S1" to "Kasa S2" at rate 1; the test needs it to succeed
            // and to return its DocumentId.
            var transfer = Welroria.Business.Data.KASALAR.CreatePay(new Welroria.Business.Data.QPay { SourceSafe = "Kasa S1", TargetSafe = "Kasa S2", Total = 40, Rate = 1, Invoice = new Welroria.Domain.Model.Model.Invoice.QInvoice { InvoiceDate = DateTime.Now } });
            Assert.True(transfer.Successful, transfer.ErrorMessage);
            // The statement (F4 on the safes list) is the browser for the safe.
            using (var view = Shown(new QDocumentDetailProperty { SafeId = Welroria.Business.Data.KASALAR.GetId("Kasa S2") }))
                Assert.Equal(new[] { transfer.DocumentId }, Documents(view).Select(x => x.DocumentId));

            foreach (var c in new[] { "DEG1", "DEG2", "DEG3" })
                Assert.True(Welroria.Business.Data.CARILER.AddOrUpdate(new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { CariKod = c, Unvan = "Değişecek " + c, Barkod = c }, null).Successful);
            // A transfer of 70 from DEG1 to DEG2 is saved as one document, whose id is kept for
            // Select.
            int id = Welroria.Business.Data.CARILER.VirmanKaydiOlustur(new Welroria.Business.Data.QVirmanBilgi { KCariKod = "DEG1", HCariKod = "DEG2", Tutar = 70 }).Evrak_Id;
            // The browser is filtered to DEG1 so that the transfer's row is present to select.
            using (var view = Shown(new QDocumentDetailProperty { CustomerCode = "DEG1" }))
            {
                Select(view, id);
                // The customer list picks DEG3; the question that names both customers is confirmed.
                var picked = Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(x => x.CariKod == "DEG3");
                // Pick answers each new modal form. When the form is the customer search, its
                // selected customer is set to DEG3 before it is confirmed; any other form, such as
                // the question, is simply confirmed with OK.
                var messages = Pick(() => CustomerTests.Call(view, "cARİDEĞİŞTİRToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (f is Welroria.Modules.CustomerModule.CustomerSearch1 list)
                        list._selectedCustomer = new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { Id = picked.Id, CariKod = picked.CariKod, Unvan = picked.Unvan };
                });
                // Only the last dialog text is checked, and it must be the success message.
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages.Last());
            }
            // After the change DEG1's balance is 0 and DEG3's is -70, checked to 2 decimal places,
            // so the 70 moved with the document to the new customer.
            Assert.Equal(0, Welroria.Business.Data.CARILER.CustomerBalance("DEG1"), 2);
            Assert.Equal(-70, Welroria.Business.Data.CARILER.CustomerBalance("DEG3"), 2);
        }

        [Fact]
        public void ACashSaleChangedToCardHasItsCashMovementReplacedByTheCardOne()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var sale = DocumentTests.SellForCash("100");
            // The document total is read from the saved row, so the card payment below pays
            // exactly that amount.
            double total = Dao.Single<TBL_EVRAK>(x => x.Id == sale.Evrak_Id).Toplam_Tutar;
            // The POS safe's id and the sale's stock line count are taken before the payment
            // change.
            int card = Dao.Single<TBL_KASA>(x => x.KasaAdi == "POS").Id, lines = Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == sale.Evrak_Id);

            using (var view = Shown())
            {
                Select(view, sale.Evrak_Id);
                // The payment change is answered by paying the full total with the form's
                // metroButtonKredi button and by picking "POS" when a choice list appears.
                var messages = QuickSaleCommandTests.Answering(() => CustomerTests.Call(view, "toolOdemeDegistir_Click", view, EventArgs.Empty),
                    f => QuickSaleCommandTests.Pay(f, "metroButtonKredi", total), QuickSaleCommandTests.Pick("POS"));
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages.Last());
            }
            // Only movements with a Kasa_Id are read. Single requires exactly one, so the cash
            // movement must be gone and the remaining one must be POS with a credit of the total.
            var moves = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == sale.Evrak_Id && x.Kasa_Id != null);
            Assert.Equal(card, moves.Single().Kasa_Id);
            Assert.Equal(total, moves.Single().Ana_Alacak, 2);
            // Only the payment is saved again: the lines and their stock stay.
            Assert.Equal(lines, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == sale.Evrak_Id));
        }

        [Fact]
        public void AnOpenAccountInvoiceIsDueAfterTheCustomersTermAndItsPaymentIsTakenAsABankCollection()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // ACK1 has a Vade of 30, which the aging command uses below. BNK1 has CariTuru "Banka"
            // and is the account picked for the collection.
            Assert.True(Welroria.Business.Data.CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "ACK1", Unvan = "Açık Hesap", Barkod = "ACK1", Vade = 30 }, null).Successful);
            Assert.True(Welroria.Business.Data.CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "BNK1", Unvan = "Banka Hesabı", Barkod = "BNK1", CariTuru = "Banka" }, null).Successful);
            var user = AppServices.CurrentLoggedInUser;
            // The net price takes 18 percent tax out of the sale price. For example, a price of
            // 118 gives a net of 100 and a TaxTotal of 18.
            double price = Dao.Single<TBL_URUN>(x => x.StokKod == "100").Satis_Fiyat, net = price / 1.18;
            var line = new QProduct { Barkod = "100", StokKod = "100", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1, Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = 18, TaxTotal = price - net, StoreName = user.Depo.DepoAd };
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == "ACK1");
            // Paid on open account, as the payment screen's customer button hands it on.
            var account = new QSafeRegister { Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = (int)PaymentType.CUSTOMER_BALANCE, Kasa_Id = customer.Id, Tutar = price, SafeCurrency = PARA_BIRIMI.GetMainCurrency };
            // The sales invoice is paid wholly to ACK1's balance, which leaves the customer owing
            // the price.
            int id = EVRAK.Save(new List<QProduct> { line }, new QDocument { MainTotal = price, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.SatışFaturası, Customer = customer, SourceStore = user.Depo.DepoAd }, new List<QSafeRegister> { account }, false, null).Evrak_Id;
            // Owed by the customer: a negative balance, as the program shows it.
            Assert.Equal(-price, Welroria.Business.Data.CARILER.CustomerBalance("ACK1"), 2);

            using (var view = Shown(new QDocumentDetailProperty { CustomerCode = "ACK1" }))
            {
                Select(view, id);
                // Dated again: due after the customer's 30 days.
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, Dialogs.Answer(() => CustomerTests.Call(view, "yAŞLANDIRMARAPORUToolStripMenuItem_Click", view, EventArgs.Empty)));
                // The customer movement's due date Tarih becomes the document date plus 30 days.
                // For example, a document dated the 1st of a 31-day month falls due on the 31st.
                var move = Dao.Single<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id && x.Cari_Id != null);
                Assert.Equal(move.Evrak_Tarih.Date.AddDays(30), move.Tarih);

                // The payment taken: the invoice details confirmed, the bank picked from the customer
                // list; a bank collection of the document's total is made for its customer.
                var bank = Dao.Single<TBL_CARI>(x => x.CariKod == "BNK1");
                // The payment command's forms are confirmed in turn, and the customer search gets
                // BNK1 as its choice.
                var messages = Pick(() => CustomerTests.Call(view, "öDEMEALToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (f is Welroria.Modules.CustomerModule.CustomerSearch1 list)
                        list._selectedCustomer = new VIEW_CARI { Id = bank.Id, CariKod = bank.CariKod, Unvan = bank.Unvan };
                });
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages.Last());
            }
            // Single requires that exactly one bank collection exists. It belongs to the invoice's
            // customer ACK1, not to the bank, and its total equals the price.
            var collection = Dao.Single<TBL_EVRAK>(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.BankaGelenTahsilat);
            Assert.Equal(customer.Id, collection.Cari_Id);
            Assert.Equal(price, collection.Toplam_Tutar, 2);
        }

        [Fact]
        public void TheListedDocumentsAndAPaymentAreExportedToCsv()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A cash sale gives the list at least one document to export.
            int id = DocumentTests.SellForCash("100").Evrak_Id;
            using (var view = Shown())
            {
                Select(view, id);
                // E, then the rows (not the content) of the list, to CSV.
                var csv = ImportExportTests.Written(() => QuickSaleCommandTests.Answering(() => CustomerTests.Call(view, "Screen_KeyDown", view, new KeyEventArgs(Keys.E)),
                    QuickSaleCommandTests.Pick(Welroria.Localization.Properties.Resources.DocumentDetail_Satır), QuickSaleCommandTests.Pick("CSV"))).Single(f => f.EndsWith("CSV.csv"));
                // The exported file is read in the encoding the export tests use.
                var lines = System.IO.File.ReadAllLines(csv, ImportExportTests.Turkish).ToList();
                // The listed documents, then the totals line.
                Assert.Equal(Documents(view).Count + 1, lines.Count - lines.IndexOf("--") - 2);

                // The payment detail export is answered with "CSV" as well. Its file must contain
                // the logged-in user's safe name somewhere.
                csv = ImportExportTests.Written(() => QuickSaleCommandTests.Answering(() => CustomerTests.Call(view, "metroOdemeDetayAktar_Click", view, EventArgs.Empty),
                    QuickSaleCommandTests.Pick("CSV"))).Single(f => f.EndsWith("CSV.csv"));
                Assert.Contains(System.IO.File.ReadAllLines(csv, ImportExportTests.Turkish), l => l.Contains(AppServices.CurrentLoggedInUser.Kasa.KasaAdi));
            }
        }

        /// <summary>
        /// The browser's list has far more columns than fit its width: with no saved layout they
        /// keep a readable width (the grid scrolls sideways) in place of sharing the width.
        /// </summary>
        [Fact]
        public void TheBrowsersManyColumnsKeepAReadableWidth()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            using (var view = Shown())
            {
                // The grid is reached through its private field.
                var grid = ProductTests.Field<DataGridView>(view, "metroDocumentDetail");
                // Columns must not auto-size to share the width.
                Assert.Equal(DataGridViewAutoSizeColumnsMode.None, grid.AutoSizeColumnsMode);
                // Every visible column is expected at exactly 100 pixels wide.
                Assert.All(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible), c => Assert.Equal(100, c.Width));
            }
        }

        [Fact]
        public void TheEInvoicePreviewWithNoDocumentSelectedLeavesOfflineModeAsItWas()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Offline mode is set to false first, so any switch the preview made and failed to
            // undo would show up at the end.
            AppServices.ParametreService.eFaturaOffline = false;
            using (var view = Shown())
            {
                // With no current cell, no document is selected for the preview.
                ProductTests.Field<DataGridView>(view, "metroDocumentDetail").CurrentCell = null;
                // The preview must show no dialog at all.
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(view, "toolStripMenuItem6_Click", view, EventArgs.Empty)));
            }
            Assert.False(AppServices.ParametreService.eFaturaOffline);
        }

        /// <summary>The e-invoice preview that fails on the way (here with no e-invoice module) says so.</summary>
        [Fact]
        public void AnEInvoicePreviewThatFailsTellsTheUser()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("100").Evrak_Id;
            // The private static slot for the e-invoice module is read by reflection. Its value is
            // kept so the finally block can put it back for later tests.
            var slot = typeof(Welroria.Domain.ExtensionService).GetField("eInvoiceOperationModule", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var installed = slot.GetValue(null);
            slot.SetValue(null, null);
            try
            {
                using (var view = Shown())
                {
                    Select(view, id);
                    var messages = Dialogs.Answer(() => CustomerTests.Call(view, "toolStripMenuItem6_Click", view, EventArgs.Empty));
                    // Exactly one message is shown, and it begins with the failure text; more
                    // detail may follow.
                    Assert.StartsWith(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz, Assert.Single(messages));
                }
            }
            finally
            {
                slot.SetValue(null, installed);
            }
        }

        /// <summary>
        /// The accounting export, handed to the CSV export: each sales invoice of the customer gets
        /// its own payment as its one credit row.
        /// </summary>
        [Fact]
        public void TheAccountingExportCreditsEachInvoiceWithItsOwnPaymentOnly()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // The customer code is "MUH" plus up to 8 digits taken from the clock ticks, so
            // repeated runs on the same database do not reuse a code.
            string code = "MUH" + DateTime.Now.Ticks % 100000000;
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = code, Unvan = "Muhasebe", Barkod = code }, null).Successful);
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == code);
            // Two sales invoices of 10 and 25 are saved, each paid to the customer's balance by a
            // payment of its own amount.
            foreach (int price in new[] { 10, 25 })
            {
                var document = new QDocument { MainTotal = price, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.SatışFaturası, Customer = customer, SourceStore = AppServices.CurrentLoggedInUser.Depo.DepoAd };
                var line = new QProduct { Barkod = "100", StokKod = "100", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1, Fiyat = price, FiyatVergili = price, NetFiyat = price, TaxRate = 0, StoreName = document.SourceStore };
                Assert.True(EVRAK.Save(new List<QProduct> { line }, document, new List<QSafeRegister> { new QSafeRegister { Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = (int)PaymentType.CUSTOMER_BALANCE, Kasa_Id = customer.Id, Tutar = price, SafeCurrency = document.Currency } }, false, null).Basarili);
            }
            // The browser is filtered to this customer. The export's option form is answered by
            // clicking its "CSV" button inside panelOptions.
            using (var view = Shown(new QDocumentDetailProperty { CustomerCode = code }))
                Pick(() => CustomerTests.Call(view, "tESTToolStripMenuItem_Click_1", view, EventArgs.Empty),
                    f => ProductTests.Field<Control>(f, "panelOptions").Controls.OfType<Button>().Single(b => b.Text == "CSV").PerformClick());
            // CSV.csv is read from the working directory in code page 1254. The first line is
            // skipped, and only non-empty values of the eighth semicolon-separated field (index 7)
            // are kept as credits.
            var credits = System.IO.File.ReadAllLines("CSV.csv", System.Text.Encoding.GetEncoding(1254)).Skip(1).Select(l => l.Split(';')[7]).Where(c => c.Length > 0);
            // Exactly two credits are expected, 10 and 25, one per invoice; they are sorted as
            // strings before comparing.
            Assert.Equal(new[] { "10", "25" }, credits.OrderBy(c => c));
        }

        [Fact]
        public void LinesThatFailToLoadAreNotKeptEmptyAndTheNextClickLoadsThem()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("130").Evrak_Id;

            using (var view = Shown())
            {
                Select(view, id);
                // The first click finds the database out of reach (a port where no server listens).
                var company = Welroria.Infrastructure.LocalSettings.EnabledCompany;
                // The working connection string is kept, and a copy pointing at port 1 replaces it
                // for the first click only.
                string kept = company.DBConnectionString;
                company.DBConnectionString = kept.Replace("port=3306", "port=1");
                // The finally block restores the real string even if the click throws, so the
                // second click and later tests reach the database.
                try { CustomerTests.Call(view, "Grid_CellClick", view, new DataGridViewCellEventArgs(0, 0)); }
                finally { company.DBConnectionString = kept; }
                CustomerTests.Call(view, "Grid_CellClick", view, new DataGridViewCellEventArgs(0, 0));
                // The second click must load the sale's single line, so the failed first load did
                // not leave an empty line list in place.
                Assert.Single(view.SelectedDocument.DocumentProductDetail);
            }
        }

        /// <summary>The browser with no filter (today's documents), shown and listed.</summary>
        internal static DocumentDetailView Shown(QDocumentDetailProperty property = null)
        {
            // A null property is passed on as is.
            var view = new DocumentDetailView(property);
            // Mono's grid can show and hide its scroll bars in turn without end when painted at
            // some sizes (under Xvfb's small screen): the list is read here, not scrolled.
            ProductTests.Field<DataGridView>(view, "metroDocumentDetail").ScrollBars = ScrollBars.None;
            // The view is shown and the message queue is pumped once, so its load work runs and
            // fills the list before the tests read it.
            view.Show();
            Application.DoEvents();
            return view;
        }

        internal static List<DocumentDetail> Documents(DocumentDetailView view)
        {
            // This is the private report's document list that the grid is bound to, read without
            // going through the painted rows.
            return ProductTests.Field<QDetailReport>(view, "Report").Documents;
        }

        internal static void Select(DocumentDetailView view, int id)
        {
            var grid = ProductTests.Field<DataGridView>(view, "metroDocumentDetail");
            // Single throws unless exactly one grid row is bound to a DocumentDetail with this id.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DocumentDetail)r.DataBoundItem).DocumentId == id);
            // The current cell must be a visible one, because WinForms refuses to make a hidden
            // cell current.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The selection is cleared first so that commands reading the selected rows see only
            // this one.
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>
        /// As Dialogs.Answer, with a chance to fill each modal form (a pick list's choice) before
        /// it is confirmed.
        /// </summary>
        internal static List<string> Pick(Action action, Action<Form> fill)
        {
            // Forms already open before the action go into the seen set, so only forms opened by
            // the action are answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            // The WinForms timer ticks on the UI thread while the action's modal loop runs,
            // checking every 100 ms. Disposing it after the action returns stops any further
            // ticks.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The matching forms are copied with ToList first, because closing a form
                    // changes OpenForms while the loop runs.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        // Message boxes keep their text in the private msgbox_text field; any
                        // other form reports its caption instead.
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        fill(f);
                        // Setting DialogResult to OK ends that form's modal loop, which hands
                        // control back to the code that opened it.
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static void Filter(DocumentDetailView view, string handler)
        {
            // The private handler named by the caller is invoked with the view as sender and empty
            // event args.
            typeof(DocumentDetailView).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
        }
    }
}
