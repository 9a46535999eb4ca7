using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.ProductModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;
using ClosedXML.Excel;

namespace Welroria.Tests
{
    /// <summary>
    /// The product list's give-out (_X) and take-in (_U) commands through the export dispatcher
    /// (053), which asks for the module by name: CSV (042), Excel (051), PDF (066).
    /// </summary>
    public class ImportExportTests
    {
        internal static readonly Encoding Turkish = Encoding.GetEncoding(1254);

        static Form OpenList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var type = typeof(ProductModule).Assembly.GetType("Welroria.Modules.ProductModule.ProductSearch");
            var list = (Form)Activator.CreateInstance(type, -1, 0);
            list.Show();
            Listed(list);
            return list;
        }

        /// <summary>Waits while the list searches its products on its worker task (until it lists the code, if one is given).</summary>
        static List<QProductView> Listed(Form list, string code = null)
        {
            var products = list.GetType().GetProperty("Products", BindingFlags.NonPublic | BindingFlags.Instance);
            var wait = DateTime.Now.AddSeconds(20);
            List<QProductView> listed;
            while (((listed = products.GetValue(list) as List<QProductView> ?? new List<QProductView>()).Count == 0 || code != null && !listed.Any(p => p.StokKod == code)) && DateTime.Now < wait)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return listed;
        }

        /// <summary>Types a "_" command into the list's search box and presses Enter.</summary>
        static void Command(Form list, string command)
        {
            var box = ProductTests.Field<Control>(list, "metroTextBox");
            box.Text = command;
            list.GetType().GetMethod("metroTextBox_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { box, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Runs the action and answers its dialogs as a user does: the module list by the module's
        /// button, Mono's file dialog by typing the file's name and clicking Open, messages with OK.
        /// </summary>
        internal static void Answer(Action action, string module, string file = null)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal && f.Visible).ToList())
                    {
                        var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                        if (dialog != null)
                        {
                            if (Dialogs.Open(dialog, file)) seen.Add(f);
                            continue;
                        }
                        seen.Add(f);
                        var choice = Descendants(f).OfType<Button>().FirstOrDefault(b => b.Text == module);
                        if (choice != null) choice.PerformClick();
                        else f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }

        /// <summary>The files the action writes into the working folder.</summary>
        internal static List<string> Written(Action action)
        {
            var before = new HashSet<string>(Directory.GetFiles(Environment.CurrentDirectory));
            var started = DateTime.Now.AddSeconds(-1);
            action();
            return Directory.GetFiles(Environment.CurrentDirectory).Where(f => !before.Contains(f) || File.GetLastWriteTime(f) >= started).ToList();
        }

