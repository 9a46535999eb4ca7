/*
 * Drives stock counting and recipe production through the program's own screens and business calls
 * on the test database, then checks stock by summing each product's movement summary rows. Each
 * test enables the test company and logs in as the administrator; tests that open a form also load
 * the plug-ins first. Forms are driven by invoking their non-public key and menu handlers through
 * reflection and pumping the message loop afterwards, so handlers run in the order a user would
 * trigger them. Parameters a test changes are read first and put back in finally blocks, so later
 * tests in the same process see the earlier values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.ProductCountingModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Stock counting (070's CountingForm on 012's counting logic) and recipe production (the
    /// calls 080's ReceteView makes on F1 save and F2 produce).
    /// </summary>
    public class StockTests
    {
        /// <summary>The product's stock over all stores, from its stock movements.</summary>
        internal static double Stock(string code)
        {
            // Finds the product card by stock code only to get the id its movement rows refer to.
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == code).Id;
            // Entries minus exits over every summary row of the product, whatever the store: rows
            // of 10 in and 3 out plus 0 in and 1 out give 6. A product with no rows gives 0.
            return Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Id == id).Sum(x => x.Ana_Giris - x.Ana_Cikis);
        }

        /// <summary>
        /// Stands in for a key press on a control, so the control's own KeyDown handlers run as
        /// they would for a real key.
        /// </summary>
        internal static void Press(Control box, Keys key)
        {
            // OnKeyDown is protected, so it is reached by reflection; it raises the control's
            // KeyDown event with the given key.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyEventArgs(key) });
            // Pumps the message loop so whatever the handlers posted runs before the next step of
            // the test.
            Application.DoEvents();
        }

        [Fact]
        public void AFinishedCountSetsTheCountedProductsStock()
        {
            // Sets the working directory to the test output folder before the company is enabled,
            // so relative paths used from here on resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The first call in a process recreates the database; later calls only enable the
            // company again.
            TestDatabase.Enable();
            // Every later step needs a logged-in user, so a failed login ends the test here.
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Loads the plug-in modules once per process and waits for the background import
            // before the counting form is opened.
            TestDatabase.LoadPlugins();

            // Disposed at the end, not closed: closing asks to leave the program, in a dialog.
            using (var form = new CountingForm())
            {
                form.Show();
                // Lets the form's load and show handlers run before its fields are read.
                Application.DoEvents();
                var code = ProductTests.Field<TextBox>(form, "txtProductCode");
                var amount = ProductTests.Field<TextBox>(form, "txtAmount");
                // The steps run inside Dialogs.Answer, which answers the dialogs they open; the
                // texts it returns are checked below.
                var messages = Dialogs.Answer(() =>
                {
                    code.Text = "150";
                    // Enter in the code box looks the product up; the label below shows the code
                    // it found.
                    Press(code, Keys.Enter);
                    Assert.Equal("150", ProductTests.Field<Label>(form, "lblProductCode").Text);
                    amount.Text = "7";
                    // Enter in the amount box records the count line; a non-empty document id
                    // shows the line was put on a counting document.
                    Press(amount, Keys.Enter);
                    Assert.NotEqual("", ProductTests.Field<TextBox>(form, "txtDocumentId").Text);
                    // F3 finishes the count.
                    Press(form, Keys.F3);
                });
                // The success message has to be among the dialog texts, not only the absence of an
                // error.
                Assert.Contains(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages);
            }
            // The finished count sets the stock instead of adding to it, so the total is 7
            // whatever product 150 held before; the third argument compares to 3 decimal places.
            Assert.Equal(7, Stock("150"), 3);
        }

        [Fact]
        public void CountingAProductAgainAndChoosingAddAddsToItsCount()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A new card, so its stock starts at 0 and the two counts are the only movements it
            // gets.
            Assert.Empty(ProductTests.SaveCard("TK981", "Sayılan"));

            using (var form = new CountingForm())
            {
                form.Show();
                Application.DoEvents();
                var code = ProductTests.Field<TextBox>(form, "txtProductCode");
                var amount = ProductTests.Field<TextBox>(form, "txtAmount");
                // The second count asks add or equalise: the first option (add) is taken.
                Dialogs.Answer(() =>
                {
                    // The same product counted twice, first 4 then 3; the second count of the same
                    // code is what raises the question answered in Dialogs.Answer.
                    foreach (var counted in new[] { "4", "3" })
                    {
                        code.Text = "TK981";
                        Press(code, Keys.Enter);
                        amount.Text = counted;
                        Press(amount, Keys.Enter);
                    }
                    // One F3 finishes both counts as one counting.
                    Press(form, Keys.F3);
                });
            }
            // Adding the second count to the first gives 4 + 3 = 7 on a card that started at 0.
            Assert.Equal(7, Stock("TK981"), 3);
        }

        [Fact]
        public void ProducingTwoOfARecipeAddsTwoAndTakesTheIngredientsOut()
        {
            // No form is opened here, so the plug-ins are not loaded.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Each recipe line names a store; the logged-in user's own store is used for all
            // lines.
            string store = AppServices.CurrentLoggedInUser.Depo.DepoAd;
            // Two recipe lines for ingredients 170 and 180, numbered 1 and 2 from their index, one
            // unit of each per unit produced.
            var lines = new[] { "170", "180" }.Select((c, i) => new QReceteProductView
            {
                Sira = i + 1, Stokkod = c, Miktar = 1, Evrak_Miktar = 1, Birim = "ADET", Depo = store
            }).ToList();
            // The start data's stock is not known here, so the three stocks are read first and the
            // checks below are relative to them.
            double product = Stock("160"), first = Stock("170"), second = Stock("180");

            // Saves the recipe of 160; Basarili is the success flag of the returned result.
            Assert.True(URUN_RECETELER.Save("160", lines, "").Basarili);
            // Produces 2 of 160, passing empty strings, zeros, an empty list and null for the
            // remaining arguments.
            var produced = URUN_RECETELER.UretimYapV2("160", 2, "", 0, 0, new List<string>(), null);

            // The error message is shown by the assertion if the production fails.
            Assert.True(produced.Successful, produced.ErrorMessage);
            // The product gains the 2 made; each ingredient loses 2 x 1, its line quantity times
            // the amount.
            Assert.Equal(product + 2, Stock("160"), 3);
            Assert.Equal(first - 2, Stock("170"), 3);
            Assert.Equal(second - 2, Stock("180"), 3);
        }

        [Fact]
        public void ProductionTakesEachLinesQuantityTimesTheAmountAndCostsTheIngredients()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A new card, so its stock starts at 0 and its only movement will be this production.
            Assert.Empty(ProductTests.SaveCard("TK971", "Üretilen"));
            string store = AppServices.CurrentLoggedInUser.Depo.DepoAd;
            // Miktar = 2 - i gives 2 for the first line (170) and 1 for the second (180).
            var lines = new[] { "170", "180" }.Select((c, i) => new QReceteProductView
            {
                Sira = i + 1, Stokkod = c, Miktar = 2 - i, Evrak_Miktar = 2 - i, Birim = "ADET", Depo = store
            }).ToList();
            double first = Stock("170"), second = Stock("180");
            Assert.True(URUN_RECETELER.Save("TK971", lines, "").Basarili);

            // Produces 3 units of TK971.
            Assert.True(URUN_RECETELER.UretimYapV2("TK971", 3, "", 0, 0, new List<string>(), null).Successful);

            // 3 produced on a card that started at 0.
            Assert.Equal(3, Stock("TK971"), 3);
            // 3 units x 2 per unit takes 6 of 170.
            Assert.Equal(first - 6, Stock("170"), 3);
            // 3 units x 1 per unit takes 3 of 180.
            Assert.Equal(second - 3, Stock("180"), 3);
            // A produced unit costs its ingredients at their purchase prices: 2 x 170 + 1 x 180.
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "TK971").Id;
            // With purchase prices of 4 and 5, for example, a unit costs 2 x 4 + 5 = 13.
            var cost = 2 * Dao.Single<TBL_URUN>(x => x.StokKod == "170").Alis_Fiyat + Dao.Single<TBL_URUN>(x => x.StokKod == "180").Alis_Fiyat;
            // A zero cost would let the comparison below pass even if no cost were written.
            Assert.NotEqual(0, cost);
            // Single requires TK971 to have exactly one movement row, the production entry, whose
            // cost is compared to 4 decimal places.
            Assert.Equal(cost, Dao.Single<TBL_URUN_HAREKET>(x => x.Urun_Id == id).Orj_Maliyet, 4);
        }

        [Fact]
        public void RecipeCostingRaisesALineByItsWasteRateOnce()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A new card, so the price change rows counted at the end come only from this test.
            Assert.Empty(ProductTests.SaveCard("TK973", "Fireli"));
            // One line of two units of 170 at a cost of 10 with a waste rate of 50.
            var line = new QReceteProductView { Sira = 1, Stokkod = "170", Miktar = 2, Evrak_Miktar = 2, Birim = "ADET", Depo = AppServices.CurrentLoggedInUser.Depo.DepoAd, Maliyet = 10, FireOran = 50 };
            Assert.True(URUN_RECETELER.Save("TK973", new List<QReceteProductView> { line }, "").Basarili);
            // The three parameters changed below are read first so the finally block can put them
            // back.
            bool costing = AppServices.ParametreService.ReceteMaliyetlendir, fromCard = AppServices.ParametreService.ReceteMaliyetiStokKartindanAl, control = AppServices.ParametreService.SaleProductAmountControl;
            try
            {
                // With these two settings the expected price at the end is built from the line's
                // own Maliyet of 10.
                AppServices.ParametreService.ReceteMaliyetlendir = true;
                AppServices.ParametreService.ReceteMaliyetiStokKartindanAl = false;
                // A production refused for want of stock stages no new cost for a later commit.
                AppServices.ParametreService.SaleProductAmountControl = true;
                // This refused run comes before the successful one so the final count of price
                // changes shows it added none.
                Assert.False(URUN_RECETELER.UretimYapV2("TK973", 1, "", 0, 0, new List<string>(), null).Successful);
                // The amount control goes back to its earlier value before the second run so that
                // run can go through.
                AppServices.ParametreService.SaleProductAmountControl = control;
                // The successful production, the one that costs the recipe.
                Assert.True(URUN_RECETELER.UretimYapV2("TK973", 1, "", 0, 0, new List<string>(), null).Successful);
            }
            finally
            {
                // Restored here as well in case an assertion above fails between the two runs.
                AppServices.ParametreService.SaleProductAmountControl = control;
                AppServices.ParametreService.ReceteMaliyetlendir = costing;
                AppServices.ParametreService.ReceteMaliyetiStokKartindanAl = fromCard;
            }
            // 2 x 1.5 (50 % waste) x 10, and the card's purchase VAT on top.
            var card = Dao.Single<TBL_URUN>(x => x.StokKod == "TK973");
            // The waste rate is applied once: 2 x 1.5 x 10 = 30; at a purchase VAT of 18 that
            // would be 35.4 on the card.
            Assert.Equal(30 * (1 + card.Alis_KDV / 100d), card.Alis_Fiyat, 4);
            // Exactly one price change row, the one from the successful production.
            Assert.Equal(1, Dao.Count<TBL_URUN_FIYAT_DEGISIM>(x => x.Urun_Id == card.Id));
        }

        [Fact]
        public void ALicenceWithTheRecipeModuleOffRefusesToSaveARecipe()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            try
            {
                // Full installs a licence object and returns it, so switching the recipe module
                // off on it changes the licence the program checks.
                LicenseGate.Full().ProductReceteModule = false;
                var line = new QReceteProductView { Stokkod = "170", Miktar = 1, Birim = "ADET", Depo = AppServices.CurrentLoggedInUser.Depo.DepoAd };
                // Tries to save a recipe for product 190 with the recipe module off.
                var refused = URUN_RECETELER.Save("190", new List<QReceteProductView> { line }, "");
                Assert.False(refused.Basarili);
                // The refusal carries the licence error message itself, not just a failed flag.
                Assert.Equal(Welroria.Localization.Properties.Resources.ErrorMessage_LicenseError, refused.Mesaj);
            }
            finally
            {
                // A new licence with every module on, so later tests run with the recipe module
                // available again.
                LicenseGate.Full();
            }
            int id = Dao.Single<TBL_URUN>(x => x.StokKod == "190").Id;
            // The refused save stored no recipe row for 190.
            Assert.Equal(0, Dao.Count<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == id));
        }

        [Fact]
        public void TheRecipeScreenDeletesALineCostsPlansAndConsumesTheAmountTimesEachLine()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A new card with a stock of 5 and a VAT of 18, the figures the stock and cost checks
            // below rely on.
            Assert.Empty(ProductTests.SaveCard("TK976", "Tüketilen", stock: "5", kdv: "18"));
            // The stock of 170 before the screen consumes anything, for the relative check at the
            // end.
            double first = Stock("170");
            // Each reload of the saved recipe asks to clear the screen's basket; the questions are answered OK.
            Dialogs.Answer(() =>
            {
                // Opens the recipe screen on TK976; the second argument is passed as 0.
                using (var view = new Welroria.Modules.ReceteModule.ReceteView("TK976", 0))
                {
                    view.Show();
                    Application.DoEvents();
                    // The basket is a non-public property of the screen, reached by reflection so
                    // its lines can be checked directly.
                    var basket = (Welroria.Business.Basket.Basket)view.GetType().GetProperty("SelectedBasket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    // The screen's entry box is the text box inside its custom control.
                    var box = ProductTests.Field<Welroria.Controls.UI.ProTextBox>(view, "proTextBox1").ProText;
                    foreach (var code in new[] { "170", "180" })
                    {
                        box.Text = code;
                        // Enter in the entry box adds the product to the basket as a new line.
                        Press(box, Keys.Enter);
                    }
                    // F1 saves the basket as the recipe of TK976.
                    Key(view, Keys.F1);
                    int id = Dao.Single<TBL_URUN>(x => x.StokKod == "TK976").Id;
                    // Both lines were stored.
                    Assert.Equal(2, Dao.Count<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == id));

                    // F3 deletes the current line from the stored recipe and the screen.
                    var grid = ProductTests.Field<DataGridView>(view, "GridView");
                    // Makes the 180 row current; a DataGridView cell in a hidden column cannot be
                    // made current, so the row's first visible cell is used.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((Welroria.Business.Basket.BasketView)r.DataBoundItem).StokKod == "180").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Key(view, Keys.F3);
                    // Only 170 is left on the screen.
                    Assert.Equal("170", basket.Urunler.Single().StokKod);
                    // The stored recipe lost the deleted line as well.
                    Assert.Equal(1, Dao.Count<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == id));

                    // The cost: the line's price times its quantity, with the product's purchase VAT (18 %).
                    Menu(view, "mALİUETHESAPLAToolStripMenuItem_Click");
                    var line = basket.Urunler.Single();
                    // With a price of 10 and a quantity of 1 this gives 10 x 1 x 1.18 = 11.8.
                    var cost = line.BirimFiyat * line.Miktar * 1.18;
                    // A zero cost would make the label check below too weak to show the costing
                    // ran.
                    Assert.NotEqual(0, cost);
                    // The label shows the cost formatted with four decimals after a fixed caption.
                    Assert.Equal("Maliyet : " + cost.ToString("N4"), ProductTests.Field<Control>(view, "metroMaliyet").Text);

                    // The work order fills each line's use for the quantity to produce.
                    var amount = ProductTests.Field<Control>(view, "metroUretilecekMiktar");
                    amount.Text = "3";
                    // Runs the work order menu item with 3 to produce.
                    Menu(view, "iŞEMRİOLUŞTURToolStripMenuItem_Click");
                    // With the line's quantity of 1, producing 3 gives a use of 3.
                    Assert.Equal(3, line.KullanimMiktar, 3);

                    // F11 consumes two: the product goes out, each line comes back two times over.
                    amount.Text = "2";
                    // F11 runs the consumption with the amount just set to 2.
                    Key(view, Keys.F11);
                }
            });
            // TK976 started at 5 and loses 2, leaving 3.
            Assert.Equal(3, Stock("TK976"), 3);
            // Ingredient 170 gains 2 x its quantity of 1.
            Assert.Equal(first + 2, Stock("170"), 3);
        }

        /// <summary>
        /// The recipe screen's grouped save (LOT GRUPLAYARAK SAKLA) makes one line of an
        /// ingredient's two lot lines: of one kept by the kilo and used by the piece (half a kilo),
        /// 2 and 3 pieces make 5 pieces and 2.5 kg, the quantity the screen loads again.
        /// </summary>
        [Fact]
        public void TheGroupedSaveOfARecipeKeepsTheSumOfAnIngredientsLotLines()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            Assert.Empty(ProductTests.SaveCard("TK985", "Lotlu Mamul"));
            // The ingredient is kept by the kilo and tracked by lot, so each recipe line below
            // carries a lot number and an expiry date.
            Assert.True(URUNLER.AddOrUpdate(new QProductView { StokKod = "TK986", UrunAdi = "Lotlu Malzeme", BirimAdi = "KG", Para_Birimi_Adi = "TL", Satis_Fiyat = 5, Aktif = true, LotTakip = true }).Successful);
            string store = AppServices.CurrentLoggedInUser.Depo.DepoAd;
            // Lines of 2 and 3 pieces: Miktar is half the pieces, 1 and 1.5 kg; lot numbers come
            // from the index, so the two lines have different lots.
            var lines = new[] { 2.0, 3.0 }.Select((pieces, i) => new QReceteProductView
            {
                Sira = i + 1, Stokkod = "TK986", Miktar = pieces / 2, Evrak_Miktar = pieces, Birim = "ADET", Depo = store, LotNumarasi = "L985" + i, ExpirationDate = DateTime.Today
            }).ToList();
            // Stored as two separate lines of the same ingredient.
            Assert.True(URUN_RECETELER.Save("TK985", lines, "").Basarili);
            // Each lot on a line of its own, as the screen keeps them with lines not collected.
            bool collect = AppServices.ParametreService.CollectSameLine;
            AppServices.ParametreService.CollectSameLine = false;
            try
            {
                Dialogs.Answer(() =>
                {
                    using (var view = new Welroria.Modules.ReceteModule.ReceteView("TK985", 0))
                    {
                        view.Show();
                        Application.DoEvents();
                        // Runs the grouped save menu item on the screen as loaded, with its two
                        // lot lines.
                        Menu(view, "lOTGRUPLAYARAKSAKLAToolStripMenuItem_Click");
                    }
                });
            }
            finally
            {
                // Restored even if the screen throws.
                AppServices.ParametreService.CollectSameLine = collect;
            }
            // Single requires the grouped save to have left exactly one stored line for TK985.
            var line = URUN_RECETELER.Read("", "TK985").Products.Single();
            // 2 + 3 pieces give 5 pieces on the document quantity.
            Assert.Equal(5, line.Evrak_Miktar.Value, 3);
            // 1 + 1.5 kg give 2.5 kg as the line quantity.
            Assert.Equal(2.5, line.Miktar, 3);
        }

        /// <summary>
        /// Unlike Press, this calls the recipe screen's own form-level KeyDown handler, so the key
        /// reaches the screen whatever control has focus.
        /// </summary>
        static void Key(Form view, Keys key)
        {
            // The handler is non-public; it gets the form as sender and the key in new event
            // arguments.
            view.GetType().GetMethod("ReceteView_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view, new KeyEventArgs(key) });
            // Pumps the message loop so work the handler posted runs before the test continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Calls a named non-public click handler of the form with empty event arguments; unlike
        /// Key, it does not pump the message loop afterwards.
        /// </summary>
        static void Menu(Form view, string handler)
        {
            view.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
        }
    }
}
