/*
 * Tests that drive invoice, receipt and kitchen-slip printing, reconciliation and customer-list
 * e-mail, and the users list through the program's own forms and business calls, against the test
 * database. Printers are created with a temporary file as their port, so each test reads back what
 * was printed from that file, and mail goes to a separately started SMTP process that keeps each
 * message as a numbered .eml file. Modal dialogs that the code under test opens are answered by
 * WinForms timers, which run on the UI thread while ShowDialog pumps messages. Private controls
 * and handlers are reached through reflection helpers from the other test classes. Each test
 * enables the database, logs in as Admin and loads plugins first, and restores shared parameters,
 * products and terminal settings in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Print;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.CustomerModule;
using Welroria.Modules.SettingsModule.UC;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Invoice printing through 011 BPrint from the document browser with the printers that the
    /// terminal page keeps, kitchen slips of a quick sale, the template tags of a discounted
    /// two-VAT receipt, the reconciliation mail and a customer list's mail (009 over 118, into
    /// stubs/SMTP), and the users list of 096.
    /// </summary>
    public class PrintMailTests
    {
        /// <summary>
        /// Runs action while a timer answers each modal form that opens: a choice list by the
        /// option named pick (its text is recorded), any other form by OK (its message recorded).
        /// </summary>
        static List<string> Answer(Action action, string pick = null)
        {
            // Forms already open are marked as seen, so only dialogs opened during the action are
            // answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Texts are kept in the order the dialogs appear.
            var texts = new List<string>();
            // A Forms timer ticks on the UI thread, so it still fires while the action is blocked
            // inside a modal dialog's message loop; the using block stops it once the action
            // returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy, because clicking or closing a dialog changes OpenForms
                    // while it is being walked.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        // The form is marked before it is answered, so a later tick that fires
                        // before it closes does not handle it twice.
                        seen.Add(f);
                        // A button named option0 anywhere in the form marks it as a choice list.
                        var buttons = f.Controls.Find("option0", true);
                        if (buttons.Length > 0)
                        {
                            // Buttons are gathered from the form's children and their children
                            // (two levels deep) and ordered by name, so the recorded texts follow
                            // the option order.
                            var options = f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().Where(b => b.Name.StartsWith("option")).OrderBy(b => b.Name).ToList();
                            texts.AddRange(options.Select(b => b.Text));
                            // Single needs exactly one option whose text equals pick; a choice
                            // list that appears when pick is null or misspelled makes this throw.
                            options.Single(b => b.Text == pick).PerformClick();
                            continue;
                        }
                        // The message text is read from the private msgbox_text field; a form
                        // without that field records its caption instead.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return OK.
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The base64 parts of a mail as the stand-in kept it (body, then attachments), decoded.</summary>
        static List<string> Bodies(string mail)
        {
            // Each match starts at a base64 transfer-encoding header, skips the rest of that
            // part's headers up to the blank line, and captures the base64 lines after it; the
            // capture ends at the first character outside the base64 alphabet, such as a MIME
            // boundary line. Line breaks are removed before decoding, and the parts come back in
            // their order in the mail.
            return System.Text.RegularExpressions.Regex.Matches(mail, @"content-transfer-encoding: base64\r\n(?:[^\r\n]+\r\n)*\r\n([A-Za-z0-9+/=\r\n]+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant)
                .Cast<System.Text.RegularExpressions.Match>().Select(m => System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(m.Groups[1].Value.Replace("\r\n", "")))).ToList();
        }

        /// <summary>
        /// Builds a printer whose template has a header, a per-line design and an end, a width of
        /// 40 characters and the given file as its port.
        /// </summary>
        static TBL_YAZICI FilePrinter(string name, string file, string head, string line, string end)
        {
            var printer = new TBL_YAZICI
            {
                Aciklama = name, Yazici_Turu = 3, Yazici_Baglanti_Noktasi = file, Toplam_Karakter_Sayisi = 40,
                Aktif_Sablon = new TBL_YAZICI_SABLON { Ad = name, Baslik_Tasarim = head, Satir_Tasarim = line, Son_Tasarim = end }
            };
            // It is committed at once so the printer has its Id, which the kitchen test then links
            // to a product group.
            AppServices.Workspace.Add(printer);
            Assert.True(AppServices.Workspace.CommitChanges());
            return printer;
        }

        /// <summary>A document of the kind saved as the basket saves it, paid in cash.</summary>
        static int Save(EVRAK_TURLERI kind, TBL_CARI customer, params QProduct[] products)
        {
            // The logged-in user's store and cash register supply the store names and the cash
            // payment.
            var user = AppServices.CurrentLoggedInUser;
            foreach (var p in products)
            {
                // These fields are filled as the basket fills them: barcode from stock code,
                // document amount and unit equal to the line's, rate 1 and net price equal to
                // price.
                p.Barkod = p.StokKod; p.DocumentAmount = p.Amount; p.Unit = p.DocumentUnit = "ADET"; p.CurrencyRate = 1; p.NetFiyat = p.Fiyat; p.StoreName = user.Depo.DepoAd;
            }
            // The total is each line's taxed price times amount, less its discount; for the
            // two-VAT receipt that is 118×1 + 54×2 − 10,8 = 215,2.
            double total = products.Sum(x => x.FiyatVergili * x.Amount - x.DiscountTotal);
            var document = new QDocument { MainTotal = total, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)kind, SourceStore = user.Depo.DepoAd, Customer = customer };
            // A single cash payment for the whole total leaves the document fully paid.
            var cash = new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = total };
            var saved = EVRAK.Save(products.ToList(), document, new List<QSafeRegister> { cash }, false, null);
            Assert.True(saved.Basarili, saved.Mesaj);
            // The document id is what the browser selects and what PrintTicket prints.
            return saved.Evrak_Id;
        }

        /// <summary>The company opened again, as at a start, and the login: the terminal's settings are read then.</summary>
        static void Reopen()
        {
            // EditCompany returns null when it succeeds.
            Assert.Null(AppServices.EditCompany(TestDatabase.CompanyName));
            // The branch flagged as the head office (Merkez) is chosen.
            Assert.Equal(SubeLoginStatus.Success, AppServices.SetSube(Dao.Select<TBL_SUBE, string>(x => x.Sube_Adi, x => x.Merkez).First()));
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
        }

        static TBL_CARI Customer(string code, string name, string email)
        {
            // The customer is created only if its code is missing, so repeated runs against the
            // same database reuse it.
            if (Dao.Count<TBL_CARI>(x => x.CariKod == code) == 0)
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = code, Unvan = name, Barkod = code }, null).Successful);
            var customer = Dao.Single<TBL_CARI>(x => x.CariKod == code);
            // The e-mail is written on every call, so a reused customer gets the address this test
            // expects; null is passed by the invoice tests.
            customer.Email = email;
            AppServices.Workspace.Refresh(customer);
            Assert.True(AppServices.Workspace.CommitChanges());
            return customer;
        }

        [Fact]
        public void AnInvoicePrintedFromTheDocumentBrowserGoesToTheChosenOfTheInvoicePrintersThatTheTerminalKeeps()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The sales printer name is cleared; "FIS" is still expected first among the offered
            // printers.
            AppServices.ParametreService.SalesPrinterName = "";
            // The file name carries the database name; all three invoice printers share this one
            // file as their port.
            string file = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_fatura.txt");
            foreach (var p in new[] { FilePrinter("Fatura A4", file, "FATURA [Cari:Ünvan]\r\n", "[Urun:Stok Kodu] [Urun:Miktar]\r\n", "TOPLAM [Evrak:Genel Toplam]\r\n"),
                FilePrinter("İrsaliye", file, "", "", ""), FilePrinter("Depo Faturası", file, "", "", "") })
            {
                // Each of the three is marked as an invoice printer and given a different
                // document-kind list (the third none), so the offer list shows these lists do not
                // narrow the choice here.
                p.Fatura_Yazicisi = true;
                p.GosterilecekEvrakTurleri = p.Aciklama == "Fatura A4" ? "0" : p.Aciklama == "İrsaliye" ? "2" : null;
                AppServices.Workspace.Refresh(p);
            }
            // The kitchen printer is not marked as an invoice printer and must not be offered.
            FilePrinter("Mutfak", file, "", "", "");
            // This commit saves the flags refreshed in the loop above.
            Assert.True(AppServices.Workspace.CommitChanges());

            // The terminal page (ProgramSettingsUI) keeps every printer but "Depo Faturası" on this terminal.
            using (var host = new Form())
            {
                var page = new TerminalUC { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                // The page is shown inside a host form so its grid binds and has rows to select.
                host.Show();
                var grid = ProductTests.Field<DataGridView>(page, "metroProductList");
                // The row of this terminal is selected on its first visible cell, because WinForms
                // refuses a hidden cell as the current cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((TBL_TERMINAL)r.DataBoundItem).Id == LocalSettings.Terminal.TerminalId).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Calling the double-click handler loads that terminal's printers into the checked
                // list.
                CustomerTests.Call(page, "metroProductList_CellDoubleClick", grid, null);
                var printers = ProductTests.Field<CheckedListBox>(page, "checkYazicilar");
                // Printers from earlier runs stay in the database, so only the last four items, in
                // creation order, are the ones made here.
                Assert.Equal(new[] { "Fatura A4", "İrsaliye", "Depo Faturası", "Mutfak" }, printers.Items.Cast<string>().Skip(printers.Items.Count - 4));
                for (int i = 0; i < printers.Items.Count; i++)
                    printers.SetItemChecked(i, (string)printers.Items[i] != "Depo Faturası");
                // Any dialog that saving the terminal's printers opens is answered with OK.
                Answer(() => CustomerTests.Call(page, "metroYazicilar_Click", page, EventArgs.Empty));
            }
            try
            {
                // The terminal's kept printers are read at start and login, so the company is
                // reopened before printing.
                Reopen();
                var customer = Customer("FT1", "Fatura Müşterisi", null);
                // Three at 11,8 taxed give the 35,4 that the TOPLAM line must show.
                int id = Save(EVRAK_TURLERI.SatışFaturası, customer, new QProduct { StokKod = "100", Amount = 3, Fiyat = 10, FiyatVergili = 11.8, TaxRate = 18, TaxTotal = 5.4 });

                List<string> offered;
                using (var view = DocumentBrowserTests.Shown())
                {
                    DocumentBrowserTests.Select(view, id);
                    // "Fatura A4" is chosen because it is the only one of the three whose template
                    // writes anything.
                    offered = Answer(() => CustomerTests.Call(view, "PrintButton", view, EventArgs.Empty), "Fatura A4");
                }
                // The invoice printers that the terminal keeps are offered (the browser prints its
                // selected rows: no kind filter for several documents); the kitchen printer is none.
                Assert.Equal(new[] { "FIS", "Fatura A4", "İrsaliye" }, offered);
                // The customer's title fills the header tag, one line prints stock code and
                // amount, and the end prints the total formatted by Translate.
                Assert.Equal(new[] { "FATURA Fatura Müşterisi", "100 3", "TOPLAM " + Welroria.Business.Convert.Translate.ToTotalToString(35.4) }, File.ReadAllLines(file).Select(x => x.Trim()));
            }
            finally
            {
                // The terminal's active printers are cleared and the company reopened, so later
                // tests see no printer limit from this one.
                var terminal = Dao.Single<TBL_TERMINAL>(x => x.Id == LocalSettings.Terminal.TerminalId);
                terminal.AktifYazicilar = null;
                AppServices.Workspace.Refresh(terminal);
                AppServices.Workspace.CommitChanges();
                Reopen();
                File.Delete(file);
            }
        }

        [Fact]
        public void ASaleOnTheQuickSaleScreenPrintsTheKitchenSlipOfTheGroupThatHasAKitchenPrinter()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            string file = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_mutfak.txt");
            // The slip prints a fixed header, then product name and amount for each line sent to
            // this printer.
            var printer = FilePrinter("Mutfak Yazıcısı", file, "MUTFAK\r\n", "[Urun:Adi] [Urun:Miktar]\r\n", "");
            // The group points at the printer through its Id, set when FilePrinter committed it.
            var group = new TBL_URUN_GRUP { Grup_isim = "Sıcak Mutfak", Yazici_Id = printer.Id };
            AppServices.Workspace.Add(group);
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "110");
            // The product's own group is kept so finally can put it back.
            int oldGroup = product.Grup_Id;
            // The group is committed first so it has an Id before the product is moved into it.
            Assert.True(AppServices.Workspace.CommitChanges());
            product.Grup_Id = group.Id;
            AppServices.Workspace.Refresh(product);
            Assert.True(AppServices.Workspace.CommitChanges());
            var p = AppServices.ParametreService;
            p.SalesPrinterName = "FIS";
            p.SelfServisMutfakAktif = true;
            // A VAT-18 department setting for this terminal is added once, when none exists, and
            // is left in the database afterwards.
            if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
            {
                AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                AppServices.Workspace.CommitChanges();
            }
            try
            {
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                using (var form = new Welroria.Modules.QuickSaleModule.SaleViewForm())
                {
                    form.Show();
                    Application.DoEvents();
                    // "2*110" enters product 110 with an amount of 2, which the slip's "2"
                    // confirms.
                    foreach (var line in new[] { "100", "2*110" })
                    {
                        form.TextBox.Text = line;
                        Press(form, Keys.Enter);
                    }
                    // F1 ends the sale; a positive RecentDocumentId shows a document was saved.
                    Press(form, Keys.F1);
                    Assert.True(form.RecentDocumentId > 0);
                    typeof(Welroria.Modules.QuickSaleModule.SaleViewForm).GetField("Closing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    form.Close();
                }
                // Only the line of the group with a kitchen printer goes to the kitchen.
                Assert.Equal(new[] { "MUTFAK", product.UrunAdi + " 2" }, File.ReadAllLines(file).Select(x => x.Trim()));
            }
            finally
            {
                // Product 100 stays outside the kitchen group, which is why only 110's line
                // reaches the slip.
                p.SelfServisMutfakAktif = false;
                product.Grup_Id = oldGroup;
                AppServices.Workspace.Refresh(product);
                AppServices.Workspace.CommitChanges();
                File.Delete(file);
            }
        }

        static void Press(Welroria.Modules.QuickSaleModule.SaleViewForm form, Keys key)
        {
            // OnKeyDown is protected, so it is invoked through reflection on the form's text box,
            // raising its KeyDown handlers as a real key press would; DoEvents then runs whatever
            // the key queued.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.TextBox, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        [Fact]
        public void TheReconciliationMailCarriesItsLetterAsAnAttachmentAndTheCustomerListMailsEachRowBothWithTheManagersInBcc()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The SMTP process stores mails in this folder; the campaign printer's port file sits
            // beside it.
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_smtp");
            string printed = folder + ".txt";
            // Mails arrive as 1.eml, 2.eml and so on in the order they are sent.
            var smtp = EmailTests.StartSmtp(folder);
            var p = AppServices.ParametreService;
            try
            {
                // This manager address must reach the server as an extra recipient of both mails.
                p.OtomatikYoneticiEmail = "mudur@magaza.test";

                var customer = Customer("MT1", "Mutabakat Müşterisi", "muhasebe@musteri.test");
                var letter = new TBL_CARI_MUTABAKAT { Cari_Id = customer.Id, Donem = "2026/11", eMail_Icerik = "<p>BA 1.250,00</p>" };
                AppServices.Workspace.Add(letter);
                Assert.True(AppServices.Workspace.CommitChanges());
                // An id one past the new letter names no letter, so the error message comes back
                // and nothing is sent.
                Assert.Equal("Mutabakat tespit edilemedi.", AddonService.EmailModule.MutabakatGonder(new QMutabakatGonder { MutabakatId = letter.Id + 1, Email = customer.Email }).HataMesaj);
                // A null error message means the letter went out, as 1.eml.
                Assert.Null(AddonService.EmailModule.MutabakatGonder(new QMutabakatGonder { MutabakatId = letter.Id, Email = customer.Email }).HataMesaj);
                string mail = File.ReadAllText(Path.Combine(folder, "1.eml"));
                // The managers get a blind copy: named to the server, in no header.
                Assert.Contains("X-Rcpt-To: <muhasebe@musteri.test>, <mudur@magaza.test>", mail);
                Assert.DoesNotContain("Bcc:", mail);
                Assert.Contains("content-disposition: attachment; filename=mutabakat.html", mail);
                // The first base64 part is the mail body and the second is the attached letter,
                // equal to its stored HTML.
                var parts = Bodies(mail);
                Assert.Contains("Ekte; 2026/11 dönemine ait Form BA-BS mektubunuz", parts[0]);
                Assert.Equal(letter.eMail_Icerik, parts[1]);

                // The customer list's e-mail command: each listed customer gets the list's mail
                // template filled with its row, on the printer the list has for it.
                var row = Customer("EM1", "Ali Veli", "ali@musteri.test");
                // The template's [Ünvan] tag is filled from each listed customer's row.
                var printer = FilePrinter("Kampanya", printed, "", "Sayın [Ünvan], kampanyamız başladı.", "");
                // The form and table names tie this printer to the customer list's e-mail command
                // and grid, so the command offers it.
                printer.FormAdi = "CustomerSearch1EMAIL";
                printer.TabloAdi = "metroCustomerList";
                AppServices.Workspace.Refresh(printer);
                Assert.True(AppServices.Workspace.CommitChanges());
                // Passing true to CreateInstance allows a non-public parameterless constructor.
                using (var list = (CustomerSearch1)Activator.CreateInstance(typeof(CustomerSearch1), true))
                {
                    list.Show();
                    // Searching the new code and refreshing leaves one row, hence the "1" in the
                    // question.
                    list.SetSearchText("EM1");
                    CustomerTests.Call(list, "RefreshData");
                    // The three dialogs are the count question, the printer choice answered with
                    // "Kampanya", and the success message.
                    var texts = Answer(() => CustomerTests.Call(list, "toolEmailGonder_Click", list, EventArgs.Empty), "Kampanya");
                    Assert.Equal(new[] { "1 cariye email göndermek istiyormusunuz?", "Kampanya", Welroria.Localization.Properties.Resources.Message_IslemBasarili }, texts);
                    list.Close();
                }
                mail = File.ReadAllText(Path.Combine(folder, "2.eml"));
                Assert.Contains("X-Rcpt-To: <ali@musteri.test>, <mudur@magaza.test>", mail);
                // Single shows this mail has one base64 part, the filled template, and no
                // attachment.
                Assert.Contains("Sayın Ali Veli, kampanyamız başladı.", Bodies(mail).Single());
            }
            finally
            {
                // The SMTP process is killed and waited for so its files are released before they
                // are deleted.
                smtp.Kill();
                smtp.WaitForExit();
                File.Delete(printed);
            }
            // This runs only when nothing above threw, so after a failure the mails stay in the
            // folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheReconciliationMailGoesOutWithNoManagerCopyAddressSet()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_smtpnobcc");
            var smtp = EmailTests.StartSmtp(folder);
            try
            {
                // An empty manager address leaves the customer as the only recipient.
                AppServices.ParametreService.OtomatikYoneticiEmail = "";
                var customer = Customer("MT2", "Mutabakat Müşterisi", "muhasebe2@musteri.test");
                var letter = new TBL_CARI_MUTABAKAT { Cari_Id = customer.Id, Donem = "2026/11", eMail_Icerik = "<p>BA 1.250,00</p>" };
                AppServices.Workspace.Add(letter);
                Assert.True(AppServices.Workspace.CommitChanges());
                Assert.Null(AddonService.EmailModule.MutabakatGonder(new QMutabakatGonder { MutabakatId = letter.Id, Email = customer.Email }).HataMesaj);
                Assert.Contains("X-Rcpt-To: <muhasebe2@musteri.test>", File.ReadAllText(Path.Combine(folder, "1.eml")));
            }
            finally
            {
                smtp.Kill();
                smtp.WaitForExit();
                // Here the folder is removed in finally, on failure as well.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void OnTheUsersListThatTheSaleScreensOpenAUserIsEditedAnotherDeletedAndARolesNewLimitsHoldAtTheNextLogin()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The program name is kept and restored in finally, because the tests share
            // AppServices.
            string program = AppServices.ProgramName;
            AppServices.ProgramName = "DordaRen";
            try
            {
                // RolId -1 adds a new role, with a maximum discount of 10.
                Assert.Null(KULLANICI_ROLLER.KullaniciRolEkleDuzenle(new QKullaniciRolEkleDuzenle { RolId = -1, RolAdi = "DordaRen Kasa", Maksimum_Iskonto = 10 }).ErrorMessage);
                var admin = AppServices.CurrentLoggedInUser;
                foreach (var name in new[] { "veli", "gecici" })
                {
                    // Both users get the admin's cash register and branch and the new role; Id -1
                    // adds them.
                    var added = KULLANICILAR.Add(new KULLANICILAR.UserView { Id = -1, Ad = name, Soyad = "Kasa", KullanıcıAdı = name, Şifre = name == "veli" ? "3859" : "4916", Kasa = admin.Kasa.KasaAdi, Sube = admin.Sube.Sube_Adi, Rol = "DordaRen Kasa" });
                    Assert.True(added.Successful, added.ErrorMessage);
                }

                // The list (F8 on the quick-sale screen): Enter edits the user, F3 deletes the other
                // after its question, and on the roles tab Enter edits the role; Esc closes.
                var seen = new HashSet<Form>();
                // Messages collects the texts of dialogs that are neither the list nor one of its
                // cards.
                var messages = new List<string>();
                // Two timers: the list's steps wait in the cards' dialogs, which the other one answers.
                using (var timer = new Timer { Interval = 100 })
                using (var cards = new Timer { Interval = 100 })
                {
                    // One handler serves both timers: the filter gives the users list to timer
                    // only and every other dialog to cards; a UserNew opened by the list's Enter
                    // step fails the UsersList test and is taken only on cards' tick, false equal
                    // to false.
                    EventHandler tick = (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !seen.Contains(f) && (f is Welroria.Modules.UserModule.UsersList) == (s == timer)).ToList())
                        {
                            seen.Add(f);
                            if (f is Welroria.Modules.UserModule.UsersList)
                            {
                                var tabs = ProductTests.Field<TabControl>(f, "tabControl");
                                // Each step is a tab index, the row to select and the key to send;
                                // the last one matches no row, and Escape closes the list.
                                foreach (var step in new[] { Tuple.Create(0, "veli", Keys.Enter), Tuple.Create(0, "gecici", Keys.F3), Tuple.Create(1, "DordaRen Kasa", Keys.Enter), Tuple.Create(1, "", Keys.Escape) })
                                {
                                    // The tab is switched before its grid is looked up and its key
                                    // handler called.
                                    tabs.SelectedIndex = step.Item1;
                                    var grid = ProductTests.Field<DataGridView>(f, step.Item1 == 0 ? "gridUsers" : "gridRoles");
                                    // A role row is matched by role name and a user row by user
                                    // name, depending on the type of the bound item.
                                    var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is QKullaniciRol rol ? rol.RolAdi == step.Item2 : ((KULLANICILAR.UserView)r.DataBoundItem).KullanıcıAdı == step.Item2);
                                    // When no row matches, as in the Escape step, the current cell
                                    // is left as it is.
                                    if (row != null)
                                        grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                    CustomerTests.Call(f, "Screen_KeyDown", f, new KeyEventArgs(step.Item3));
                                }
                            }
                            else if (f is Welroria.Modules.UserModule.UserNew)
                            {
                                // The user's first name is changed and F1 saves it, which the
                                // later database read checks.
                                ProductTests.Field<Control>(f, "metroAd").Text = "Veli Can";
                                CustomerTests.Call(f, "Screen_KeyDown", f, new KeyEventArgs(Keys.F1));
                            }
                            else if (f is Welroria.Modules.UserModule.RolDuzenleEkle)
                            {
                                // The role's discount limit becomes 7, and delete is turned off
                                // for product management in the grid's bound permission list
                                // before F1 saves.
                                ProductTests.Field<Control>(f, "metroMaksimumIskontoOran").Text = "7";
                                var grid = ProductTests.Field<DataGridView>(f, "metroGrid1");
                                ((IEnumerable<UserPermissonView>)((BindingSource)grid.DataSource).DataSource).Single(x => x.Yetki == "Ürün Yönetimi").Sil = false;
                                CustomerTests.Call(f, "Screen_KeyDown", f, new KeyEventArgs(Keys.F1));
                            }
                            else
                            {
                                // A dialog with a msgbox_text field records that text; others
                                // record their caption.
                                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                                f.DialogResult = DialogResult.OK;
                            }
                        }
                    };
                    timer.Tick += tick;
                    cards.Tick += tick;
                    timer.Start();
                    cards.Start();
                    // OpenUsersList returns once Escape has closed the list.
                    AppServices.UserModule.OpenUsersList();
                }
                // The delete question is the only message seen, so the edits raised none.
                Assert.Equal(new[] { "Seçilen kayıt silinsin mi?" }, messages);
                Assert.Equal("Veli Can", Dao.Single<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.KullaniciAdi == "veli").Ad);
                Assert.Equal(0, Dao.Count<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.KullaniciAdi == "gecici"));

                // Logging in as the edited user reads the role again: discount limit 7, delete off
                // and add still on for product management.
                AppServices.LogoutUserAccount();
                Assert.True(LoginOperation.TryLogin("3859", "veli"));
                Assert.Equal(7.0, AppServices.CurrentLoggedInUserRole.Maksimum_Iskonto.Value);
                Assert.False(PermissionService.UrunYonetim.Value.Sil);
                Assert.True(PermissionService.UrunYonetim.Value.Ekle);
            }
            finally
            {
                AppServices.ProgramName = program;
                // The admin is logged back in for the tests that follow.
                AppServices.LogoutUserAccount();
                LoginOperation.TryLogin("1", "Admin");
            }
        }

        [Fact]
        public void OnADiscountedTwoVatReceiptTheTotalsTagsGiveEachRatesTaxAndBaseAndAFormatLineSetsTheNumbersFormatAndWidth()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The sales printer name is cleared before this receipt is printed.
            AppServices.ParametreService.SalesPrinterName = "";
            string file = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_kdv.txt");
            // The end template has a tax and base tag for each of the two rates, the discount and
            // the total, and a format line giving the total a width of 10, right alignment and
            // three decimals.
            FilePrinter("Kural Fişi", file, "", "[Urun:Stok Kodu] [Urun:Iskonto Tutar]\r\n",
                "KDV8 [Evrak:KDV %8] M8 [Evrak:KDV %8M]\r\nKDV18 [Evrak:KDV %18] M18 [Evrak:KDV %18M]\r\nINDIRIM [Evrak:Indirim]\r\nTOPLAM [Evrak:Genel Toplam]\r\n[Evrak:Genel Toplam,10,<r>,0.000]\r\n");
            // 100 at 18 % VAT; two of 110 at 8 % with 10,80 off, VAT included (10 net).
            int id = Save(EVRAK_TURLERI.SatışFişi, null,
                new QProduct { StokKod = "100", Amount = 1, Fiyat = 100, FiyatVergili = 118, TaxRate = 18, TaxTotal = 18 },
                new QProduct { StokKod = "110", Amount = 2, Fiyat = 50, FiyatVergili = 54, TaxRate = 8, TaxTotal = 7.2, DiscountTotal = 10.8 });

            // The receipt is printed on the printer named here, which writes to the file.
            Welroria.Business.Print.BPrint.PrintTicket(id, "Kural Fişi");

            // Each rate's tax and base (net of the discount's 10), the discount as given with its VAT,
            // and the total in the format line's 0.000, set right in 10 wherever the tag stands.
            Assert.Equal(new[] { "100 0,00", "110 10,80", "KDV8 7,2 M8 90", "KDV18 18 M18 100", "INDIRIM 10,80", "TOPLAM    215,200" },
                File.ReadAllLines(file).Select(x => x.TrimEnd()).Where(x => x.Length > 0));
            File.Delete(file);
        }

        /// <summary>Keeps the tables that an invoice design ("printer#design.repx") is given: no report module is in the build.</summary>
        class ReportRecorder : IPrintReportModule
        {
            /// <summary>
            /// Tables holds only the tables of the latest call; each print replaces them.
            /// </summary>
            public List<System.Data.DataTable> Tables;
            public QPrintReportResponse Print(QPrintReportQuery query) { Tables = query.Tables; return new QPrintReportResponse { Successful = true }; }
            /// <summary>
            /// Opening the designer records the tables as printing does.
            /// </summary>
            public QPrintReportResponse ShowDesigner(QPrintReportQuery query) { return Print(query); }
        }

        /// <summary>Product 100 with an alternative name, shelf life and model, merged invoice lines on or off; both set back after the action.</summary>
        static void WithProductAndMerging(bool merge, Action action)
        {
            // Alternative name, shelf life and model are set on product 100 and committed before
            // the action runs.
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "100");
            product.AlternatifUrunAdi = "Peynir"; product.Raf_Omru = "365"; product.Model = "M1";
            AppServices.Workspace.Refresh(product);
            Assert.True(AppServices.Workspace.CommitChanges());
            AppServices.ParametreService.InvoiceAlternativeProductNameCombine = merge;
            try { action(); }
            finally
            {
                // Merging and the product's fields are reset even when the action throws.
                AppServices.ParametreService.InvoiceAlternativeProductNameCombine = false;
                product.AlternatifUrunAdi = product.Raf_Omru = product.Model = null;
                AppServices.Workspace.Refresh(product);
                AppServices.Workspace.CommitChanges();
            }
        }

        [Fact]
        public void AMergedInvoiceAddsTheLinesOfOneAlternativeNameAndCentreAndPrintsALineWithNoNameOrDescriptionAsItIs()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            AppServices.ParametreService.SalesPrinterName = "";
            string file = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_birlesik.txt");
            var printer = FilePrinter("Birleşik Fatura", file, "", "[Urun:Adi] [Urun:Miktar]\r\n", "");
            // The printer is flagged with Fatura_Dizayn, and its line prints name and amount.
            printer.Fatura_Dizayn = true;
            AppServices.Workspace.Refresh(printer);
            Assert.True(AppServices.Workspace.CommitChanges());
            var customer = Customer("FT2", "Birleşik Müşteri", null);
            // The responsibility centre is committed so its Id can be written into the first line.
            var centre = new Welroria.Infrastructure.Data.Model.TBL_SORUMLULUK_MERKEZI { SorumlulukMerkeziAdi = "Mutfak" };
            AppServices.Workspace.Add(centre);
            Assert.True(AppServices.Workspace.CommitChanges());
            WithProductAndMerging(true, () =>
            {
                // Product 100 is sold in two lines, of 2 and 3, and product 110 once.
                int id = Save(EVRAK_TURLERI.SatışFaturası, customer, new QProduct { StokKod = "100", Amount = 2, Fiyat = 10, FiyatVergili = 11.8, TaxRate = 18, TaxTotal = 3.6 },
                    new QProduct { StokKod = "100", Amount = 3, Fiyat = 10, FiyatVergili = 11.8, TaxRate = 18, TaxTotal = 5.4 },
                    new QProduct { StokKod = "110", Amount = 1, Fiyat = 50, FiyatVergili = 59, TaxRate = 18, TaxTotal = 9 });
                // No line has a description at all (NULL), as the lines saved before the column came (025);
                // the first is in a responsibility centre.
                using (var c = new MySql.Data.MySqlClient.MySqlConnection(LocalSettings.ConnectionString))
                {
                    c.Open();
                    // All three lines get a NULL description; the count of 3 confirms every line
                    // was hit.
                    var command = new MySql.Data.MySqlClient.MySqlCommand("UPDATE URUN_HAREKETLERI SET Satir_Aciklama = NULL WHERE Evrak_Id = @id", c);
                    command.Parameters.AddWithValue("@id", id);
                    Assert.Equal(3, command.ExecuteNonQuery());
                    // ORDER BY Id LIMIT 1 puts only the lowest-Id line, the first saved (100 at
                    // 2), into the centre.
                    command = new MySql.Data.MySqlClient.MySqlCommand("UPDATE URUN_HAREKETLERI SET SorumlulukMerkezi_Id = @centre WHERE Evrak_Id = @id ORDER BY Id LIMIT 1", c);
                    command.Parameters.AddWithValue("@centre", centre.Id);
                    command.Parameters.AddWithValue("@id", id);
                    Assert.Equal(1, command.ExecuteNonQuery());
                }
                // Printing happens inside the action, while merging is still switched on.
                Welroria.Business.Print.BPrint.PrintTicket(id, "Birleşik Fatura");
            });
            // Product 100's lines merge under its alternative name, one line a centre; 110, with no
            // alternative name or description, is printed as it is and joins no merged line.
            Assert.Equal(new[] { "Peynir 2", "Peynir 3", "Ürün - 1 1" }, File.ReadAllLines(file).Select(x => x.Trim()).Where(x => x.Length > 0));
            File.Delete(file);
        }

        [Fact]
        public void AnInvoiceDesignGetsTheProductsShelfLifeAndAMergedLineTheSumOfItsLinesTaxedTotalsAndDiscounts()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            AppServices.ParametreService.SalesPrinterName = "";
            // The port names a design after '#', so printing goes to the report module rather than
            // a file.
            var printer = FilePrinter("Fatura Tasarımı", "Yazıcı#fatura.repx", "", "", "");
            printer.Fatura_Dizayn = true;
            AppServices.Workspace.Refresh(printer);
            Assert.True(AppServices.Workspace.CommitChanges());
            var customer = Customer("FT3", "Tasarım Müşterisi", null);
            // The report module is a private static field, swapped for the recorder and put back
            // in finally.
            var field = typeof(Welroria.Domain.ExtensionService).GetField("printReportModule", BindingFlags.NonPublic | BindingFlags.Static);
            var recorder = new ReportRecorder();
            var before = field.GetValue(null);
            field.SetValue(null, recorder);
            try
            {
                // Each call saves a new invoice with merging on or off and returns the second
                // table given to the report module, which holds the invoice lines.
                Func<bool, System.Data.DataTable> print = merge =>
                {
                    WithProductAndMerging(merge, () =>
                    {
                        // The lines are 2 and 3 at 11,8 taxed, 23,6 and 35,4, with 1,18 taxed
                        // discount on the second, which is 1,00 without 18 % tax.
                        int id = Save(EVRAK_TURLERI.SatışFaturası, customer, new QProduct { StokKod = "100", Amount = 2, Fiyat = 10, FiyatVergili = 11.8, TaxRate = 18, TaxTotal = 3.6 },
                            new QProduct { StokKod = "100", Amount = 3, Fiyat = 10, FiyatVergili = 11.8, TaxRate = 18, TaxTotal = 5.22, DiscountTotal = 1.18 });
                        Welroria.Business.Print.BPrint.PrintTicket(id, "Fatura Tasarımı");
                    });
                    return recorder.Tables[1];
                };
                // Each line as it is: the shelf life of the product, not its model.
                Assert.Equal(new[] { "365", "365" }, print(false).Rows.Cast<System.Data.DataRow>().Select(r => r["UrunRafOmru"]));
                // Merged: the taxed total of 5 at 11,80 is the two lines' 23,60 and 35,40 added, and
                // the discount without tax (1,18 with it) is kept.
                var merged = print(true).Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(5d, (double)merged["UrunMiktar"]);
                // Sums of doubles are rounded to two places before comparing.
                Assert.Equal(59d, Math.Round((double)merged["UrunVergiliTutar"], 2));
                Assert.Equal(1d, Math.Round((double)merged["UrunIskontoTutarVergilerHaric"], 2));
            }
            finally
            {
                // The report module is restored even if an assertion failed.
                field.SetValue(null, before);
            }
        }
    }
}
