using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    /// The product card (ProductEditMetroUI) and the product list (ProductSearch) of 072, as the
    /// IProductView export opens them: the card saves on F1, the list searches its preset text.
    /// </summary>
    public class ProductTests
    {
        [Fact]
        public void ANewProductSavedOnTheCardIsFoundByTheListSearch()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            const string code = "TK901";
            // The plug-ins are loaded after the login, as the program does (the list asks them for reports).
            TestDatabase.LoadPlugins();

            using (var card = new ProductEditMetroUI { StokKod = code })
            {
                card.Show();
                Application.DoEvents();
                Field<Control>(card, "metroAciklama").Text = "Test Kalemi";
                Field<Control>(card, "metroSatisFiyat").Text = "25";
                var messages = Dialogs.Answer(() => Press(card, Keys.F1));
                Assert.Empty(messages);
            }

            var saved = Dao.Single<TBL_URUN>(x => x.StokKod == code);
            Assert.Equal("Test Kalemi", saved.UrunAdi);
            Assert.Equal(25, saved.Satis_Fiyat, 2);

            // The list (internal to 072) as the export makes it: all products, search text preset.
            var type = typeof(ProductModule).Assembly.GetType("Welroria.Modules.ProductModule.ProductSearch");
            using (var list = (Form)Activator.CreateInstance(type, -1, 0))
            {
                type.GetProperty("SearchText").SetValue(list, code);
                list.Show();
                Application.DoEvents();
                var products = type.GetProperty("Products", BindingFlags.NonPublic | BindingFlags.Instance);
                // With smart search on, the list searches on a worker task.
                var wait = DateTime.Now.AddSeconds(20);
                while (!((List<QProductView>)products.GetValue(list)).Any(x => x.StokKod == code) && DateTime.Now < wait)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                var found = (List<QProductView>)products.GetValue(list);
                Assert.Equal(code, found.Single().StokKod);
                list.Close();
            }
        }

        [Fact]
        public void TheCardRefusesAProductWithoutANameWithItsMessage()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            const string code = "TK902";

            using (var card = new ProductEditMetroUI { StokKod = code })
            {
                card.Show();
                Application.DoEvents();
                Field<Control>(card, "metroSatisFiyat").Text = "25";
                var messages = Dialogs.Answer(() => Press(card, Keys.F1));
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.ErrorMessage_UrunAdiKisa }, messages);
            }
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == code));
        }

        static void Press(ProductEditMetroUI card, Keys key)
        {
            typeof(ProductEditMetroUI).GetMethod("FormKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(card, new object[] { card, new KeyEventArgs(key) });
            Application.DoEvents();
        }

        internal static T Field<T>(object form, string name)
        {
            for (var t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }
    }

    /// <summary>
    /// Answers the modal message boxes a screen shows while an action runs (OK), and returns
    /// their texts, so a test sees the message the user would see without blocking.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        try
                        {
                            // Ends the dialog's modal loop, as the OK button does.
                            f.DialogResult = DialogResult.OK;
                        }
                        catch (Exception)
                        {
                            // An error of the toolkit while it closes the box is not the screen's.
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return texts;
        }
    }
}
