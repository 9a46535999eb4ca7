using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.ProductModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The product list's give-out (_X) and take-in (_U) commands through the export dispatcher
    /// (053), which asks for the module by name: CSV (042), Excel (051), PDF (066).
    /// </summary>
    public class ImportExportTests
    {
        static readonly Encoding Turkish = Encoding.GetEncoding(1254);

        static Form OpenList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var type = typeof(ProductModule).Assembly.GetType("Welroria.Modules.ProductModule.ProductSearch");
            var list = (Form)Activator.CreateInstance(type, -1, 0);
            list.Show();
            var products = type.GetProperty("Products", BindingFlags.NonPublic | BindingFlags.Instance);
            var wait = DateTime.Now.AddSeconds(20);
            while ((products.GetValue(list) as List<QProductView> ?? new List<QProductView>()).Count == 0 && DateTime.Now < wait)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return list;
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
        /// button, messages with OK.
        /// </summary>
        static void Answer(Action action, string module)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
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
        static List<string> Written(Action action)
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
    }
}