        [Fact]
        public void TheProductListIsExportedToCsvWithItsTurkishTitles()
        {
            using (var list = OpenList())
            {
                var file = Written(() => Answer(() => Command(list, "_X"), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                var lines = File.ReadAllLines(file, Turkish).ToList();
                var titles = lines[lines.IndexOf("--") + 1].Split(';');
                Assert.Contains("Ürün Adı", titles);
                Assert.Contains("Satış Fiyatı", titles);
                int code = Array.IndexOf(titles, "Stok Kodu");
                Assert.Equal(Dao.Query<TBL_URUN>(x => x.Id > 0).Select(x => x.StokKod).OrderBy(x => x),
                    lines.Skip(lines.IndexOf("--") + 2).Select(l => l.Split(';')[code]).Where(c => c.Length > 0).OrderBy(x => x));
            }
        }

        [Fact]
        public void TheProductListIsExportedToAWorkbookAndToAPdf()
        {
            using (var list = OpenList())
            {
                var book = Written(() => Answer(() => Command(list, "_X"), "Excel")).Single(f => f.EndsWith(".xlsx"));
                Assert.Equal("PK", Encoding.ASCII.GetString(File.ReadAllBytes(book), 0, 2));
                var pdf = Written(() => Answer(() => Command(list, "_X"), "PDF")).Single(f => f.EndsWith(".pdf"));
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            }
        }
            /// <summary>
        /// "Yazıcı" (081): the list's layout saved earlier (stock code and name) opens in the report
        /// designer, is kept on OK and saved again, and the print dialog prints the list in it.
        /// </summary>
        [Fact]
        public void TheProductListIsPrintedInItsSavedReportLayout()
        {
            using (var list = OpenList())
            {
                Directory.CreateDirectory("Designs/Reports");
                File.WriteAllText("Designs/Reports/" + list.Name + ".repx", "<XtraReportsLayout><Column>Stok Kodu</Column><Column>Ürün Adı</Column></XtraReportsLayout>");
                var printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "Printer");
                Directory.CreateDirectory(printed);
                var before = Directory.GetFiles(printed);
                Answer(() => Command(list, "_X"), "Yazıcı");
                var lines = File.ReadAllLines(Directory.GetFiles(printed).Except(before).Single());
                Assert.Contains(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^Stok Kodu +Ürün Adı$"));
                Assert.Contains(lines, l => l.StartsWith("100 ") && l.EndsWith(Card("100").UrunAdi));
                Assert.Equal(new[] { "Stok Kodu", "Ürün Adı" }, System.Xml.Linq.XDocument.Load("Designs/Reports/" + list.Name + ".repx").Root.Elements("Column").Select(c => c.Value));
            }
        }

        static TBL_URUN Card(string code)
        {
            return Dao.Query<TBL_URUN>(x => x.StokKod == code).Single();
        }

        /// <summary>
        /// The list given out as CSV and as a workbook, edited as a user does in a spreadsheet (a
        /// card's name and price changed, a new card on a copied row), comes back through the
        /// take-in command (_U) and the module picked: the cards in the database are the edited ones.
        /// </summary>
        [Fact]
        public void CsvAndWorkbookGivenOutAndEditedAreTakenBackIntoTheProductCards()
        {
            using (var list = OpenList())
            {
                var csv = Written(() => Answer(() => Command(list, "_X"), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                var lines = File.ReadAllLines(csv, Turkish).ToList();
                var titles = lines[lines.IndexOf("--") + 1].Split(';').ToList();
                int id = titles.IndexOf("Id"), code = titles.IndexOf("Stok Kodu"), name = titles.IndexOf("Ürün Adı"), price = titles.IndexOf("Satış Fiyatı");
                int row = lines.FindIndex(l => l.Split(';').ElementAtOrDefault(code) == "100");
                var cells = lines[row].Split(';');
                cells[name] = "Çay Bardağı";
                cells[price] = "21,5";
                lines[row] = string.Join(";", cells);
                cells[id] = "";
                cells[code] = "YENİ-1";
                cells[name] = "Şeker Kavanozu";
                cells[titles.IndexOf("Barkodlar")] = "8690000000017";
                lines.Add(string.Join(";", cells));
                File.WriteAllLines(csv, lines, Turkish);
                Answer(() => Command(list, "_U"), "CSV", csv);
                Assert.Equal("Çay Bardağı", Card("100").UrunAdi);
                Assert.Equal(21.5, Card("100").Satis_Fiyat);
                Assert.Equal("Şeker Kavanozu", Card("YENİ-1").UrunAdi);
                // The new card comes with its barcode and no error line is given out (into CSV.csv).
                Assert.Equal(Card("YENİ-1").Id, Dao.Single<TBL_URUN_BARKOD>(x => x.Barkod == "8690000000017").Urun_Id);
                Assert.DoesNotContain(File.ReadAllLines(csv, Turkish), l => l.Contains("ERROR"));
                // After the take-in the list shows its cards, as an empty search does.
                Assert.Contains(Listed(list, "YENİ-1"), p => p.StokKod == "YENİ-1");

                var book = Written(() => Answer(() => Command(list, "_X"), "Excel")).Single(f => f.EndsWith(".xlsx"));
                using (var workbook = new XLWorkbook(book))
                {
                    var sheet = workbook.Worksheets.First();
                    var header = sheet.Column(1).CellsUsed().First(c => c.GetString() == "--").Address.RowNumber + 1;
                    Func<string, int> column = t => sheet.Row(header).CellsUsed().First(c => c.GetString() == t).Address.ColumnNumber;
                    var line = sheet.Column(column("Stok Kodu")).CellsUsed().First(c => c.GetString() == "110").Address.RowNumber;
                    sheet.Cell(line, column("Ürün Adı")).Value = "Ölçü Kabı";
                    sheet.Cell(line, column("Satış Fiyatı")).Value = 12.25;
                    workbook.Save();
                }
                Answer(() => Command(list, "_U"), "Excel", book);
                Assert.Equal("Ölçü Kabı", Card("110").UrunAdi);
                Assert.Equal(12.25, Card("110").Satis_Fiyat);
            }
        }

        /// <summary>
        /// A card's name with a semicolon, quotes and a line break goes out as CSV and comes back
        /// through the take-in whole (over the name given meanwhile), with the price after it in
        /// its own column.
        /// </summary>
        [Fact]
        public void ANameWithASemicolonAndALineBreakComesBackWholeFromCsv()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            var card = Card("150");
            string name = "Çay; Kahve 12\" Set" + Environment.NewLine + "2'li";
            card.UrunAdi = name;
            AppServices.Workspace.Refresh(card);
            Assert.True(AppServices.Workspace.CommitChanges());
            using (var list = OpenList())
            {
                var csv = Written(() => Answer(() => Command(list, "_X"), "CSV")).Single(f => f.EndsWith("CSV.csv"));
                var renamed = Card("150");
                renamed.UrunAdi = "Başka ad";
                AppServices.Workspace.Refresh(renamed);
                Assert.True(AppServices.Workspace.CommitChanges());
                Answer(() => Command(list, "_U"), "CSV", csv);
                Assert.Equal(name, Card("150").UrunAdi);
                Assert.Equal(card.Satis_Fiyat, Card("150").Satis_Fiyat);
            }
        }

        /// <summary>
        /// The take-in matches the file's columns to the card's fields by their titles: a title that
        /// is no field is passed over; with "previous data kept on import" on, a card keeps the fields
        /// the file has no column for, and a purchase price is taken in with its purchase VAT added;
        /// with it off, every field is
        /// written, so a file without the name column is refused for that card and its error lines
        /// are given out.
        /// </summary>
        [Fact]
        public void TheTakeInMatchesColumnsByTitleAndKeepsOrRefusesFieldsTheFileLacks()
        {
            using (var list = OpenList())
            {
                var file = Path.Combine(Path.GetTempPath(), "aktarim.csv");
                var names = Card("130").UrunAdi;
                File.WriteAllLines(file, new[] { "Stok Kodu;Satış Fiyatı;Alış Fiyatı;Alış KDV;Not", "130;77;100,5;20;bir not" }, Turkish);
                AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = true;
                Answer(() => Command(list, "_U"), "CSV", file);
                Assert.Equal(77, Card("130").Satis_Fiyat);
                Assert.Equal(names, Card("130").UrunAdi);
                Assert.Equal(120.6, Card("130").Alis_Fiyat, 2);

                AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = false;
                try
                {
                    File.WriteAllLines(file, new[] { "Stok Kodu;Satış Fiyatı", "130;88" }, Turkish);
                    var errors = Written(() => Answer(() => Command(list, "_U"), "CSV", file)).Single(f => f.EndsWith("CSV.csv"));
                    Assert.Equal(77, Card("130").Satis_Fiyat);
                    Assert.Contains(File.ReadAllLines(errors, Turkish), l => l.Contains("130"));
                }
                finally
                {
                    AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = true;
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// The price take-in reads the stock code column wherever it stands: a file with the price
        /// list first and the stock code second writes that price list's price for the card.
        /// </summary>
        [Fact]
        public void ThePriceTakeInFindsTheStockCodeColumnAfterThePriceList()
        {
            using (var list = OpenList())
            {
                CARI_FIYAT_TIPLERI.Add(new QPriceList { PriceName = "TOPTAN" });
                var file = Path.Combine(Path.GetTempPath(), "fiyat.csv");
                File.WriteAllLines(file, new[] { "TOPTAN;Stok Kodu", "42;130" }, Turkish);
                Answer(() => list.GetType().GetMethod("fİYATLARIALToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty }), "CSV", file);
                File.Delete(file);
                var toptan = Dao.Single<TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad == "TOPTAN").Id;
                var card = Card("130").Id;
                Assert.Equal(42, Dao.Query<TBL_CARI_FIYATTIPI_URUN>(x => x.Urun_Id == card && x.Fiyat_Tipi_Id == toptan && x.Cari_Id == null).Single().Ozel_Fiyat);
            }
        }
    }
}
