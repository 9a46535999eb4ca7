/*
 * Drives the sales representative and responsibility centre screens as a user would, by calling
 * their key handlers through reflection: F1 saves and F3 deletes. After each step the tests check
 * TBL_PLASIYER or TBL_SORUMLULUK_MERKEZI. Dialogs.Answer runs an action and returns the texts of
 * the message boxes it answered, so an empty list means none was shown. The centre screens load on
 * worker tasks, so Loaded and a wait loop pump messages before the test reads them. One test also
 * moves the X11 keyboard focus to the list window on every tick of a timer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Modules.SalesRepresentativeModule;
using Welroria.Modules.SorumlulukMerkeziModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>Sales representatives (083) and responsibility centres (087): card, list, delete.</summary>
    public class RepresentativeTests
    {
        [Fact]
        public void ARepresentativeIsAddedEditedAndDeletedFromTheList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // -1 opens an empty card for a new representative.
            using (var card = new Add(-1))
            {
                card.Show();
                // Name and surname are set on the card's private controls.
                ProductTests.Field<Control>(card, "metroAd").Text = "Ali";
                ProductTests.Field<Control>(card, "metroSoyad").Text = "Satıcı";
                // F1 pressed on the address box saves the card, and no message box may appear.
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "metroAdres_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            int id = Dao.Single<TBL_PLASIYER>(x => x.Ad == "Ali").Id;
            // A card opened with the saved Id must show the stored surname; it is then saved under
            // a new name.
            using (var card = new Add(id))
            {
                card.Show();
                Assert.Equal("Satıcı", ProductTests.Field<Control>(card, "metroSoyad").Text);
                ProductTests.Field<Control>(card, "metroAd").Text = "Ayşe";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "metroAdres_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            Assert.Equal("Ayşe", Dao.Single<TBL_PLASIYER>(x => x.Id == id).Ad);

            using (var list = new Welroria.Modules.SalesRepresentativeModule.View())
            {
                list.Show();
                Application.DoEvents();
                // The list row bound to this representative becomes the current row, which F3 then
                // deletes.
                Select(ProductTests.Field<DataGridView>(list, "metroPlasiyerList"), r => ((Welroria.Business.Data.QSalesRepresentatives)r).Id == id);
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(list, "View_KeyDown", list, new KeyEventArgs(Keys.F3))));
            }
            // The row is gone from the database.
            Assert.Equal(0, Dao.Count<TBL_PLASIYER>(x => x.Id == id));
        }

        /// <summary>
        /// F1 on the list opens the add dialog, which closes after its save, and the list's wait
        /// window closes after it loads, also while the list keeps the keyboard (X input focus, as
        /// a window manager or a user's tool may leave it there).
        /// </summary>
        [Fact]
        public void TheAddDialogAndTheWaitWindowCloseWhileTheListKeepsTheKeyboard()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // The display handle of the WinForms X11 driver, a private static field read by
            // reflection, is the first argument XSetInputFocus needs.
            var display = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static);
            bool pressed = false;
            // Stays null until the check has run; it is true only if the add dialog and every
            // WaitForm had closed by then.
            bool? closed = null;
            // MaxValue marks a dialog not yet saved; it keeps both time comparisons below false
            // until the save starts.
            var since = DateTime.MaxValue;
            using (var timer = new Timer { Interval = 200 })
            {
                // WinForms timers tick through the message loop, so the handler keeps running
                // while the list and the dialog are open.
                timer.Tick += (s, e) =>
                {
                    var list = Application.OpenForms.OfType<Welroria.Modules.SalesRepresentativeModule.View>().FirstOrDefault(f => f.Visible);
                    if (list == null) return;
                    // The keyboard focus is given back to the list on every tick, so the list
                    // holds it while the dialog and the wait window open and close.
                    XSetInputFocus((IntPtr)display.GetValue(null), list.Handle, 1, IntPtr.Zero);
                    if (!pressed)
                    {
                        pressed = true;
                        // F1 is pressed once, through BeginInvoke, so the add dialog opens after
                        // this tick returns and does not hold up the timer.
                        list.BeginInvoke(new Action(() => CustomerTests.Call(list, "View_KeyDown", list, new KeyEventArgs(Keys.F1))));
                    }
                    var shown = Application.OpenForms.OfType<Add>().FirstOrDefault(f => f.Visible);
                    // The first time the dialog is visible, its name is filled, the time is
                    // recorded and its save is started.
                    if (shown != null && since == DateTime.MaxValue)
                    {
                        ProductTests.Field<Control>(shown, "metroAd").Text = "Kapanan";
                        since = DateTime.Now;
                        shown.BeginInvoke(new Action(() => CustomerTests.Call(shown, "metroAdres_KeyDown", shown, new KeyEventArgs(Keys.F1))));
                    }
                    else if (closed == null && (shown == null && since < DateTime.Now.AddSeconds(-1) || since < DateTime.Now.AddSeconds(-15)))
                    {
                        // The check runs once: one second after the dialog has gone, or 15 s after
                        // the save if the dialog never goes.
                        closed = shown == null && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "WaitForm");
                        // Both windows are cancelled even when the check failed, so that their
                        // loops end and the test can finish.
                        if (shown != null) shown.DialogResult = DialogResult.Cancel;
                        list.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // The test counts on this call keeping the list open until a tick sets the list's
                // DialogResult; the timer is stopped only afterwards.
                new SalesRepresentativeView().Show();
                timer.Stop();
            }
            Assert.True(closed);
            // The save made while the list held the focus wrote exactly one row.
            Assert.Equal(1, Dao.Count<TBL_PLASIYER>(x => x.Ad == "Kapanan"));
        }

        /// <summary>
        /// Xlib's call that gives the keyboard focus to a window, loaded from libX11.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [Fact]
        public void AResponsibilityCentreIsAddedRenamedAndDeletedFromTheList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Loaded waits for the card's worker task before any field is set.
            using (var card = Loaded(-1))
            {
                ProductTests.Field<Control>(card, "metroAd").Text = "Merkez A";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
                // A successful save closes the card with OK.
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }
            int id = Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.SorumlulukMerkeziAdi == "Merkez A").Id;
            // For an existing centre, Loaded also waits for the centre's name to arrive.
            using (var card = Loaded(id))
            {
                Assert.Equal("Merkez A", ProductTests.Field<Control>(card, "metroAd").Text);
                ProductTests.Field<Control>(card, "metroAd").Text = "Merkez B";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            Assert.Equal("Merkez B", Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.Id == id).SorumlulukMerkeziAdi);

            // The centre list, created with a null argument.
            using (var list = new frmSorumlulukMerkezi(null))
            {
                list.Show();
                // The list loads on a worker task.
                var until = DateTime.Now.AddSeconds(20);
                // Pumps messages every 50 ms until the grid has rows, for at most 20 s.
                while (ProductTests.Field<DataGridView>(list, "metroSorumlulukList").Rows.Count == 0 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Select(ProductTests.Field<DataGridView>(list, "metroSorumlulukList"), r => ((Welroria.Business.Data.QSorumlulukMerkeziClass)r).Id == id);
                // F3 deletes the selected centre; the messages shown are not checked, only the row
                // count below.
                Dialogs.Answer(() => CustomerTests.Call(list, "frmSorumlulukMerkezi_KeyDown", list, new KeyEventArgs(Keys.F3)));
            }
            Assert.Equal(0, Dao.Count<TBL_SORUMLULUK_MERKEZI>(x => x.Id == id));
        }

        [Fact]
        public void ACentreNamingAnAccountOrPriceListThatNoRowHasIsSavedWithoutThatLink()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Added, then edited, with an account title typed on the card that no customer has.
            int id = -1;
            // The first pass adds Merkez Y with id -1; the second opens it by its Id and renames
            // it Merkez Z, each time with an account title no customer has.
            foreach (var name in new[] { "Merkez Y", "Merkez Z" })
            {
                using (var card = Loaded(id))
                {
                    ProductTests.Field<Control>(card, "metroAd").Text = name;
                    ProductTests.Field<Control>(card, "metroCariKodu").Text = "Olmayan Cari";
                    Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
                }
                var saved = Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.SorumlulukMerkeziAdi == name);
                // An account title that matches no customer leaves Cari_Id null, and the save
                // still shows no message.
                Assert.Null(saved.Cari_Id);
                id = saved.Id;
            }
            // A price list that no row has (the card lists only existing ones).
            Assert.True(Welroria.Business.Data.SORUMLULUK_MERKEZI.EkleVeGuncelle(new Welroria.Business.Data.QSorumlulukMerkeziClass { Id = id, SorumlulukMerkeziAdi = "Merkez Z", FiyatTipi = "Olmayan Liste" }).Basarili);
            // No price list has that name, so no link is stored.
            Assert.Null(Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.Id == id).FiyatTipi_Id);
        }

        [Fact]
        public void ACentreSavedOrDeletedOnALostDatabaseIsNotReportedAsDone()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A save and a delete must each report failure while the database cannot be reached.
            Offline(() =>
            {
                Assert.False(Welroria.Business.Data.SORUMLULUK_MERKEZI.EkleVeGuncelle(new Welroria.Business.Data.QSorumlulukMerkeziClass { Id = 1, SorumlulukMerkeziAdi = "Kayıp" }).Basarili);
                Assert.False(Welroria.Business.Data.SORUMLULUK_MERKEZI.Sil(1).Basarili);
            });
        }

        /// <summary>Runs with the company's database out of reach (a port where no server listens).</summary>
        static void Offline(Action run)
        {
            // The connection string is changed on the enabled company itself and restored in
            // finally, so later tests reach the database again.
            var company = Welroria.Infrastructure.LocalSettings.EnabledCompany;
            string kept = company.DBConnectionString;
            // Only a string that contains port=3306 is changed; any other string is left as it is.
            company.DBConnectionString = kept.Replace("port=3306", "port=1");
            // WorkspaceFactory.Reset follows each change of the string, both here and in finally.
            WorkspaceFactory.Reset();
            try { run(); }
            finally { company.DBConnectionString = kept; WorkspaceFactory.Reset(); }
        }

        /// <summary>The centre card, shown once its worker task has loaded the price lists (and the centre).</summary>
        static frmSorumlulukMerkeziEkle Loaded(int id)
        {
            var card = new frmSorumlulukMerkeziEkle(id);
            card.Show();
            // The loop ends when the price list combo has a DataSource and, for an existing centre
            // (id above 0), the name box is filled, or after 20 s; the card is returned in either
            // case.
            var until = DateTime.Now.AddSeconds(20);
            while ((ProductTests.Field<ComboBox>(card, "metroFiyatListeAd").DataSource == null || id > 0 && ProductTests.Field<Control>(card, "metroAd").Text.Length == 0) && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return card;
        }

        static void Select(DataGridView grid, Func<object, bool> which)
        {
            // Single fails unless exactly one row is bound to a matching item; the first visible
            // cell is used because WinForms refuses a hidden cell as CurrentCell.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => which(r.DataBoundItem)).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
