/*
 * Tests money-related list screens and cards by opening the real forms, invoking their private
 * event handlers through CustomerTests.Call and answering any dialogs they raise with callbacks.
 * Results are then checked in the grids and in the database through Dao. Every test starts with
 * Begin(). The helpers build the data: Transfer moves money between two safes, and Cheque records
 * a cheque and can collect it. The rest read or select grid rows by their bound items, because the
 * database is shared and other tests' rows may be listed too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.CekSenetModule;
using Welroria.Modules.DocumentDetailModule;
using Welroria.Modules.SafeModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Xunit;
using Resources = Welroria.Localization.Properties.Resources;

namespace Welroria.Tests
{
    /// <summary>
    /// The lists of money: a customer's special prices given out and taken in (044), a safe's
    /// statement and the safe pick (082), the cheque list's filters and row commands (041), the
    /// customer card's barcode images (043).
    /// </summary>
    public class MoneyListTests
    {
        /// <summary>
        /// Same setup as the label tests: database, admin login, then plugins, so AddonService
        /// modules are available.
        /// </summary>
        static void Begin()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
        }

        [Fact]
        public void SpecialPricesGivenOutAsCsvAndEditedAreTakenBackAndSaved()
        {
            Begin();
            var type = new TBL_CARI_FIYATTIPI { FiyatTipi_Ad = "Liste", Sube_Id = 1 };
            AppServices.Workspace.Add(type);
            // Committed first so type.Id is set before the price view is opened with it.
            AppServices.Workspace.CommitChanges();
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "OZL1", Unvan = "Listeli", Barkod = "OZL1" }, null).Successful);
            int customer = CARILER.GetirCariId("OZL1");

            using (var view = CustomerTests.ShownPrices(customer, type.Id, 0))
            {
                ProductTests.Field<Welroria.Controls.UI.ProTextBox>(view, "proTextBox1").ProText.Text = "100";
                ProductTests.Field<Control>(view, "metroTextBox").Text = "80";
                // Return on the view adds the typed product 100 with special price 80 to the
                // customer's list.
                CustomerTests.Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.Return));

                // The menu handler asks for a format; "CSV" is picked, and the one written file
                // ending in CSV.csv is taken.
                var file = ImportExportTests.Written(() => ImportExportTests.Answer(() => CustomerTests.Call(view, "rEÇETEToolStripMenuItem_Click", view, EventArgs.Empty), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                var lines = File.ReadAllLines(file, ImportExportTests.Turkish).ToList();
                // The column titles are the line right after the "--" separator line; columns are
                // located by their localized titles, not by fixed positions.
                var titles = lines[lines.IndexOf("--") + 1].Split(';').ToList();
                int code = titles.IndexOf(Resources.Sepet_CustomerPrice_ProductCode), price = titles.IndexOf(Resources.Sepet_CustomerPrice_ProductSpecialPrice);
                // The row whose product-code cell is 100, the one added above.
                int row = lines.FindIndex(l => l.Split(';').ElementAtOrDefault(code) == "100");
                var cells = lines[row].Split(';');
                Assert.Equal(80, double.Parse(cells[price]));
                // The price changed in the file, and the row copied below it for another product.
                cells[price] = "70";
                lines[row] = string.Join(";", cells);
                cells[code] = "110";
                // Written with a decimal comma because the file is read back with the Turkish
                // encoding and format; it must come back as 25.5.
                cells[price] = "25,5";
                lines.Insert(row + 1, string.Join(";", cells));
                File.WriteAllLines(file, lines, ImportExportTests.Turkish);

                // Imports the edited file back into the view, then F2 saves; an empty dialog list
                // means the save raised no message.
                ImportExportTests.Answer(() => CustomerTests.Call(view, "rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click", view, EventArgs.Empty), "CSV", file);
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(view, "CustomerPriceView_KeyDown", null, new KeyEventArgs(Keys.F2))));
            }
            // Keys the saved special prices by stock code: each row's Urun_Id is resolved to the
            // product's StokKod.
            var prices = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Cari_Id == customer).ToDictionary(x => Dao.Single<TBL_URUN>(u => u.Id == x.Urun_Id).StokKod, x => x.Ozel_Fiyat);
            // 100 changed from 80 to 70, and 110 added at 25.5 from the copied row.
            Assert.Equal(new Dictionary<string, double> { { "100", 70 }, { "110", 25.5 } }, prices);
        }

        [Fact]
        public void ASafesStatementListsItsMovementsWithTheRunningBalanceAndThePickReturnsTheSafeChosen()
        {
            Begin();
            foreach (var name in new[] { "Kasa M1", "Kasa M2" })
                Assert.True(KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);
            // Dated a minute apart so the statement orders them: 40 first, then 25.
            var first = Transfer(40, DateTime.Now.AddMinutes(-1));
            var second = Transfer(25, DateTime.Now);

            using (var list = new Safes(false))
            {
                list.Show();
                Select(list, "Kasa M2");
                List<DocumentDetail> statement = null;
                // F4: the document browser for the safe, read and closed.
                QuickSaleCommandTests.Answering(() => CustomerTests.Call(list, "Safes_KeyDown", list, new KeyEventArgs(Keys.F4)), f =>
                {
                    // The browser form's document rows are read, then the form is closed so
                    // Answering can return.
                    statement = DocumentBrowserTests.Documents((DocumentDetailView)f);
                    f.Close();
                });
                // Running balance of Kasa M2: 40 after the first transfer, 40 + 25 = 65 after the
                // second.
                Assert.Equal(new[] { 40d, 65d }, new[] { first, second }.Select(id => statement.Single(d => d.DocumentId == id).Balance));
                list.Close();
            }

            // The pick other screens call: the row chosen, confirmed with F1.
            SafeView picked = null;
            // SelectSafe shows the safe list modally; the callback chooses M2 and confirms with
            // F1, which closes the list and returns its row.
            QuickSaleCommandTests.Answering(() => picked = AddonService.SafeModule.SelectSafe(), f =>
            {
                Select((Safes)f, "Kasa M2");
                CustomerTests.Call(f, "Safes_KeyDown", f, new KeyEventArgs(Keys.F1));
            });
            Assert.Equal("Kasa M2", picked.KasaAdi);
            // Compared to two decimal places, since the balance is a double built from the two
            // transfers.
            Assert.Equal(65, picked.Bakiye, 2);
            // Left with Escape, the pick returns no safe.
            QuickSaleCommandTests.Answering(() => picked = AddonService.SafeModule.SelectSafe(), f => CustomerTests.Call(f, "Safes_KeyDown", f, new KeyEventArgs(Keys.Escape)));
            Assert.Null(picked);
        }

        [Fact]
        public void TheChequeListFiltersByDueDateAndStatusAndShowsAChequesMovements()
        {
            Begin();
            // Due in 3, 4 and 400 days; only the first is collected.
            int collected = Cheque("L-1", 3, true), kept = Cheque("L-2", 4, false);
            Cheque("L-3", 400, false);

            using (var list = new frmCekSenetListesi(ECekSenetTuru.Cek))
            {
                list.Show();
                Assert.Equal(new[] { "L-1", "L-2", "L-3" }, Numbers(list, "L-"));
                // The due-date filter of the menu: the next thirty days.
                QuickSaleCommandTests.Answering(() => CustomerTests.Call(list, "toolDepo_Click", list, EventArgs.Empty), Dates(DateTime.Today, DateTime.Today.AddDays(30)));
                Assert.Equal(new[] { "L-1", "L-2" }, Numbers(list, "L-"));
                // With no cash movement the position is undetermined.
                Assert.Equal("BELİRSİZ", Row(list, kept).Son_Pozisyon);
                // The status filter's pick list is answered with the collected status, leaving
                // only L-1.
                QuickSaleCommandTests.Answering(() => CustomerTests.Call(list, "dURUMFİLTRELEToolStripMenuItem_Click", list, EventArgs.Empty), QuickSaleCommandTests.Pick(Resources.Cek_TahsilEdildi));
                Assert.Equal(new[] { "L-1" }, Numbers(list, "L-"));

                Select(list, collected);
                List<DocumentDetail> movements = null;
                QuickSaleCommandTests.Answering(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F4)), f =>
                {
                    movements = DocumentBrowserTests.Documents((DocumentDetailView)f);
                    f.Close();
                });
                // The collected cheque has two documents: the collection from the customer and the
                // transfer to the cash safe.
                var documents = Dao.Query<Welroria.Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(x => x.CekSenet_Id == collected).Select(x => x.Evrak_Id).Distinct().OrderBy(x => x);
                Assert.Equal(2, documents.Count());
                // The browser must list exactly those documents, compared as sorted id sequences.
                Assert.Equal(documents, movements.Select(x => x.DocumentId).OrderBy(x => x));
            }
        }

        [Fact]
        public void AChequeIsEditedOneWithoutMovementsIsDeletedAndTheListIsExported()
        {
            Begin();
            int collected = Cheque("E-1", 3, true), kept = Cheque("E-2", 4, false);

            using (var list = new frmCekSenetListesi(ECekSenetTuru.Cek))
            {
                list.Show();
                Select(list, collected);
                // F2: the entry dialog for the row, its bank changed and saved with F1.
                Assert.Single(QuickSaleCommandTests.Answering(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F2)), f =>
                {
                    ProductTests.Field<Control>(f, "txtBanka").Text = "Deniz Bankası";
                    CustomerTests.Call(f, "Screen_KeyDown", f, new KeyEventArgs(Keys.F1));
                }));
                // The grid row is re-read, so the new bank shows after the list refreshes.
                Assert.Equal("Deniz Bankası", Row(list, collected).Banka_Adi);

                // F3: a cheque with movements stays; one without goes.
                Select(list, collected);
                // The collected cheque has cash movements, so deletion is refused with the
                // card-cannot-be-deleted message.
                Assert.Equal(new[] { Resources.ErrorMessage_KartSilinemedi }, Dialogs.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F3))));
                Select(list, kept);
                // No dialog at all for the cheque without movements: it is deleted silently.
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F3))));
                Assert.Equal(new[] { "E-1" }, Numbers(list, "E-"));

                // F5 exports the current list; CSV is chosen as in the price test.
                var file = ImportExportTests.Written(() => ImportExportTests.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F5)), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                Assert.Contains(File.ReadAllLines(file, ImportExportTests.Turkish), l => l.Contains("E-1") && l.Contains("Deniz Bankası"));
            }
            // The edit and the deletion are checked in the database too, after the form is
            // disposed.
            Assert.Equal("Deniz Bankası", Dao.Single<Welroria.Infrastructure.Data.Model.TBL_CEKSENET>(x => x.Id == collected).Banka_Adi);
            Assert.Equal(0, Dao.Count<Welroria.Infrastructure.Data.Model.TBL_CEKSENET>(x => x.Id == kept));
        }

        [Fact]
        public void TheCustomerCardShowsItsBarcodeAsABarcodeAndAQrCode()
        {
            Begin();
            using (var card = CustomerTests.ShownCard())
            {
                var barcode = ProductTests.Field<Control>(card, "metroBarkod").Text;
                ProductTests.Field<TabControl>(card, "metroTabControl2").SelectedTab = ProductTests.Field<TabPage>(card, "metroBarkodlar");
                // Lets the tab switch finish its painting so both picture boxes have images before
                // they are read.
                Application.DoEvents();
                Assert.Equal(barcode, Read(ProductTests.Field<PictureBox>(card, "pictureBox1").Image, ZXing.BarcodeFormat.CODE_128));
                Assert.Equal(barcode, Read(ProductTests.Field<PictureBox>(card, "pictureBox2").Image, ZXing.BarcodeFormat.QR_CODE));
            }
        }

        [Fact]
        public void ATaxNumberTypedOnTheCardIsLookedUpAndItsAliasMakesTheCustomerAnEInvoiceUser()
        {
            Begin();
            // The number stands in the registry of the lookup's stand-in (stubs/EInvoiceAliasService).
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".welroria-alias", "registry.json"),
                "{\"4560001234\": {\"CariUnvan\": \"Ege Gıda A.Ş.\", \"CariTuru\": \"OZEL\", \"Alias\": [\"urn:mail:defaultpk@egegida.com.tr\"]}}");
            using (var card = CustomerTests.ShownCard())
            {
                ProductTests.Field<Control>(card, "metroVNumarasi").Text = "4560001234";
                // Leaving the field runs the lookup; the alias pick list is answered with the one
                // alias.
                QuickSaleCommandTests.Answering(() => CustomerTests.Call(card, "metroVNumarasi_Leave", null, EventArgs.Empty), QuickSaleCommandTests.Pick("defaultpk@egegida.com.tr"));
                Assert.Equal("defaultpk@egegida.com.tr", ProductTests.Field<Control>(card, "metroEFaturaEtiketi").Text);
                Assert.Equal("Ege Gıda A.Ş.", ProductTests.Field<Control>(card, "metroUnvan").Text);
                // The number's alias sets the card's invoice type selection, checked here by
                // index.
                Assert.Equal(2, ProductTests.Field<ComboBox>(card, "metroFaturaTipi").SelectedIndex);
            }
        }

        [Fact]
        public void TheTaxRegistryLookupOfATypedNumberSendsTheApiKeyOnlyOverTls()
        {
            Begin();
            // A proxy on this machine sees what leaves for the service: a tunnel, or the plain request.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var proxy = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
            // A fresh GUID, so finding it in any captured line can only come from this lookup.
            var key = AppServices.ParametreService.EPrometrikApiKey = Guid.NewGuid().ToString();
            var sent = new System.Collections.Concurrent.ConcurrentQueue<string>();
            try
            {
                // Records the first line of each connection the proxy receives. Stopping the
                // listener in finally makes AcceptTcpClient throw; the catch ends the loop
                // quietly.
                System.Threading.Tasks.Task.Run(() => { try { while (true) using (var client = listener.AcceptTcpClient()) sent.Enqueue(new StreamReader(client.GetStream()).ReadLine() ?? ""); } catch (Exception) { } });
                SelfService.TNBBilgiSorgula("4560001234");
                // A CONNECT to port 443 shows the request went through a tunnel, so the key
                // travels only inside TLS.
                Assert.Contains(sent, x => x.StartsWith("CONNECT eservice.example:443 "));
                // Only first lines are captured, so a plain request that put the key in its URL
                // would show up here.
                Assert.DoesNotContain(sent, x => x.Contains(key));
            }
            finally
            {
                // The global proxy and the key are restored so later tests don't send through a
                // stopped listener.
                System.Net.WebRequest.DefaultWebProxy = proxy;
                listener.Stop();
                AppServices.ParametreService.EPrometrikApiKey = "";
            }
        }

        /// <summary>The text of the code in the image, read with a white margin round it (the card draws the QR code without one).</summary>
        static string Read(System.Drawing.Image image, ZXing.BarcodeFormat format)
        {
            // The page is 40 pixels larger each way, with the image drawn at 20,20, leaving a
            // 20-pixel white margin on every side.
            using (var page = new System.Drawing.Bitmap(image.Width + 40, image.Height + 40))
            {
                using (var g = System.Drawing.Graphics.FromImage(page))
                {
                    g.Clear(System.Drawing.Color.White);
                    g.DrawImage(image, 20, 20, image.Width, image.Height);
                }
                var reader = new ZXing.BarcodeReader();
                // Restricting the reader to the one expected format keeps it from reporting
                // another symbology.
                reader.Options.PossibleFormats = new List<ZXing.BarcodeFormat> { format };
                // Returns null when nothing decodes, so the assertions then fail on the
                // comparison.
                return reader.Decode(page)?.Text;
            }
        }

        /// <summary>A transfer of that amount from Kasa M1 to Kasa M2, its document id.</summary>
        static int Transfer(double amount, DateTime date)
        {
            var transfer = KASALAR.CreatePay(new QPay { SourceSafe = "Kasa M1", TargetSafe = "Kasa M2", Total = amount, Rate = 1, Invoice = new Welroria.Domain.Model.Model.Invoice.QInvoice { InvoiceDate = date } });
            // The error message is shown if the transfer fails, and the id returned is the
            // transfer's document.
            Assert.True(transfer.Successful, transfer.ErrorMessage);
            return transfer.DocumentId;
        }

        /// <summary>
        /// A cheque due in that many days, its id; taken from a customer into the cheque safe and
        /// collected into a cash safe when asked, as the basket and the list's collect command do.
        /// </summary>
        static int Cheque(string number, int days, bool collect)
        {
            // Every cheque has amount 100 and is due the given number of days from now.
            var cheque = CEK_SENET.KayitEkleGuncelle(new QCekSenet { Numarasi = number, Tutar = 100, Vade_Tarih = DateTime.Now.AddDays(days), Tipi = Resources.PaymentType_Cek });
            Assert.True(cheque.Basarili, cheque.HataMesaj);
            if (!collect) return cheque.Id;
            // The collection safes and the customer are created once; later collected cheques in
            // the same database reuse them.
            if (KASALAR.Get("Çek Kasası L") == null)
            {
                Assert.True(KASALAR.Refresh(null, "Çek Kasası L", 3, 1, true, true, null, null, null).Successful);
                Assert.True(KASALAR.Refresh(null, "Kasa L", 0, 1, true, true, null, null, null).Successful);
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "CKL1", Unvan = "Çek Veren", Barkod = "CKL1" }, null).Successful);
            }
            var safe = KASALAR.Get("Çek Kasası L");
            // Records the cheque being taken from customer CKL1 into the cheque safe. The register
            // line links it through CekId for the same amount of 100.
            var taken = EVRAK.Save(new List<QProduct>(), new QDocument
            {
                Document_Type = (int)EVRAK_TURLERI.CekSenetTahsilat, MainTotal = 100, Total = 100, Currency = PARA_BIRIMI.GetMainCurrency,
                Customer = Dao.Single<TBL_CARI>(x => x.CariKod == "CKL1"), Date = DateTime.Now
            }, new List<QSafeRegister> { new QSafeRegister { Name = safe.KasaAdi, Kasa_Id = safe.Id, Payment_Type = 3, CekId = cheque.Id, Tutar = 100, SafeCurrency = PARA_BIRIMI.GetMainCurrency } });
            Assert.True(taken.Basarili, taken.Mesaj);
            // Then moves the cheque's payment into the cash safe Kasa L, giving the cheque its
            // second document.
            var paid = CEK_SENET.PaymentTransferSafe(new QCekSenetPaymentTransferSafe { CekSenet_Id = cheque.Id, KasaAdi = "Kasa L" });
            Assert.True(paid.Successful, paid.ErrorMessage);
            return cheque.Id;
        }

        /// <summary>The date dialog's answer: the range given, confirmed.</summary>
        static Action<Form> Dates(DateTime start, DateTime end)
        {
            return f =>
            {
                // The dialog's StartDate and EndDate are set by reflection; the OK result closes
                // it and applies the range.
                f.GetType().GetProperty("StartDate").SetValue(f, start);
                f.GetType().GetProperty("EndDate").SetValue(f, end);
                f.DialogResult = DialogResult.OK;
            };
        }

        static DataGridView Grid(Form list)
        {
            // The two list forms keep their grids in fields with different names, so the name is
            // chosen by form type.
            return ProductTests.Field<DataGridView>(list, list is Safes ? "metroKasaListe" : "metroCekSenetList");
        }

        /// <summary>The numbers listed that begin so (the other tests' cheques left aside).</summary>
        static string[] Numbers(frmCekSenetListesi list, string prefix)
        {
            // Sorted so the assertions can compare with a fixed order whatever the grid's sort.
            return Grid(list).Rows.Cast<DataGridViewRow>().Select(r => ((QCekSenet)r.DataBoundItem).Numarasi).Where(x => x.StartsWith(prefix)).OrderBy(x => x).ToArray();
        }

        static QCekSenet Row(frmCekSenetListesi list, int id)
        {
            // Single() fails if the id is not listed, for example when a filter has removed it.
            return Grid(list).Rows.Cast<DataGridViewRow>().Select(r => (QCekSenet)r.DataBoundItem).Single(x => x.Id == id);
        }

        static void Select(frmCekSenetListesi list, int id)
        {
            // CurrentCell is set to the first visible cell, because WinForms refuses to make a
            // hidden cell current.
            Grid(list).CurrentCell = Grid(list).Rows.Cast<DataGridViewRow>().Single(r => ((QCekSenet)r.DataBoundItem).Id == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static void Select(Safes list, string name)
        {
            // Same selection by bound item for the safe list, matched by safe name instead of id.
            Grid(list).CurrentCell = Grid(list).Rows.Cast<DataGridViewRow>().Single(r => ((SafeView)r.DataBoundItem).KasaAdi == name).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
