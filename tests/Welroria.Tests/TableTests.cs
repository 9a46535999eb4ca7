using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Table;
using Welroria.Business.Ticket;
using Welroria.Business.Ticket.Model;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Modules.TableModule;
using Welroria.Modules.TicketModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Restaurant tables: the add-table screen (090), the table map (017's TableController in
    /// 090's form) colouring each table by its state, and a table's ticket (092 over 019) driven
    /// through its own keys and buttons: order, cancel, complimentary, discount, cover charge,
    /// kitchen and bill printing, the move to another table, payment in parts, the customer display.
    /// </summary>
    public class TableTests
    {
        /// <summary>
        /// Reads a private instance field by name; a name the type does not have makes GetField
        /// return null and the call throw.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>An area, then tables in the "first+count" form with a prefix, as typed on TableAdd.</summary>
        static void AddArea(string area, string prefix, string range)
        {
            using (var form = new TableAdd())
            {
                form.Show();
                // The same click handler serves both steps, chosen by which boxes are filled.
                var add = form.GetType().GetMethod("metroButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                Field<Control>(form, "metroTextBox1").Text = area;
                add.Invoke(form, new object[] { form, null });
                Field<Control>(form, "metroSabitAdi").Text = prefix;
                Field<Control>(form, "metroMasaAdi").Text = range;
                // Second click: prefix and range are filled, so the tables are added under the
                // area saved by the first click.
                add.Invoke(form, new object[] { form, null });
                form.Close();
            }
        }

        /// <summary>
        /// Single requires exactly one area of that name and one table of that name in it, which is
        /// why each test uses its own area name.
        /// </summary>
        static TBL_MASA Table(string area, string name)
        {
            // The area is found by name only to get the id its tables refer to.
            int areaId = Dao.Single<TBL_MASA_YER>(x => x.YerAd == area).Id;
            return Dao.Single<TBL_MASA>(x => x.YerId == areaId && x.Adi == name);
        }

        /// <summary>
        /// The map has one tab page per area, its first child holding the table buttons; Single
        /// requires exactly one button of that name.
        /// </summary>
        static TableButton Button(Form map, string area, string name)
        {
            var tabs = Field<TabControl>(map, "tabControl1");
            var page = tabs.TabPages.Cast<TabPage>().Single(x => x.Text == area);
            return page.Controls[0].Controls.OfType<TableButton>().Single(x => x.MasaAdi == name);
        }

        /// <summary>
        /// Saves a ticket without the screen: each code becomes one new line built by the module,
        /// all sent in one save; the result is whether the save went through.
        /// </summary>
        static bool SaveTicket(string area, TBL_MASA table, params string[] codes)
        {
            var module = new TicketModule();
            return module.SaveChanges(new QSaveQuery
            {
                TableId = table.Id, TableName = table.Adi, TableLocation = area,
                TicketItems = codes.Select(x => module.AddTicketItemProduct(x, "")).ToList()
            });
        }

        /// <summary>The ticket screen (092) of a table as the table map opens it, once its lines are loaded.</summary>
        static frmTicketView OpenTicket(TBL_MASA table)
        {
            // Opens the screen of that table by its id, as the map does.
            var form = new frmTicketView(table.Id);
            // Any dialog raised while the screen opens is answered with OK.
            Answer(() => form.Show(), null);
            // The lines load after Show returns, so the test waits, up to 20 seconds, for the
            // ticket's LoadedScreen flag before reading them.
            Assert.True(Until(() => Field<bool>(Field<Ticket>(form, "ticket"), "LoadedScreen")));
            return form;
        }

        /// <summary>
        /// Polls the condition every 20 ms, pumping the message loop between checks so the forms
        /// keep working, for at most 20 seconds.
        /// </summary>
        static bool Until(System.Func<bool> done)
        {
            var until = System.DateTime.Now.AddSeconds(20);
            while (!done() && System.DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // One last pump and check, so a condition met during the final sleep is still seen.
            Application.DoEvents();
            // False here means the wait ran out.
            return done();
        }

        /// <summary>Types into the ticket's entry box and presses Enter there.</summary>
        static void Type(frmTicketView form, string text)
        {
            var box = Field<Control>(form, "metroProText");
            box.Text = text;
            // Enter on the entry box is what adds the typed product code as a line or applies the
            // typed value.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
        }

        /// <summary>Clicks one of the screen's buttons; the dialogs it opens are answered by reply (null: OK).</summary>
        static List<string> Click(frmTicketView form, string button, System.Action<Form> reply = null)
        {
            var control = Field<Control>(form, button);
            // OnClick raises the button's Click handlers as a real click would; the dialog texts
            // Answer collects are returned.
            return Answer(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { System.EventArgs.Empty }), reply);
        }

        /// <summary>Selects the lines of these product codes alone, as touches on the lines do.</summary>
        static void Select(frmTicketView form, params string[] codes)
        {
            // Only lines with an amount above 0 are looked at, and a line is toggled only where
            // its selection differs from the wanted one; with no codes every line ends up
            // unselected.
            foreach (var line in Field<List<TicketItemUC>>(Field<Ticket>(form, "ticket"), "ticketItemsUC").Where(x => x.ticketItem.Amount > 0))
                if (line.IsSelected != codes.Contains(line.ticketItem.ProductCode))
                    line.IsSelected = !line.IsSelected;
        }

        /// <summary>
        /// Runs an action and answers each modal window it opens: reply acts on it (clicks an
        /// option, fills a box), else it is closed with OK. Returns the windows' texts.
        /// </summary>
        static List<string> Answer(System.Action action, System.Action<Form> reply)
        {
            // The texts of every window answered, in the order they were seen.
            var texts = new List<string>();
            // Windows already open before the action are marked as seen, so only the ones the
            // action opens are answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the action is
            // blocked inside a modal window's own message loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal windows not seen before are answered; the list is copied because
                    // answering can close windows and change OpenForms.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        // A message box keeps its text in a private msgbox_text field; other
                        // windows are recorded by their title.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Posted, so the window's own loop runs the reply and a window it opens in
                        // turn is answered by this timer too.
                        if (reply != null) f.BeginInvoke(new MethodInvoker(() => reply(f)));
                        else f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // The action runs on this thread; the timer answers the windows while it waits on
                // them.
                action();
                // Stopped once the action returns, so windows opened later by other steps are not
                // answered by this call.
                timer.Stop();
            }
            return texts;
        }

        /// <summary>Clicks the button of that caption on a choice window.</summary>
        static void Choose(Form dialog, string caption)
        {
            // First button with exactly that caption anywhere inside the window, nested containers
            // included.
            var button = All(dialog).OfType<Button>().First(x => x.Text == caption);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { System.EventArgs.Empty });
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Each control followed by all of its descendants, depth first.
            return parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Logged in with the plug-ins loaded; bills go to the sales printer FIS of the start data.</summary>
        static void Start()
        {
            // Every ticket test starts from the same state: company enabled, logged in, plug-ins
            // loaded.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            AppServices.ParametreService.SalesPrinterName = "FIS";
            // The fiscal register plug-in (036) takes each payment; it needs the register
            // department of the VAT rate, set for this terminal and read at login.
            if (Dao.Count<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 18) == 0)
            {
                // Bound to this terminal's id, the one the login reads.
                AppServices.Workspace.Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 18, DepartmanId = 1, Terminal_Id = LocalSettings.Terminal.TerminalId });
                AppServices.Workspace.CommitChanges();
                // Logging in again makes the row just added take effect in this process.
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
            }
        }

        static List<QTicketItem> Lines(frmTicketView form)
        {
            // Only lines with an amount above 0, so cancelled lines no longer count.
            return Field<List<QTicketItem>>(Field<Ticket>(form, "ticket"), "ticketItems").Where(x => x.Amount > 0).ToList();
        }

        /// <summary>What the printer stand-in wrote on that printer since a time.</summary>
        internal static List<string> Printed(string printer, System.DateTime since)
        {
            var folder = Path.Combine(LocalSettings.DocumentPath, "Printer");
            // Files named after the printer followed by a dash, written at or after the given
            // time; without the folder the list is empty.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, printer + "-*").Where(f => File.GetLastWriteTime(f) >= since).Select(File.ReadAllText).ToList() : new List<string>();
        }

        /// <summary>Sets one of the logged-in user's permissions (the user card's grid), then logs in again.</summary>
        static void Permit(string name, bool allowed)
        {
            // The permission row is the user's own, one with no role.
            var user = AppServices.CurrentLoggedInUser.Id;
            // FirstOrDefault, as the user may have no row of that name yet.
            var row = Dao.Query<TBL_KULLANICI_YETKI>(x => x.Kullanici_Id == user && x.Rol_Id == null && x.Name == name).FirstOrDefault();
            if (row == null)
                AppServices.Workspace.Add(row = new TBL_KULLANICI_YETKI { Kullanici_Id = user, Name = name });
            // All four rights of the row (add, view, update, delete) are set to the same value.
            row.Ekle = row.Incele = row.Guncelle = row.Sil = allowed;
            AppServices.Workspace.Refresh(row);
            // The commit has to succeed, or the new login below would read the old rights.
            Assert.True(AppServices.Workspace.CommitChanges());
            // Rights are read at login, so a new login makes the change take effect.
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
        }

        [Fact]
        public void OnTheTicketThreeProductsAreOrderedThenOneCancelledOneComplimentaryAndTheBillDiscounted()
        {
            Start();
            // Area Kat with tables K1 and K2.
            AddArea("Kat", "K", "1+2");
            var table = Table("Kat", "K1");
            var form = OpenTicket(table);
            // Three lines, one for each product typed.
            Type(form, "100"); Type(form, "110"); Type(form, "120");
            Assert.Equal(3, Lines(form).Count);
            // The closing button sends the ticket, saving the three lines as table movement rows.
            Click(form, "metroClosingButton");
            Assert.Equal(3, Dao.Count<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));

            form = OpenTicket(table);
            // Reopened, every line has a positive id, that is, each comes from a saved row.
            Assert.All(Lines(form), x => Assert.True(x.Id > 0));
            // The entry box holds the value the discount button applies: 10, as a rate once the
            // percentage option is chosen.
            Field<Control>(form, "metroProText").Text = "10";
            Click(form, "metroDiscount", f => Choose(f, "İskonto Oranı (%)"));
            Select(form, "120");
            // Only 120 is selected, so only it becomes complimentary.
            Click(form, "metroButtonIkram");
            Select(form, "110");
            // 110 is cancelled, leaving 100 and the complimentary 120 on the screen.
            Click(form, "metroCancelButton", f => Choose(f, "İPTAL"));
            Assert.Equal(new[] { "100", "120" }, Lines(form).Select(x => x.ProductCode));
            Click(form, "metroClosingButton");

            // Rows keyed by their product's stock code; ToDictionary throws on a repeated code, so
            // each product must have one row.
            var lines = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id).ToDictionary(x => Dao.Single<TBL_URUN>(u => u.Id == x.UrunId).StokKod);
            Assert.Equal(new[] { "100", "120" }, lines.Keys.OrderBy(x => x));
            // 10 % of 100's price as its discount: a price of 20 gives a discount of 2.
            Assert.Equal(lines["100"].Fiyat * 0.1, lines["100"].Indirim_Tutar, 2);
            // A complimentary line is saved with its whole price as discount.
            Assert.Equal(lines["120"].Fiyat, lines["120"].Indirim_Tutar, 2);
        }

        [Fact]
        public void AComplimentaryLineOfAProductAlreadyOnTheTableIsSavedAsSuchWithLinesMerged()
        {
            Start();
            // Lines of the same product are merged with this setting on; it is turned off again in
            // the finally block.
            AppServices.ParametreService.RestoranSatirlariTopla = true;
            try
            {
                // Area İkram with table I1.
                AddArea("İkram", "I", "1+1");
                var table = Table("İkram", "I1");
                Assert.True(SaveTicket("İkram", table, "100", "120"));
                var form = OpenTicket(table);
                // A second 120 is added beside the one already saved; being unsaved, its id is
                // below 0.
                Type(form, "120");
                // The new line of 120 alone is touched, then İKRAM and Gönder.
                Field<List<TicketItemUC>>(Field<Ticket>(form, "ticket"), "ticketItemsUC").Single(x => x.ticketItem.Id < 0).IsSelected = true;
                Click(form, "metroButtonIkram");
                // Every line is unselected before sending, so nothing else is acted on.
                Select(form);
                Click(form, "metroClosingButton");

                // Exactly one complimentary row, that of the new 120.
                var free = Assert.Single(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id && x.Ikram).ToList());
                Assert.Equal(free.Fiyat, free.Indirim_Tutar, 2);
                form = OpenTicket(table);
                // On reopening, three lines: 100 and the charged 120 at 0 %, the complimentary 120
                // at 100 %; the free unit was not merged into the charged one.
                Assert.Equal(new[] { 0d, 0d, 100d }, Lines(form).Select(x => x.DiscountRate).OrderBy(x => x));
            }
            finally { AppServices.ParametreService.RestoranSatirlariTopla = false; }
        }

        /// <summary>
        /// With lines merged, a complimentary unit stays its own row at 100 % beside a charged one
        /// of the product in each order: a sent line made complimentary, then a charged one sent
        /// later (J1) or in the same Gönder (J2); a new complimentary line with the product added
        /// again before it is sent (J3).
        /// </summary>
        [Fact]
        public void AComplimentaryUnitStaysItsOwnRowBesideAChargedOneInEachOrderWithLinesMerged()
        {
            Start();
            AppServices.ParametreService.RestoranSatirlariTopla = true;
            try
            {
                // Area İkram2 with tables J1, J2 and J3.
                AddArea("İkram2", "J", "1+3");
                var tables = new[] { "J1", "J2", "J3" }.Select(x => Table("İkram2", x)).ToArray();
                // J1 and J2 each start with one 120 already sent; J3 starts empty.
                Assert.True(SaveTicket("İkram2", tables[0], "120"));
                Assert.True(SaveTicket("İkram2", tables[1], "120"));
                // J1: the line already sent gets İKRAM, Gönder; then a charged 120, Gönder.
                var form = OpenTicket(tables[0]);
                Select(form, "120");
                Click(form, "metroButtonIkram");
                Select(form);
                Click(form, "metroClosingButton");
                form = OpenTicket(tables[0]);
                Type(form, "120");
                Click(form, "metroClosingButton");
                // J2: the line already sent gets İKRAM and a charged 120 is added, then one Gönder.
                form = OpenTicket(tables[1]);
                Select(form, "120");
                Click(form, "metroButtonIkram");
                Select(form);
                Type(form, "120");
                Click(form, "metroClosingButton");
                // J3: a new 120 gets İKRAM, 120 is added again, then Gönder.
                form = OpenTicket(tables[2]);
                Type(form, "120");
                Select(form, "120");
                Click(form, "metroButtonIkram");
                Select(form);
                Type(form, "120");
                Click(form, "metroClosingButton");

                // Every table ends with one charged unit at 0 % and one complimentary unit at 100
                // %; each table is read on a newly opened screen.
                Assert.All(tables, table => Assert.Equal(new[] { "1 0", "1 100" }, Lines(OpenTicket(table)).Select(x => x.Amount + " " + x.DiscountRate).OrderBy(x => x)));
            }
            finally { AppServices.ParametreService.RestoranSatirlariTopla = false; }
        }

        /// <summary>
        /// "-" and a part İPTAL keep a line's discount per unit, a complimentary one its mark at a
        /// price with kuruş: D1, three units each of 100 at 10 % and of 140 (12,90) complimentary,
        /// sent, then "-" on both and one of 140 cancelled; D2, three units of 140 complimentary,
        /// "-" before it is sent.
        /// </summary>
        [Fact]
        public void UnitsTakenOffALineKeepItsDiscountRateSentOrNot()
        {
            Start();
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "140");
            // 12,90 gives prices with kuruş, where a rate worked back from a discount amount may
            // not come out whole.
            product.Satis_Fiyat = 12.9;
            AppServices.Workspace.Refresh(product);
            Assert.True(AppServices.Workspace.CommitChanges());
            // Area Düşür with tables D1 and D2.
            AddArea("Düşür", "D", "1+2");
            var tables = new[] { "D1", "D2" }.Select(x => Table("Düşür", x)).ToArray();
            var form = OpenTicket(tables[0]);
            Type(form, "100"); Type(form, "140");
            Select(form, "100", "140");
            // Two increases on both selected lines bring each to 3 units.
            Click(form, "metroYukseltButton"); Click(form, "metroYukseltButton");
            Select(form);
            Field<Control>(form, "metroProText").Text = "10";
            // The 10 % discount is applied with no line selected.
            Click(form, "metroDiscount", f => Choose(f, "İskonto Oranı (%)"));
            Select(form, "140");
            // Only 140 becomes complimentary.
            Click(form, "metroButtonIkram");
            Select(form);
            Click(form, "metroClosingButton");
            form = OpenTicket(tables[0]);
            Select(form, "100", "140");
            // "-" on both lines takes one unit off each, leaving 2 and 2, and the cancel option is
            // chosen in the dialog it opens.
            Click(form, "metroEksiltButton", f => Choose(f, "İPTAL"));
            Select(form);
            // With 1 in the entry box, the cancel button below takes one unit off 140, leaving 1.
            Field<Control>(form, "metroProText").Text = "1";
            Select(form, "140");
            Click(form, "metroCancelButton", f => Choose(f, "İPTAL"));
            Select(form);
            Click(form, "metroClosingButton");
            form = OpenTicket(tables[1]);
            Type(form, "140");
            Select(form, "140");
            // On D2 the new 140 is raised to 3 units, made complimentary, then lowered by one
            // before it is ever sent.
            Click(form, "metroYukseltButton"); Click(form, "metroYukseltButton");
            Click(form, "metroButtonIkram");
            Click(form, "metroEksiltButton");
            Select(form);
            Click(form, "metroClosingButton");

            // Each line as its amount and its rate rounded to 2 decimals; the rounding lets a rate
            // such as 9.999 from a kuruş price compare as 10.
            var lines = tables.Select(t => Lines(OpenTicket(t)).Select(x => x.Amount + " " + System.Math.Round(x.DiscountRate, 2)).OrderBy(x => x)).ToArray();
            // D1 keeps 100 at 2 units with 10 % and 140 at 1 unit with 100 %.
            Assert.Equal(new[] { "1 100", "2 10" }, lines[0]);
            // D2 keeps 140 at 2 units with 100 %.
            Assert.Equal(new[] { "2 100" }, lines[1]);
            // One complimentary row on each of the two tables.
            Assert.Equal(2, tables.Sum(t => Dao.Count<TBL_MASA_HAREKET>(x => x.MasaId == t.Id && x.Ikram)));
        }

        [Fact]
        public void ASavedLineIsCancelledOnlyWithThePermissionOrTheTimedOneWithinItsLimit()
        {
            Start();
            AddArea("Avlu", "A", "1+1");
            var table = Table("Avlu", "A1");
            Assert.True(SaveTicket("Avlu", table, "100", "110"));
            // The last row by id, that of 110, the code saved second.
            var old = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id).OrderBy(x => x.Id).Last();
            // Dated 30 minutes back, so it is older than the limit set below; 100 keeps its recent
            // date.
            old.KayitTarih = System.DateTime.Now.AddMinutes(-30);
            AppServices.Workspace.Refresh(old);
            AppServices.Workspace.CommitChanges();
            // The two permission names are taken from PermissionService's list by position; they
            // are set back in the finally block.
            string cancel = PermissionService.Names2[6], timed = PermissionService.Names2[20];
            try
            {
                Permit(cancel, false);
                Permit(timed, false);
                var form = OpenTicket(table);
                Select(form, "100");
                Click(form, "metroCancelButton", f => Choose(f, "İPTAL"));
                // With both permissions off the cancel does nothing and both lines stay.
                Assert.Equal(2, Lines(form).Count);

                // The timed permission cancels a line younger than the limit, not the older one.
                Permit(timed, true);
                // A limit of 10: the row dated 30 minutes back is outside it, the one just saved
                // inside.
                AppServices.ParametreService.ZamanliMasaIptalSuresi = 10;
                // Sending closes the screen; the reopened screen below is opened after the new
                // rights were read at login.
                Click(form, "metroClosingButton");
                form = OpenTicket(table);
                Select(form, "100", "110");
                Click(form, "metroCancelButton", f => Choose(f, "İPTAL"));
                // Only 100, the younger line, was cancelled; 110 stays.
                Assert.Equal(new[] { "110" }, Lines(form).Select(x => x.ProductCode));
                Click(form, "metroClosingButton");
                // The row left in the database is the old one of 110.
                Assert.Equal(old.Id, Dao.Single<TBL_MASA_HAREKET>(x => x.MasaId == table.Id).Id);
            }
            finally
            {
                // Both permissions are set back to allowed for later tests.
                Permit(cancel, true);
                Permit(timed, true);
            }
        }

        [Fact]
        public void TheBillIsPrintedOnTheSalesPrinterAndTheTableShowsItPrinted()
        {
            Start();
            AddArea("Bar", "R", "1+1");
            var table = Table("Bar", "R1");
            // One second before now, so a file written in the same second as the start still
            // counts.
            var started = System.DateTime.Now.AddSeconds(-1);
            var form = OpenTicket(table);
            Type(form, "100"); Type(form, "110");
            // Prints the bill before the ticket is sent.
            Click(form, "metroWriterDocument");
            Click(form, "metroClosingButton");

            // Exactly one file on FIS since the start: the bill.
            var bill = Assert.Single(Printed("FIS", started));
            var names = Dao.Query<TBL_URUN>(x => x.StokKod == "100" || x.StokKod == "110").Select(x => x.UrunAdi);
            // The bill carries each product's name.
            Assert.All(names, x => Assert.Contains(x, bill));
            Assert.Contains("TOPLAM : ", bill);
            // After the bill is printed every row of the table is in state 2; a ticket only saved
            // leaves its rows at 1.
            Assert.All(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id), x => Assert.Equal(2, x.DurumId));
        }

        /// <summary>With no sales printer set, the start data's one invoice printer (FIS) prints the bill with no choice asked.</summary>
        [Fact]
        public void WithNoSalesPrinterTheBillIsPrintedOnTheOnlyInvoicePrinter()
        {
            Start();
            AddArea("Fatura", "F", "1+1");
            Assert.True(SaveTicket("Fatura", Table("Fatura", "F1"), "100"));
            var started = System.DateTime.Now.AddSeconds(-1);
            // No sales printer set, so the printer has to come from the start data's invoice
            // printers.
            AppServices.ParametreService.SalesPrinterName = "";
            // Prints the table's bill through the module, without the screen.
            var result = new TicketModule().WriterDocumentClick(new QWriterDocumentQuery { TableLocation = "Fatura", TableName = "F1" });
            // No printer names are handed back for the user to choose from.
            Assert.Empty(result.PrinterNames);
            // The bill was printed on FIS all the same.
            Assert.Single(Printed("FIS", started));
        }

        [Fact]
        public void TheTicketMovesToTheTablePickedOnTheMap()
        {
            Start();
            // Two areas, so the move crosses from one area's tab to another.
            AddArea("Ön", "Ö", "1+2");
            AddArea("Arka", "Y", "1+1");
            TBL_MASA from = Table("Ön", "Ö1"), to = Table("Arka", "Y1");
            var form = OpenTicket(from);
            Type(form, "100"); Type(form, "120");
            // The table map opened by the button is the window answered here.
            Click(form, "metroChangeTable", map =>
            {
                // The map builds its buttons in its Shown handler, which is called directly here.
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                // The button's first child takes the click, as a touch on the table would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Button(map, "Arka", "Y1").Controls[0], new object[] { System.EventArgs.Empty });
            });

            // The ticket screen closes once its ticket has moved.
            Assert.False(form.Visible);
            // The table left behind has no rows and the new one both of the lines.
            Assert.Empty(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == from.Id));
            Assert.Equal(2, Dao.Count<TBL_MASA_HAREKET>(x => x.MasaId == to.Id));
        }

        /// <summary>
        /// Answers the payment window (024): this amount in cash, the rest (if any) by card, each
        /// register taken from the choice window that follows.
        /// </summary>
        static System.Action<Form> Paid(double cash)
        {
            // The protected OnClick, fetched once and used for every button this reply clicks.
            var click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            return f =>
            {
                // The register choice window: its first option is taken.
                if (f is Welroria.Controls.OptionControl.DynamicOptionsList)
                {
                    click.Invoke(All(f).Single(x => x.Name == "option0"), new object[] { System.EventArgs.Empty });
                    return;
                }
                // Any other window but the payment window is closed with OK.
                if (!(f is Welroria.Controls.MultiplePaymentControl.MultiplePayForm)) { f.DialogResult = DialogResult.OK; return; }
                // The cash amount is typed into the paid box before the cash button is pressed.
                Field<Control>(f, "metroTextPaid").Text = cash.ToString();
                click.Invoke(Field<Control>(f, "metroButtonNakit"), new object[] { System.EventArgs.Empty });
                // If the cash did not cover the bill the window is still open, and the card button
                // pays what is left.
                if (f.DialogResult != DialogResult.OK)
                    click.Invoke(Field<Control>(f, "metroButtonKredi"), new object[] { System.EventArgs.Empty });
            };
        }

        [Fact]
        public void ATableIsPaidInTwoPartsTheLastSplitInCashAndCardEachADocumentWithItsLines()
        {
            Start();
            AddArea("Havuz", "H", "1+1");
            var table = Table("Havuz", "H1");
            Assert.True(SaveTicket("Havuz", table, "100", "110", "120"));
            var form = OpenTicket(table);
            // The ticket's guid before payment, to show below that a new one replaces it.
            var guid = Dao.Single<TBL_MASA>(x => x.Id == table.Id).Adisyon_Guid;
            // Prices keyed by product code; each code appears once on this ticket.
            var prices = Lines(form).ToDictionary(x => x.ProductCode, x => x.Price);

            Select(form, "110");
            // Only 110 is selected and paid in cash, its exact price.
            Click(form, "metroHesapAl", Paid(prices["110"]));
            // The paid line leaves the screen; 100 and 120 remain.
            Assert.Equal(new[] { "100", "120" }, Lines(form).Select(x => x.ProductCode));
            // The paid line's row leaves the table too.
            Assert.Equal(2, Dao.Count<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));
            // The rest: 1 in cash and the remainder by card.
            Click(form, "metroHesapAl", Paid(1));
            // The screen closes once nothing is left to pay.
            Assert.False(form.Visible);

            // The table's documents in order of id: the first payment, then the second.
            var documents = Dao.Query<TBL_EVRAK>(x => x.Masa_Id == table.Id).OrderBy(x => x.Id).ToList();
            Assert.Equal(2, documents.Count);
            Assert.Equal(prices["110"], documents[0].Toplam_Tutar, 2);
            Assert.Equal(prices["100"] + prices["120"], documents[1].Toplam_Tutar, 2);
            // The first document holds one product movement, the second two.
            Assert.Equal(new[] { 1, 2 }, documents.Select(d => Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == d.Id)));
            int last = documents[1].Id;
            var split = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == last).Select(x => x.Ana_Alacak).OrderBy(x => x);
            // The last document's two account rows: 1 in cash and the rest by card, for example 1
            // and 49 on a remainder of 50.
            Assert.Equal(new[] { 1, prices["100"] + prices["120"] - 1 }, split);
            // Once paid in full the table has no rows left.
            Assert.Empty(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));
            // A new guid, so the next ticket on the table is a new one.
            Assert.NotEqual(guid, Dao.Single<TBL_MASA>(x => x.Id == table.Id).Adisyon_Guid);
        }

        [Fact]
        public void WithTheRegisterNotConnectedTheBillStaysOpenWithItsReasonAndOnceConnectedItIsPaid()
        {
            Start();
            AddArea("Kasa", "Z", "1+1");
            var table = Table("Kasa", "Z1");
            // Saved without the screen, so the ticket has two lines to pay.
            Assert.True(SaveTicket("Kasa", table, "100", "110"));
            // The departments are read when the company opens; the point of sale (141) lets the register in.
            string branch = AppServices.AktifSube.Sube_Adi;
            // Opening the company again and choosing its branch makes the register department be
            // read.
            Assert.Null(AppServices.EditCompany(TestDatabase.CompanyName));
            Assert.Equal(Welroria.Business.Types.SubeLoginStatus.Success, AppServices.SetSube(branch));
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // The register settings are kept so the finally block can put them back.
            var settings = LocalSettings.CashRegisterPOS;
            AppServices.ProgramName = "DordaRen";
            try
            {
                var form = OpenTicket(table);
                // The bill's total, compared with the document booked at the end.
                double total = Lines(form).Sum(x => x.Total);
                // The payment fails with a message beginning with the register connection error.
                Assert.Contains(Click(form, "metroHesapAl", Paid(1)), x => x.StartsWith(Welroria.Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantiHatasi));
                // The failed payment booked no document.
                Assert.Equal(0, Dao.Count<TBL_EVRAK>(x => x.Masa_Id == table.Id));
                // Both lines stay on the screen.
                Assert.Equal(2, Lines(form).Count);
                // Register settings under which the connection opens, as the assertion below
                // requires.
                LocalSettings.CashRegisterPOS = new Welroria.Infrastructure.Tax { FiscalId = "BK30000007", IpAdress = "/dev/ttyS9" };
                Assert.True(AppServices.TaxPOSService.OpenConnection().Successful);
                // The same payment again, now with the register connected.
                Click(form, "metroHesapAl", Paid(1));
                // One document for the table with the whole total.
                Assert.Equal(total, Dao.Single<TBL_EVRAK>(x => x.Masa_Id == table.Id).Toplam_Tutar, 2);
                // The table is cleared once paid.
                Assert.Empty(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));
            }
            finally
            {
                // The connection is closed and the earlier settings put back and saved, so later
                // tests do not find a register.
                AppServices.TaxPOSService.CloseConnection();
                AppServices.ProgramName = "";
                LocalSettings.CashRegisterPOS = settings;
                LocalSettings.SaveSettings();
            }
        }

        [Fact]
        public void APaymentLeftUnfinishedIsKeptAsAPartPaymentAndFoldedIntoTheLastDocument()
        {
            Start();
            AddArea("Kısmi", "P", "1+1");
            var table = Table("Kısmi", "P1");
            Assert.True(SaveTicket("Kısmi", table, "100", "110"));
            var form = OpenTicket(table);
            // The screen's ticket, used later to call its own part payment directly.
            var ticket = Field<Ticket>(form, "ticket");
            double total = Lines(form).Sum(x => x.Total);
            // A reply used only to answer the register choice window.
            var pay = Paid(0);

            // 5 in cash, then the payment window is closed: the part paid is accepted.
            Click(form, "metroHesapAl", f =>
            {
                if (f is Welroria.Controls.MultiplePaymentControl.MultiplePayForm)
                {
                    // Only 5 of the total is paid in cash.
                    Field<Control>(f, "metroTextPaid").Text = "5";
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(f, "metroButtonNakit"), new object[] { System.EventArgs.Empty });
                    // The payment window is closed with Cancel after the 5 is taken.
                    f.DialogResult = DialogResult.Cancel;
                }
                else if (f is Welroria.Controls.OptionControl.DynamicOptionsList) pay(f);
                else f.DialogResult = DialogResult.OK;
            });
            // Single: exactly one document for the table, the part payment.
            var part = Dao.Single<TBL_EVRAK>(x => x.Masa_Id == table.Id);
            // A part payment is booked as document type 3.
            Assert.Equal(3, part.Evrak_Tipi);
            Assert.Equal(5, part.Toplam_Tutar, 2);
            // Both lines stay on the screen: nothing was paid in full.
            Assert.Equal(2, Lines(form).Count);

            // The rest of the bill, total minus the 5 already paid, in cash.
            Click(form, "metroHesapAl", Paid(total - 5));
            // Single again: the part payment document is no longer the table's, only the sale.
            var sale = Dao.Single<TBL_EVRAK>(x => x.Masa_Id == table.Id);
            // The sale is a new document, not the part payment renamed.
            Assert.NotEqual(part.Id, sale.Id);
            Assert.Equal(total, sale.Toplam_Tutar, 2);
            // The sale's account rows add up to the whole total, the 5 paid earlier included.
            Assert.Equal(total, Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == sale.Id).Sum(x => x.Ana_Alacak), 2);

            // With payments sent to the register, a part payment is refused before it is booked.
            AppServices.ParametreService.PaymentSendTaxRegister = true;
            try
            {
                // The business call itself throws with this setting on.
                Assert.ThrowsAny<System.Exception>(() => Welroria.Business.Data.EVRAK.RestoranKismiOdeme(5, AppServices.CurrentLoggedInUser.Kasa.Id, table.Id));
                // No new part payment document was booked.
                Assert.Equal(0, Dao.Count<TBL_EVRAK>(x => x.Masa_Id == table.Id && x.Evrak_Tipi == 3));
                // The table screen's own part payment too.
                Assert.ThrowsAny<System.Exception>(() => ticket.PaymentReceipt(5, AppServices.CurrentLoggedInUser.Kasa.Id));
                // Again none booked by the screen's call.
                Assert.Equal(0, Dao.Count<TBL_EVRAK>(x => x.Masa_Id == table.Id && x.Evrak_Tipi == 3));
            }
            finally
            {
                AppServices.ParametreService.PaymentSendTaxRegister = false;
            }
        }

        [Fact]
        public void CoverChargeIsAskedOnAnEmptyTicketAndOfTheSavedLinesOnlyItsOneGrowsByPlus()
        {
            Start();
            AddArea("Kuver", "V", "1+1");
            var table = Table("Kuver", "V1");
            // Product 130 is the cover charge; the setting is cleared in the finally block.
            AppServices.ParametreService.KuverStokKodu = "130";
            try
            {
                var form = new frmTicketView(table.Id);
                // Opened by hand so the cover question is answered: 4 typed and Tamam chosen, then
                // the test waits until the single cover line is there.
                Answer(() => { form.Show(); Assert.True(Until(() => Lines(form).Count == 1)); }, f => { Field<Control>(f, "metroValue").Text = "4"; Choose(f, "Tamam"); });
                Assert.Equal("130", Lines(form)[0].ProductCode);
                // The cover line has the 4 entered.
                Assert.Equal(4, Lines(form)[0].Amount);
                Type(form, "100");
                // Sends the cover line and the 100 added after it.
                Click(form, "metroClosingButton");

                form = OpenTicket(table);
                Select(form, "130", "100");
                // Both saved lines are selected and raised once.
                Click(form, "metroYukseltButton");
                // Only the cover line grows, from 4 to 5; 100 stays at 1.
                Assert.Equal(new[] { 5.0, 1.0 }, Lines(form).Select(x => x.Amount));
                Click(form, "metroClosingButton");
            }
            finally
            {
                AppServices.ParametreService.KuverStokKodu = "";
            }
        }

        [Fact]
        public void NewLinesArePrintedOnTheKitchenPrinterOfTheirGroupWhenTheTicketIsSent()
        {
            Start();
            // The kitchen printer and its group link are made once per database; later tests of
            // the run find them.
            if (Dao.Count<TBL_YAZICI>(x => x.Aciklama == "MUTFAK") == 0)
            {
                // A kitchen printer on the Mutfak Şablonu template of the start data, 42
                // characters to a line.
                var kitchen = new TBL_YAZICI { Aciklama = "MUTFAK", Yazici_Turu = 5, Yazici_Baglanti_Noktasi = "COM2;9600", Toplam_Karakter_Sayisi = 42, Aktif_Sablon_Id = Dao.Single<TBL_YAZICI_SABLON>(x => x.Ad == "Mutfak Şablonu").Id };
                AppServices.Workspace.Add(kitchen);
                AppServices.Workspace.CommitChanges();
                var group = Dao.Single<TBL_URUN_GRUP>(x => x.Grup_isim == "TEST");
                // Products of group TEST print on the kitchen printer.
                group.Yazici_Id = kitchen.Id;
                AppServices.Workspace.Refresh(group);
                AppServices.Workspace.CommitChanges();
            }
            AddArea("Mutfak", "M", "1+1");
            // One second before now, so a file written in the same second still counts.
            var started = System.DateTime.Now.AddSeconds(-1);
            var form = OpenTicket(Table("Mutfak", "M1"));
            Type(form, "100"); Type(form, "110");
            // Sending the ticket prints its new lines in the kitchen.
            Click(form, "metroClosingButton");

            // Exactly one kitchen print since the start.
            var order = Assert.Single(Printed("MUTFAK", started));
            // Both product names are on it.
            Assert.All(Dao.Query<TBL_URUN>(x => x.StokKod == "100" || x.StokKod == "110"), x => Assert.Contains(x.UrunAdi, order));
            // The table's name is on it too.
            Assert.Contains("M1", order);
        }

        /// <summary>
        /// The ticket sends its last line to the customer display (135) through the display's
        /// HTML printer, whose page is index.html beside the program. The display window opens;
        /// under Mono its WebBrowser has no engine, so the page itself is read here.
        /// </summary>
        [Fact]
        public void TheCustomerDisplayOpensAndItsPageBesideTheProgramShowsTheLastLineOrdered()
        {
            Start();
            // The display printer and its HTML template are made once per database.
            if (Dao.Count<TBL_YAZICI>(x => x.Aciklama == "EKRAN") == 0)
            {
                // A printer writing index.html, with a template whose line prints each product's
                // name and amount.
                AppServices.Workspace.Add(new TBL_YAZICI
                {
                    Aciklama = "EKRAN", Yazici_Turu = 1, Yazici_Baglanti_Noktasi = "index.html",
                    Aktif_Sablon = new TBL_YAZICI_SABLON { Ad = "EKRAN", Baslik_Tasarim = "<html><body>", Satir_Tasarim = "<p>[Urun:Adi] [Urun:Miktar]</p>", Son_Tasarim = "</body></html>" }
                });
                AppServices.Workspace.CommitChanges();
            }
            // The display uses this template; the setting is cleared in the finally block.
            AppServices.ParametreService.CustomerScreenTemplateName = "EKRAN";
            // An index.html from an earlier run would let the wait below pass before anything is
            // written.
            File.Delete("index.html");
            try
            {
                AddArea("Ekran", "E", "1+1");
                var form = OpenTicket(Table("Ekran", "E1"));
                Type(form, "100"); Type(form, "110");
                var last = Dao.Single<TBL_URUN>(x => x.StokKod == "110").UrunAdi;
                // Waits until the page exists and holds the name of 110, the last product typed.
                Assert.True(Until(() => File.Exists("index.html") && File.ReadAllText("index.html").Contains(last)));
                // The first product is not on the page: it shows only the last line.
                Assert.DoesNotContain(Dao.Single<TBL_URUN>(x => x.StokKod == "100").UrunAdi, File.ReadAllText("index.html"));
                // The display window's static reference is set once it has opened.
                Assert.NotNull(typeof(Welroria.Modules.CustomerScreenModule.CustomerScreenView).GetField("frm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
                Click(form, "metroClosingButton");
            }
            finally
            {
                // The page is deleted again so no later test finds it.
                AppServices.ParametreService.CustomerScreenTemplateName = "";
                File.Delete("index.html");
            }
        }

        [Fact]
        public void TheMapColoursATableEmptyOrderedBillPrintedOrInUse()
        {
            Start();
            // Area Renk with tables N1 to N4; N1 stays empty.
            AddArea("Renk", "N", "1+4");
            TBL_MASA ordered = Table("Renk", "N2"), printed = Table("Renk", "N3"), inUse = Table("Renk", "N4");
            Assert.True(SaveTicket("Renk", ordered, "100"));
            Assert.True(SaveTicket("Renk", printed, "100"));
            Assert.True(SaveTicket("Renk", inUse, "100"));
            // N3's bill is printed.
            Assert.True(new TicketModule().WriterDocumentClick(new QWriterDocumentQuery { TableLocation = "Renk", TableName = "N3" }).Successful);
            // Printing took the table for the user, as an open ticket does; closing gives it back.
            new TicketModule().KullaniciAta(null, printed.Id);
            // Loading N4's lines through the module puts the table in use.
            new TicketModule().LoadTicketItems(new QLoadTicketQuery { TableId = inUse.Id });

            // The map is disposed at the end of the block.
            using (var map = new frmTableView(false))
            {
                map.Show();
                // Builds the buttons as the Shown handler does.
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                // The map's refresh pass (its timer's work) colours the tables by their state.
                Field<TableController>(map, "tableController").CreateTableButton();
                var colours = new[] { "N1", "N2", "N3", "N4" }.Select(x => Button(map, "Renk", x).UCBackColor).ToList();
                // Four tables in four states, four different colours.
                Assert.Equal(4, colours.Distinct().Count());
                map.Close();
            }
        }

        [Fact]
        public void AreaAndARangeOfTablesAreAddedOnTheAddTableScreen()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            // Prefix L and 5+3: tables from L5, three of them.
            AddArea("Loca", "L", "5+3");

            int areaId = Dao.Single<TBL_MASA_YER>(x => x.YerAd == "Loca").Id;
            var names = Dao.Query<TBL_MASA>(x => x.YerId == areaId).Select(x => x.Adi).OrderBy(x => x);
            // Names in order: L5, L6 and L7.
            Assert.Equal(new[] { "L5", "L6", "L7" }, names);

            // Tables typed under an area name not saved yet are refused with the screen's message.
            using (var form = new TableAdd())
            {
                form.Show();
                Field<Control>(form, "metroTextBox1").Text = "Kayıtsız";
                Field<Control>(form, "metroSabitAdi").Text = "K";
                Field<Control>(form, "metroMasaAdi").Text = "1+2";
                var add = form.GetType().GetMethod("metroButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only the screen's one message, with no table added.
                Assert.Equal(new[] { "Yer adı girin." }, Dialogs.Answer(() => add.Invoke(form, new object[] { form, null })));
                form.Close();
            }
        }

        [Fact]
        public void TicketSavedOnATableColoursItsButtonAndMovingTheTableTakesTheLinesAlong()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Area Çatı with tables Ç1, Ç2 and Ç3.
            AddArea("Çatı", "Ç", "1+3");
            TBL_MASA first = Table("Çatı", "Ç1"), target = Table("Çatı", "Ç3");

            Assert.True(SaveTicket("Çatı", first, "100", "110"));
            var lines = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == first.Id);
            Assert.Equal(2, lines.Count);
            // Saved lines are in state 1.
            Assert.All(lines, x => Assert.Equal(1, x.DurumId));
            // Saving gives the table a ticket guid.
            Assert.NotNull(Dao.Single<TBL_MASA>(x => x.Id == first.Id).Adisyon_Guid);

            System.Drawing.Color empty, ordered;
            using (var map = new frmTableView(false))
            {
                map.Show();
                // What the map does once shown (Shown comes through the message loop).
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                empty = Button(map, "Çatı", "Ç2").UCBackColor;
                ordered = Button(map, "Çatı", "Ç1").UCBackColor;
                // An ordered table is coloured apart from an empty one.
                Assert.NotEqual(empty, ordered);
                // Ç3, still empty, has the empty colour.
                Assert.Equal(empty, Button(map, "Çatı", "Ç3").UCBackColor);
                map.Close();
            }

            // Moves the ticket of Ç1 to Ç3 through the module.
            var moved = new TicketModule().ChangedTable(new QChangedTableQuery { OldTableId = first.Id, TableId = target.Id });
            // No error message on a move that succeeds.
            Assert.Null(moved.ErrorMessage);
            Assert.Empty(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == first.Id));
            // The same rows, by id, now on Ç3: moved, not copied.
            Assert.Equal(lines.Select(x => x.Id).OrderBy(x => x), Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == target.Id).Select(x => x.Id).OrderBy(x => x));

            using (var map = new frmTableView(false))
            {
                map.Show();
                // What the map does once shown (Shown comes through the message loop).
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                // Once moved, Ç1 takes the empty colour and Ç3 the ordered one.
                Assert.Equal(empty, Button(map, "Çatı", "Ç1").UCBackColor);
                Assert.Equal(ordered, Button(map, "Çatı", "Ç3").UCBackColor);
                map.Close();
            }
        }

        [Fact]
        public void MovingToATableThatIsGoneIsRefusedAndTheLinesStay()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            AddArea("Giriş", "G", "1+1");
            var table = Table("Giriş", "G1");
            Assert.True(SaveTicket("Giriş", table, "120"));

            // -5 is no table's id.
            var moved = new TicketModule().ChangedTable(new QChangedTableQuery { OldTableId = table.Id, TableId = -5 });

            // Refused with the module's own message.
            Assert.Equal("Yeni taşınacak masa bulunamadı.", moved.ErrorMessage);
            // The line stays on its table.
            Assert.Single(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));
        }

        [Fact]
        public void ACancelledLineIsSavedOnTheCancelDocumentWithAPositiveQuantity()
        {
            Start();
            // Cancelled lines are saved on a document with this on; it is turned off again in the
            // finally block.
            AppServices.ParametreService.CanceledDocumentSave = true;
            try
            {
                AddArea("İptal", "P", "1+1");
                var table = Table("İptal", "P1");
                Assert.True(SaveTicket("İptal", table, "100"));
                var form = OpenTicket(table);
                Select(form, "100");
                // The saved line of 100 is cancelled with the cancel option.
                Click(form, "metroCancelButton", f => Choose(f, "İPTAL"));
                Click(form, "metroClosingButton");
                // The newest type 12 document; earlier tests may have made others.
                int id = Dao.Query<TBL_EVRAK>(x => x.Evrak_Tipi == 12).Max(x => x.Id);
                // The cancelled unit is stored as 1, a positive quantity.
                Assert.Equal(1, Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == id).Evrak_Miktar, 3);
            }
            finally { AppServices.ParametreService.CanceledDocumentSave = false; }
        }
    }
}
