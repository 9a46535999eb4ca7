/*
 * Tests drive the product, unit, serial, store, group-discount and group screens by calling their
 * private key and click handlers through reflection, then check the results in the database
 * through Dao. A screen that blocks in ShowDialog is handled by a WinForms Timer whose Tick runs
 * on the same UI thread while the modal loop pumps messages. The Tick looks through
 * Application.OpenForms, then fills, answers or closes the new modal forms. Key, Click and Menu
 * invoke a handler and pump messages. Loaded waits out the wait window, List opens the product
 * list on one code, Opened records the dialogs an action raises, and Choose answers option lists,
 * file dialogs and messages. Tests that change shared settings (user rights, a parameter flag, the
 * branch's price type) put them back in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.ProductModule;
using Welroria.Modules.ProductSerialTrackingModule;
using Welroria.Modules.ProductUnitModule;
using Welroria.Modules.StoreModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The product list's commands (072 ProductSearch), the unit list (076), serial numbers (074),
    /// stores (088) and product groups, each driven through its screen's own key handler.
    /// </summary>
    public class ProductListTests
    {
        /// <summary>
        /// Every test starts here. The test database is switched on before the login reads users
        /// from it, and plugins are loaded only after the login has succeeded.
        /// </summary>
        static void Login()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
        }

        /// <summary>The store card opened as a dialog, as the list opens it: no wait window is left once it has loaded.</summary>
        [Fact]
        public void TheStoreCardShownAsADialogLeavesNoWaitWindowOnceLoaded()
        {
            Login();
            // Stays null until the Tick has looked for the wait window. Assert.False on a null
            // bool? fails, so a card that never became visible also fails the test.
            bool? waiting = null;
            // DateTime.MaxValue marks "not shown yet". The first Tick that finds the card visible
            // replaces it with the current time.
            var shown = DateTime.MaxValue;
            using (var edit = new StoreEdit())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    if (edit.Visible && shown == DateTime.MaxValue) shown = DateTime.Now;
                    // While shown is MaxValue, the comparison is true and the Tick returns. Once
                    // shown is set, the Tick keeps returning for two seconds. For example, if the
                    // card became visible at 10:00:00, a Tick at 10:00:01 returns, and one at
                    // 10:00:02.1 goes on to check. The waiting != null test makes that check
                    // happen only once.
                    if (waiting != null || shown > DateTime.Now.AddSeconds(-2)) return;
                    waiting = Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "WaitForm");
                    // Setting DialogResult on a modal form closes it and ends the ShowDialog
                    // below, so the using block can finish.
                    edit.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                edit.ShowDialog();
            }
            Assert.False(waiting);
        }

        /// <summary>
        /// Handlers are private, so they are found by name and invoked with a KeyEventArgs for the
        /// key. The sender defaults to the form itself, and another control can be passed for
        /// handlers that read it.
        /// </summary>
        static void Key(Form form, string handler, Keys key, object sender = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new[] { sender ?? form, new KeyEventArgs(key) });
            // Processes the messages the handler posted (focus changes, closing, grid refreshes)
            // before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>Waits while a screen loads behind the wait window.</summary>
        static void Loaded()
        {
            // The wait window is held in a private static field named "form" on Wait. It is
            // non-null while a screen loads behind it.
            var wait = typeof(Welroria.Services.Message.Wait).GetField("form", BindingFlags.NonPublic | BindingFlags.Static);
            // Polls every 50 ms for at most 20 seconds, pumping messages so the load can finish.
            // If the time runs out, it returns without failing, and the caller's next assertion
            // reports the problem.
            for (var until = DateTime.Now.AddSeconds(20); wait.GetValue(null) != null && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            // One more pump, for the messages posted while the wait window closed.
            Application.DoEvents();
        }

        /// <summary>The screens an action opens as dialogs, by class name; each is closed with Cancel.</summary>
        static List<string> Opened(Action action)
        {
            // Collects the class names of the dialogs, in the order they appeared.
            var names = new List<string>();
            // Forms already open before the action are recorded as seen, so only dialogs the
            // action itself opens are counted.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms are taken, because the action is blocked inside their
                    // ShowDialog.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        // Marking the form as seen records it once, even if it stays in OpenForms
                        // through another Tick before it closes.
                        seen.Add(f);
                        names.Add(f.GetType().Name);
                        // Cancel closes the dialog and returns control to the action, so the next
                        // dialog it opens can be caught in turn.
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                action();
                // Stopped right after the action, so the Timer does not cancel dialogs of later
                // steps in the same test.
                timer.Stop();
            }
            return names;
        }

        /// <summary>The product list searching one code, as the IProductView export opens it, with its row current.</summary>
        static Form List(string code)
        {
            // ProductSearch is reached by its full name from ProductModule's assembly and created
            // through Activator with the two constructor arguments -1 and 0.
            var type = typeof(ProductModule).Assembly.GetType("Welroria.Modules.ProductModule.ProductSearch");
            var list = (Form)Activator.CreateInstance(type, -1, 0);
            // The search text is set before Show, so the list searches on the code while it loads.
            type.GetProperty("SearchText").SetValue(list, code);
            list.Show();
            var grid = ProductTests.Field<DataGridView>(list, "metroProductList");
            // The grid fills after the form is shown, so this waits up to 20 seconds, pumping
            // messages, for a current row.
            for (var until = DateTime.Now.AddSeconds(20); grid.CurrentRow == null && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            // The current row must be the product searched for, because the list's commands act on
            // the current row. The caller disposes the returned form.
            Assert.Equal(code, ((QProductView)grid.CurrentRow.DataBoundItem).StokKod);
            return list;
        }

        [Fact]
        public void F3DeletesTheSelectedProductAfterTheQuestion()
        {
            Login();
            // SaveCard is checked to return nothing, which the tests take as a successful save.
            Assert.Empty(ProductTests.SaveCard("TK931", "Silinecek"));
            using (var list = List("TK931"))
                Dialogs.Answer(() => Key(list, "ProductSearch_KeyDown", Keys.F3));
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == "TK931"));
        }

        [Fact]
        public void F5MakesTheSelectedActiveProductPassive()
        {
            Login();
            // The card is saved as active, so F5 on it has to make it passive.
            Assert.Empty(ProductTests.SaveCard("TK932", "Pasif Olacak"));
            using (var list = List("TK932"))
                Dialogs.Answer(() => Key(list, "ProductSearch_KeyDown", Keys.F5));
            Assert.False(Dao.Single<TBL_URUN>(x => x.StokKod == "TK932").Aktif);
        }

        /// <summary>A barcode scanned while the list's grid has the focus goes into the search box.</summary>
        [Fact]
        public void ABarcodeScannedOnTheGridGoesIntoTheSearchBox()
        {
            Login();
            // The list is opened on product code "100" only so that it has a current row and a
            // focused grid.
            using (var list = List("100"))
            {
                // The grid gets the focus, so the keys below arrive as they do when a scanner
                // types on the grid.
                ProductTests.Field<DataGridView>(list, "metroProductList").Focus();
                var key = list.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each key goes to ProcessCmdKey with an empty Message. The digits 8, 6, 9, 0, 1,
                // 2, 3 spell "8690123", and Return ends the scan.
                foreach (var k in new[] { Keys.D8, Keys.D6, Keys.D9, Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.Return })
                    key.Invoke(list, new object[] { new Message(), k });
                Assert.Equal("8690123", ProductTests.Field<Control>(list, "metroTextBox").Text);
            }
        }

        [Fact]
        public void TheMovementsUnitsAndSizesOfTheSelectedProductOpen()
        {
            Login();
            // The card is saved first, because sizes are only taken on a saved card.
            Assert.Empty(ProductTests.SaveCard("TK951", "Bedenli"));
            // A saved card takes sizes on its sizes tab.
            using (var card = ProductTests.Open("TK951"))
            {
                var tabs = ProductTests.Field<TabControl>(card, "metroTabControl2");
                tabs.SelectedTab = ProductTests.Field<TabPage>(card, "metroBedenler");
                // Typing "M" and pressing Enter in the size box adds the size. F1 then saves the
                // card, and Dialogs.Answer must report no message.
                ProductTests.Field<Control>(card, "metroBeden1").Text = "M";
                Key(card, "metroBeden1_KeyDown", Keys.Enter);
                Assert.Empty(Dialogs.Answer(() => ProductTests.Press(card, Keys.F1)));
            }
            using (var list = List("TK951"))
            {
                var type = list.GetType();
                // F8 acts from the menu (F6), as its items do.
                var opened = Opened(() => type.GetMethod("toolDepo_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new ToolStripMenuItem { Tag = "F8" }, EventArgs.Empty }));
                // F16 and F17 open the unit list and the size choice. Each Opened call returns
                // only its own dialogs, so the expected names follow the order of the three
                // actions.
                opened.AddRange(Opened(() => Key(list, "ProductSearch_KeyDown", Keys.F16)));
                opened.AddRange(Opened(() => Key(list, "ProductSearch_KeyDown", Keys.F17)));
                Assert.Equal(new[] { "DocumentDetailView", "frmProductUnitList", "BedenSecim" }, opened);
            }
        }

        [Fact]
        public void MergingMovesTheSelectedProductsStockIntoThePickedOneAndRemovesIt()
        {
            Login();
            // TK941 holds 3 and TK942 holds 2, so after the merge TK942 must hold 3 + 2 = 5.
            Assert.Empty(ProductTests.SaveCard("TK941", "Birleşecek", stock: "3"));
            Assert.Empty(ProductTests.SaveCard("TK942", "Kalacak", stock: "2"));
            using (var list = List("TK941"))
            using (var timer = new Timer { Interval = 100 })
            {
                // The messages are answered; in the picker (the list again) the target is searched and picked.
                timer.Tick += (s, e) =>
                {
                    // The list itself is left out. Every other modal form is either a message or
                    // the picker, which is a second ProductSearch.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != list).ToList())
                    {
                        // Forms of another type are messages and are answered with OK.
                        if (f.GetType() != list.GetType())
                            f.DialogResult = DialogResult.OK;
                        else if (f.Tag == null)
                            ProductTests.Field<Control>(f, "metroTextBox").Text = (string)(f.Tag = "TK942");
                        else if ((ProductTests.Field<DataGridView>(f, "metroProductList").CurrentRow?.DataBoundItem as QProductView)?.StokKod == "TK942")
                            f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // toolBirlestir_Click blocks while its dialogs are open. The Timer keeps ticking
                // until the using block disposes it.
                list.GetType().GetMethod("toolBirlestir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { list, EventArgs.Empty });
            }
            Assert.Equal(0, Dao.Count<TBL_URUN>(x => x.StokKod == "TK941"));
            // The stock is compared to 3 decimal places.
            Assert.Equal(5, StockTests.Stock("TK942"), 3);
        }

        [Fact]
        public void AUnitIsAddedEditedAndDeletedFromTheUnitList()
        {
            Login();
            // Id -1 opens the unit card for a new unit; F1 saves it.
            using (var edit = new frmProductUnitEdit(-1))
            {
                edit.Show();
                ProductTests.Field<Control>(edit, "metroBirimAdi").Text = "KOLİ";
                Key(edit, "frmProductUnitEdit_KeyDown", Keys.F1);
            }
            // The new unit's id is read back, so the edit and the delete below work on that row
            // only.
            int id = Dao.Single<TBL_URUN_BIRIM>(x => x.BirimAdi == "KOLİ").Id;
            using (var edit = new frmProductUnitEdit(id))
            {
                edit.Show();
                ProductTests.Field<Control>(edit, "metroBirimAdi").Text = "KOLİ12";
                Key(edit, "frmProductUnitEdit_KeyDown", Keys.F1);
            }
            Assert.Equal("KOLİ12", Dao.Single<TBL_URUN_BIRIM>(x => x.Id == id).BirimAdi);
            using (var units = new frmProductUnitList())
            {
                units.Show();
                var grid = ProductTests.Field<DataGridView>(units, "metroUnitList");
                // The unit list deletes the current row, so the current cell is put on the row
                // with that id before F3.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ViewBirim)r.DataBoundItem).Id == id).Cells[0];
                Key(units, "frmProductUnitList_KeyDown", Keys.F3);
            }
            Assert.Equal(0, Dao.Count<TBL_URUN_BIRIM>(x => x.Id == id));
        }

        [Fact]
        public void ASerialRunIsGeneratedFromTheSelectedSerialAndARepeatIsMarked()
        {
            Login();
            // One starting serial, "AB7", and an amount of 3 give the generator three rows to
            // fill.
            using (var form = new SerialNumberTracking(new QSerialQuery { SerialList = new List<string> { "AB7" }, Amount = 3 }))
            {
                form.Show();
                Application.DoEvents();
                form.GetType().GetMethod("metroSeriUret_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                // The run counts up from the selected serial: AB7, AB8 and AB9.
                Assert.Equal(new[] { "AB7", "AB8", "AB9" }, form.serialTrackingList.Select(x => x.SerialNumber));

                var grid = ProductTests.Field<DataGridView>(form, "metroSerialTracking");
                // Row 2 is set to a serial that row 0 already holds. Its cell end-edit is then
                // raised for column 0, row 2, with that row current.
                form.serialTrackingList[2].SerialNumber = "AB7";
                grid.CurrentCell = grid.Rows[2].Cells[0];
                form.GetType().GetMethod("metroSerialTracking_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 2) });
                // The repeated serial is marked with a non-empty Hata on its row.
                Assert.NotEmpty(form.serialTrackingList[2].Hata);
            }
        }

        [Fact]
        public void AStoreWithoutANameIsRefusedAndOneIsAddedEditedStartsATransferAndIsDeleted()
        {
            Login();
            using (var edit = new StoreEdit())
            {
                edit.Show();
                // Each save and each load runs behind the wait window, so Loaded follows every
                // Show and every F1.
                Loaded();
                // A store without a name is refused; the refusal leaves the next saves free.
                Key(edit, "metroTextKasaAdi_KeyDown", Keys.F1);
                Loaded();
                // The refusal is expected among the notes ProductTests.Notes returns. After it,
                // the second F1, with a name typed in, must still save.
                Assert.Contains(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz, ProductTests.Notes());
                ProductTests.Field<Control>(edit, "metroDepoAd").Text = "YAN DEPO";
                Key(edit, "metroTextKasaAdi_KeyDown", Keys.F1);
                Loaded();
            }
            // Exactly one row has the name, so the refused save added nothing.
            Assert.Equal(1, Dao.Count<TBL_DEPO>(x => x.DepoAd == "YAN DEPO"));
            // Opening the card by the store's name loads it for editing; a save then updates the
            // store's title.
            using (var edit = new StoreEdit("YAN DEPO"))
            {
                edit.Show();
                Loaded();
                ProductTests.Field<Control>(edit, "metroUnvan").Text = "Yan Depo Ltd.";
                Key(edit, "metroTextKasaAdi_KeyDown", Keys.F1);
                Loaded();
            }
            Assert.Equal("Yan Depo Ltd.", Dao.Single<TBL_DEPO>(x => x.DepoAd == "YAN DEPO").DepoUnvan);

            using (var stores = new StoreForm())
            {
                stores.Show();
                Loaded();
                var grid = ProductTests.Field<DataGridView>(stores, "metroStoreList");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ViewDepo)r.DataBoundItem).DepoAdi == "YAN DEPO").Cells[0];
                // F4 takes the current store as the source of a transfer. That store is kept in
                // SourceStore and taken out of the rows offered as targets.
                Key(stores, "metroStoreList_KeyDown", Keys.F4);
                Assert.Equal("YAN DEPO", stores.SourceStore);
                // The transfer's source leaves the list of targets.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ((ViewDepo)r.DataBoundItem).DepoAdi == "YAN DEPO");
            }
            using (var stores = new StoreForm())
            {
                stores.Show();
                Loaded();
                var grid = ProductTests.Field<DataGridView>(stores, "metroStoreList");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ViewDepo)r.DataBoundItem).DepoAdi == "YAN DEPO").Cells[0];
                // F3 on a fresh list deletes the current store.
                Key(stores, "metroStoreList_KeyDown", Keys.F3);
            }
            Assert.Equal(0, Dao.Count<TBL_DEPO>(x => x.DepoAd == "YAN DEPO"));
        }

        /// <summary>A save that throws (a customer name typed on a store without one, not chosen) is told as failed.</summary>
        [Fact]
        public void AStoreSaveThatThrowsIsToldAsFailed()
        {
            Login();
            // A store with no customer is chosen, so the typed text is a customer code that was
            // never picked from a list.
            using (var edit = new StoreEdit(Dao.Query<TBL_DEPO>(x => x.Cari_Id == null).First().DepoAd))
            {
                edit.Show();
                Loaded();
                ProductTests.Field<Control>(edit, "metroCariKodu").Text = "Yazılan Cari";
                // The forms open before the save are noted, so only a PopUpForm opened by this
                // save can satisfy the check below.
                var shown = Application.OpenForms.Cast<Form>().ToList();
                Key(edit, "metroTextKasaAdi_KeyDown", Keys.F1);
                Loaded();
                // The popup's first control carries the failure text.
                Assert.Contains(Application.OpenForms.Cast<Form>().Except(shown), f => f.GetType().Name == "PopUpForm" && f.Controls[0].Text == Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>A store linked to a customer keeps that customer when its card is edited and saved.</summary>
        [Fact]
        public void AStoreEditedOnItsCardKeepsItsCustomer()
        {
            Login();
            // The last argument of DEPOLAR.Add is a customer code, as the next test shows. The
            // store is linked to the customer with the id returned here.
            int customer = QuickSaleCommandTests.Customer();
            Assert.True(DEPOLAR.Add(0, "CARİLİ DEPO", 0, -1, "", "", "", "", "QS1").Successful);
            using (var edit = new StoreEdit("CARİLİ DEPO"))
            {
                edit.Show();
                Loaded();
                ProductTests.Field<Control>(edit, "metroUnvan").Text = "Carili Depo Ltd.";
                Key(edit, "metroTextKasaAdi_KeyDown", Keys.F1);
                Loaded();
            }
            // After the title is edited and saved, the store must still point at the same
            // customer.
            Assert.Equal(customer, Dao.Single<TBL_DEPO>(x => x.DepoAd == "CARİLİ DEPO").Cari_Id);
        }

        /// <summary>A store naming a customer code that no row has is saved without a customer, not with id 0.</summary>
        [Fact]
        public void AStoreNamingACustomerCodeThatNoRowHasIsSavedWithoutACustomer()
        {
            Login();
            // "OLMAYAN" is a code that no customer row has.
            Assert.True(DEPOLAR.Add(0, "CARISIZ DEPO", 0, -1, "", "", "", "", "OLMAYAN").Successful);
            // Cari_Id must be null rather than 0, so the store is saved without a customer link.
            Assert.Null(Dao.Single<TBL_DEPO>(x => x.DepoAd == "CARISIZ DEPO").Cari_Id);
        }

        /// <summary>A user who may update stores but not add them edits a store and is refused a new one.</summary>
        [Fact]
        public void TheRightToUpdateAStoreEditsOneAndWithoutTheRightToAddNoneIsAdded()
        {
            Login();
            int user = Welroria.Services.AppServices.CurrentLoggedInUser.Id;
            // The right is the one at index 2 of PermissionService.Names.
            string name = Welroria.Services.PermissionService.Names[2];
            // Only the user's own row is used (Rol_Id null), not a row belonging to a role. If
            // there is no such row, one is added.
            var right = Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI_YETKI>(x => x.Kullanici_Id == user && x.Rol_Id == null && x.Name == name).FirstOrDefault();
            if (right == null)
                Welroria.Services.AppServices.Workspace.Add(right = new Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI_YETKI { Kullanici_Id = user, Name = name });
            // The user may view and update, but may not add or delete.
            right.Incele = right.Guncelle = true;
            right.Ekle = right.Sil = false;
            // Refresh and CommitChanges write the changed flags to the database.
            Welroria.Services.AppServices.Workspace.Refresh(right);
            Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            try
            {
                // Logging in again makes the changed rights apply to the calls below.
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                var store = Dao.Query<TBL_DEPO>().First();
                // A non-zero id makes this call an update of an existing store, which the right
                // allows.
                Assert.True(DEPOLAR.Add(store.Id, store.DepoAd, store.EntegrasyonKodu, store.Sube_Id, "Güncel Unvan", store.DepoAdres, store.DepoVergiNumarasi, store.DepoVergiDairesi, "").Successful);
                Assert.Equal("Güncel Unvan", Dao.Single<TBL_DEPO>(x => x.Id == store.Id).DepoUnvan);
                // Id 0 asks for a new store, which must be refused and must leave no row behind.
                Assert.False(DEPOLAR.Add(0, "YETKISIZ DEPO", 0, -1, "", "", "", "", "").Successful);
                Assert.Equal(0, Dao.Count<TBL_DEPO>(x => x.DepoAd == "YETKISIZ DEPO"));
            }
            finally
            {
                // Adding and deleting are allowed again, and the user logs in once more, so later
                // tests run with full rights even if an assertion above failed.
                right.Ekle = right.Sil = true;
                Welroria.Services.AppServices.Workspace.Refresh(right);
                Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
            }
        }

        [Fact]
        public void AGroupDiscountTypedInTheTableIsSavedForTheGroupAndPriceList()
        {
            Login();
            // The rates are set per top-level group, which is a group with no parent.
            var group = Dao.Query<TBL_URUN_GRUP>(x => x.Ust_Grup_Id == null).First();
            // TOPTAN becomes a price list, so the rate table gains a column for it.
            Assert.Null(CARI_FIYAT_TIPLERI.Add(new QPriceList { PriceName = "TOPTAN" }).ErrorMessage);
            using (var form = new GrupBazliIndirimTanimlama(new QGetirGrupveFiyatListesiBazliIskontoOran { AnaGrubaGoreIskonto = true }))
            {
                form.Show();
                Loaded();
                var grid = ProductTests.Field<DataGridView>(form, "metroReportsList");
                var table = (System.Data.DataTable)((BindingSource)grid.DataSource).DataSource;
                // Column 0 holds the group name and column 1 the first price list. The test needs
                // TOPTAN to be that column.
                Assert.Equal("TOPTAN", table.Columns[1].ColumnName);
                // The rate is typed into the bound DataTable, as an edit in the grid would do. F2
                // saves it and must report success.
                table.Rows.Cast<System.Data.DataRow>().Single(r => (string)r[0] == group.Grup_isim)[1] = 15;
                Assert.Contains(Welroria.Localization.Properties.Resources.Message_IslemBasarili, Dialogs.Answer(() => Key(form, "GrupBazliIndirimTanimlama_KeyDown", Keys.F2)));
            }
            Assert.Equal(15, Dao.Single<TBL_URUN_GRUP_INDIRIM>(x => x.Grup_Id == group.Id).Indirim_Oran);
        }

        /// <summary>Two price lists of one name each get a column in the rate table, and each column's rate is saved for its own list.</summary>
        [Fact]
        public void TwoPriceListsOfOneNameEachGetAColumnAndTheirOwnRate()
        {
            Login();
            var group = Dao.Query<TBL_URUN_GRUP>(x => x.Ust_Grup_Id == null).First();
            Assert.Null(CARI_FIYAT_TIPLERI.Add(new QPriceList { PriceName = "KAMPANYA" }).ErrorMessage);
            // The same name is added twice, so two price lists share it.
            Assert.Null(CARI_FIYAT_TIPLERI.Add(new QPriceList { PriceName = "KAMPANYA" }).ErrorMessage);
            var lists = Dao.Query<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad == "KAMPANYA").Select(x => x.Id).ToList();
            try
            {
                using (var form = new GrupBazliIndirimTanimlama(new QGetirGrupveFiyatListesiBazliIskontoOran { AnaGrubaGoreIskonto = true }))
                {
                    // The screen must load without showing any message.
                    Assert.Empty(Dialogs.Answer(() => { form.Show(); Loaded(); }));
                    var table = (System.Data.DataTable)((BindingSource)ProductTests.Field<DataGridView>(form, "metroReportsList").DataSource).DataSource;
                    // A DataTable cannot hold two columns of one name. The second list's column
                    // must therefore get a different name that still starts with "KAMPANYA".
                    var columns = table.Columns.Cast<System.Data.DataColumn>().Where(c => c.ColumnName.StartsWith("KAMPANYA")).ToList();
                    Assert.Equal(2, columns.Count);
                    var row = table.Rows.Cast<System.Data.DataRow>().Single(r => (string)r[0] == group.Grup_isim);
                    row[columns[0]] = 5;
                    row[columns[1]] = 7;
                    Assert.Contains(Welroria.Localization.Properties.Resources.Message_IslemBasarili, Dialogs.Answer(() => Key(form, "GrupBazliIndirimTanimlama_KeyDown", Keys.F2)));
                }
                // Each list's saved rate is read and the rates are sorted. So the test only needs
                // each list to get one of the two rates, whichever column served it.
                Assert.Equal(new[] { 5, 7 }, lists.Select(l => Dao.Single<TBL_URUN_GRUP_INDIRIM>(x => x.Grup_Id == group.Id && x.Fiyat_Tipi_Id == l).Indirim_Oran).OrderBy(x => x));
            }
            finally
            {
                // The rates are deleted before the price lists they point to, and both are removed
                // in one commit. This keeps the duplicate name out of later tests.
                foreach (var rate in Dao.Query<TBL_URUN_GRUP_INDIRIM>(x => lists.Contains(x.Fiyat_Tipi_Id)).ToList())
                    Welroria.Services.AppServices.Workspace.Delete(rate);
                foreach (var list in Dao.Query<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI>(x => lists.Contains(x.Id)).ToList())
                    Welroria.Services.AppServices.Workspace.Delete(list);
                Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            }
        }

        [Fact]
        public void AProductGroupIsSavedListedAndDeleted()
        {
            Login();
            using (var group = new ProductGroupNew(0))
            {
                group.Show();
                Application.DoEvents();
                ProductTests.Field<Control>(group, "metroGrupKodu").Text = "KIRTASİYE";
                // F1 saves the group. The save finishes later, so the loop waits up to 10 seconds
                // for the row to appear.
                Key(group, "Text_KeyDown", Keys.F1);
                for (var until = DateTime.Now.AddSeconds(10); Dao.Count<TBL_URUN_GRUP>(x => x.Grup_isim == "KIRTASİYE") == 0 && DateTime.Now < until; System.Threading.Thread.Sleep(100))
                    Application.DoEvents();
            }
            Assert.Equal(1, Dao.Count<TBL_URUN_GRUP>(x => x.Grup_isim == "KIRTASİYE"));

            // The group list (F15 of the product list) shows it, and F3 deletes it.
            using (var groups = new ProductGroupSearch())
            {
                groups.Show();
                var grid = ProductTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(groups, "gridView1");
                grid.FocusedRowHandle = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ViewGroup)r.DataBoundItem).Grup_Isim == "KIRTASİYE").Index;
                // F3 deletes the group that has the focus in the group list.
                Key(groups, "Form_KeyDown", Keys.F3);
            }
            Assert.Equal(0, Dao.Count<TBL_URUN_GRUP>(x => x.Grup_isim == "KIRTASİYE"));
        }

        [Fact]
        public void ASerialNotInTheStoreIsRefusedOnAnExitAndAStockedOneIsPickedFromTheSerialList()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK985", "Serili"));
            var store = Welroria.Services.AppServices.CurrentLoggedInUser.Depo;
            // The recipe has one line: one unit of product "170" from the user's store.
            var line = new QReceteProductView { Sira = 1, Stokkod = "170", Miktar = 1, Evrak_Miktar = 1, Birim = "ADET", Depo = store.DepoAd };
            Assert.True(URUN_RECETELER.Save("TK985", new List<QReceteProductView> { line }, "").Basarili);
            // Produced with its serial: the serial is now in the user's store.
            Assert.True(URUN_RECETELER.UretimYapV2("TK985", 1, "", 0, 0, new List<string> { "SN85A" }, null).Successful);
            // With this flag set, a serial on an exit must have a movement into the store. It is
            // switched off again in finally, so other tests are not checked this way.
            Welroria.Services.AppServices.ParametreService.SeriNumarasiHareketKontrolu = true;
            try
            {
                // An exit (Cikis) of two units opens two serial rows.
                using (var form = new SerialNumberTracking(new QSerialQuery { ProductCode = "TK985", StoreId = store.Id, Cikis = true, Amount = 2 }))
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = ProductTests.Field<DataGridView>(form, "metroSerialTracking");
                    form.serialTrackingList[0].SerialNumber = "SN85X";
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    form.GetType().GetMethod("metroSerialTracking_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                    // SN85X never entered the store, so row 0 gets the no-movement error,
                    // formatted with that serial.
                    Assert.Equal(string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_SerinoHareketYok, "SN85X"), form.serialTrackingList[0].Hata);

                    // "Seri Seç" opens the product's serial list; the stocked serial is picked into the free row.
                    using (var timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                            {
                                // The modal form here is the product's serial list. A Tick that
                                // finds SN85A not yet loaded skips the form and tries again on the
                                // next Tick.
                                var rows = ProductTests.Field<DataGridView>(f, "metroProductList").Rows.Cast<DataGridViewRow>();
                                var row = rows.FirstOrDefault(r => ((QProductView)r.DataBoundItem).SeriNumarasi == "SN85A");
                                if (row == null) continue;
                                // A grid cannot make a hidden cell current, so the first visible
                                // cell of the row is used.
                                row.DataGridView.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                f.DialogResult = DialogResult.OK;
                            }
                        };
                        timer.Start();
                        form.GetType().GetMethod("metroSeriSec_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    }
                    // Row 0 still holds the refused serial, so the picked serial lands in row 1.
                    Assert.Equal("SN85A", form.serialTrackingList[1].SerialNumber);
                }
            }
            finally
            {
                Welroria.Services.AppServices.ParametreService.SeriNumarasiHareketKontrolu = false;
            }
        }

        [Fact]
        public void SerialsExportedToAFileComeBackIntoTheRowsOnImport()
        {
            Login();
            // The export writes CSV.csv in the current directory, and the test reads it from
            // there.
            string file = System.IO.Path.Combine(Environment.CurrentDirectory, "CSV.csv");
            using (var form = new SerialNumberTracking(new QSerialQuery { SerialList = new List<string> { "SX1", "SX2" }, Amount = 2 }))
            {
                form.Show();
                Application.DoEvents();
                // The export option is chosen by its text. No file is given, so no file dialog is
                // answered.
                Choose(() => Click(form, "metroAktar_Click"), Welroria.Localization.Properties.Resources.Ekran_SerialTrackingView_DisariyaAktar, null);
                Assert.Contains("SX2", System.IO.File.ReadAllText(file));
                // F5 clears the serials; the import puts them back.
                Key(form, "SerialNumberTracking_KeyDown", Keys.F5);
                // After F5 has cleared the rows, the import option is chosen and its file dialog
                // is given the exported file. Both serials must come back in their order.
                Choose(() => Click(form, "metroAktar_Click"), Welroria.Localization.Properties.Resources.Ekran_SerialTrackingView_IceriyeAktar, file);
                Assert.Equal(new[] { "SX1", "SX2" }, form.serialTrackingList.Select(x => x.SerialNumber));
            }
        }

        static void Click(Form form, string handler)
        {
            // Click handlers get the form as sender and EventArgs.Empty, followed by a message
            // pump, as in Key.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that asks for choices: in an option list the option of that text is taken
        /// (else the first, such as the only file module), a file dialog gets the file, a message is
        /// answered, any other dialog goes to the given answer.
        /// </summary>
        internal static void Choose(Action action, string option, string file, Action<Form> other = null)
        {
            // The Timer runs until the action returns, so a chain of dialogs is answered one after
            // another.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible modal forms are answered; forms still loading are left for a
                    // later Tick.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (f is Welroria.Controls.OptionControl.DynamicOptionsList)
                        {
                            // Only the first two option buttons are looked at. When no text
                            // matches, or the option is null, the first button is clicked.
                            var buttons = f.Controls.Find("option0", true).Concat(f.Controls.Find("option1", true)).Cast<Button>().ToList();
                            (buttons.FirstOrDefault(b => b.Text == option) ?? buttons[0]).PerformClick();
                        }
                        else if (f.GetType().Name == "DialogForm" && file != null)
                        {
                            // A file dialog is hosted by a form named DialogForm. Its private
                            // owner field leads back to the FileDialog, which Dialogs.Open is
                            // given the file for.
                            Dialogs.Open((FileDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f), file);
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                            f.DialogResult = DialogResult.OK;
                        else if (other != null)
                            other(f);
                    }
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void F10TakesTheStorePickedAmongTheProductsStoresAndF11OpensTheProductAnalysis()
        {
            Login();
            // The card is saved with 4 in stock, in the user's store.
            Assert.Empty(ProductTests.SaveCard("TK993", "Depolu", stock: "4"));
            var store = Welroria.Services.AppServices.CurrentLoggedInUser.Depo;
            using (var list = List("TK993"))
            using (var timer = new Timer { Interval = 100 })
            {
                // In the product's stores (with a total row) the user's store is picked.
                timer.Tick += (s, e) =>
                {
                    // F10 opens the product's stores as a StoreForm. Rows that are not the user's
                    // store, such as a total row, are passed over.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is StoreForm && f.Modal).ToList())
                    {
                        var grid = ProductTests.Field<DataGridView>(f, "metroStoreList");
                        var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((ViewProductDepo)r.DataBoundItem).DepoAdi == store.DepoAd);
                        if (row == null) continue;
                        // The store row must show the 4 saved, to 3 decimal places.
                        Assert.Equal(4, ((ViewProductDepo)row.DataBoundItem).Stok, 3);
                        grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Menu(list, "F10");
                timer.Stop();
                // The picked store is kept in the list's private StoreId field.
                Assert.Equal(store.Id, list.GetType().GetField("StoreId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list));
                Assert.Equal(new[] { "FrmProductDetailReport" }, Opened(() => Menu(list, "F11")));
            }
        }

        static void Menu(Form list, string key)
        {
            // The same tag-dispatching menu handler that the sizes test uses, here given any key
            // as the item's Tag.
            list.GetType().GetMethod("toolDepo_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new ToolStripMenuItem { Tag = key }, EventArgs.Empty });
            Application.DoEvents();
        }

        [Fact]
        public void PriceApprovalTakesThePendingPriceAndRefusesAProductWithoutOne()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK994", "Onaylanacak"));
            // The pending price is written straight into the product row, because the test needs a
            // product waiting for approval.
            var product = Welroria.Services.AppServices.Workspace.Query<TBL_URUN>(x => x.StokKod == "TK994").Single();
            product.Onay_Bekleyen_Fiyat = 30;
            Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            using (var list = List("TK994"))
            {
                // The first approval takes the pending 30 as the sale price.
                Dialogs.Answer(() => Click(list, "fİYATONAYLAToolStripMenuItem_Click"));
                // A second approval finds nothing pending and reports
                // ErrorMessage_OnayBekleyenFiyatyok.
                Assert.Contains(Welroria.Localization.Properties.Resources.ErrorMessage_OnayBekleyenFiyatyok, Dialogs.Answer(() => Click(list, "fİYATONAYLAToolStripMenuItem_Click")));
            }
            var approved = Dao.Single<TBL_URUN>(x => x.StokKod == "TK994");
            Assert.Equal(30, approved.Satis_Fiyat, 2);
            // The pending price is cleared once it has been taken.
            Assert.Null(approved.Onay_Bekleyen_Fiyat);
        }

        [Fact]
        public void ATextFileOfProductsIsImportedFromTheListMenu()
        {
            Login();
            // Columns apart by three spaces: code, name, barcode, price, VAT; a second line adds a barcode.
            string file = System.IO.Path.Combine(Environment.CurrentDirectory, "urunler.txt");
            // Both lines share the code, name and price and differ only in the barcode. They must
            // make one product with two barcodes, priced 12.5.
            System.IO.File.WriteAllLines(file, new[] { "TK995   Metin Kalem   8690000099501   12.50   18", "TK995   Metin Kalem   8690000099502   12.50   18" });
            using (var list = List("150"))
                Choose(() => Click(list, "ıBMALToolStripMenuItem_Click"), null, file);
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "TK995");
            Assert.Equal("Metin Kalem", product.UrunAdi);
            Assert.Equal(12.5, product.Satis_Fiyat, 2);
            Assert.Equal(2, Dao.Count<TBL_URUN_BARKOD>(x => x.Urun_Id == product.Id));
        }

        [Fact]
        public void BulkUpdateRaisesTheSalePriceOfTheListedProductsByARate()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK997", "Zamlanacak"));
            var seen = new List<string>();
            using (var list = List("TK997"))
            using (var timer = new Timer { Interval = 100 })
            {
                // In the bulk screen: the sale price field, raised by 50 %, then started.
                timer.Tick += (s, e) =>
                {
                    // Tag marks a bulk screen once it has been handled, so later Ticks leave it
                    // alone.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is TopluUrunIslemler && f.Modal && f.Tag == null).ToList())
                    {
                        f.Tag = "";
                        var fields = ProductTests.Field<ComboBox>(f, "metroSayisalAlanlar");
                        // The numeric fields offered are recorded, so the test can check that the
                        // sale price is among them.
                        seen.AddRange(fields.Items.Cast<string>());
                        fields.SelectedItem = Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat;
                        ProductTests.Field<Control>(f, "metroOranVeri").Text = "50";
                        ProductTests.Field<Button>(f, "metroButton1").PerformClick();
                        Click((Form)f, "metroBedenBarkodUretButton_Click");
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Click(list, "tOPLUİŞLEMToolStripMenuItem_Click");
            }
            Assert.Contains(Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat, seen);
            // 15 is 10 raised by 50 %, so the expected value relies on the card having been saved
            // at 10.
            Assert.Equal(15, Dao.Single<TBL_URUN>(x => x.StokKod == "TK997").Satis_Fiyat, 2);
        }

        [Fact]
        public void F11ListsTheStockAtAPickedDate()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK998", "Dünkü", stock: "4"));
            // The stock is saved today, so at yesterday's date the product must show none.
            var day = DateTime.Today.AddDays(-1);
            using (var list = List("TK998"))
            {
                // The stock at once option, then yesterday (a date with no time counts the whole day).
                Choose(() => Key(list, "ProductSearch_KeyDown", Keys.F11), Welroria.Localization.Properties.Resources.Ekran_ProductSearch_EnvanterRaporuAnlikMaliyet, null, f =>
                {
                    ProductTests.Field<DateTimePicker>(f, "date1").Value = day;
                    // Hour 0 and minute 0 leave the date with no time.
                    ProductTests.Field<Control>(f, "metroSaat").Text = "0";
                    ProductTests.Field<Control>(f, "metroDakika").Text = "0";
                    f.DialogResult = DialogResult.OK;
                });
                var grid = ProductTests.Field<DataGridView>(list, "metroProductList");
                // The report reloads the list in the background, so the loop waits up to 20
                // seconds for its caption to start with the date.
                for (var until = DateTime.Now.AddSeconds(20); !list.Text.StartsWith(day.ToShortDateString()) && DateTime.Now < until; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
                Assert.Equal(day.ToShortDateString() + " tarihli stok raporu", list.Text);
                Assert.Equal(0, ((QProductView)grid.Rows[0].DataBoundItem).Stok, 3);
            }
            // The dated report only lists; the product's real stock is still the 4 saved.
            Assert.Equal(4, StockTests.Stock("TK998"), 3);
        }

        [Fact]
        public void TheExtraBarcodesColumnListsTheBarcodesAsTheyAreOnMySql()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK987", "Ek Barkodlar"));
            Assert.True(URUNLER.BarcodeAdd("TK987", new List<QProductBarcodeUnit> { new QProductBarcodeUnit { Barkod = "01234", Birim = "ADET" }, new QProductBarcodeUnit { Barkod = "TK987B", Birim = "ADET" } }).Successful);
            // Asking for the barcodes column adds Barkodlar, a comma-separated text of the
            // product's extra barcodes.
            var found = Welroria.Business.Data.Dapper.URUNLER.Getir("**TK987", new List<string> { Welroria.Localization.Properties.Resources.Sepet_Urun_Barkodlar });
            Assert.Null(found.ErrorMessage);
            // The barcodes are sorted, so the order in which they are listed does not matter. The
            // leading zero of "01234" must be kept.
            Assert.Equal(new[] { "01234", "TK987B" }, found.Products.Single().Barkodlar.Split(',').OrderBy(x => x));
        }

        /// <summary>
        /// With a price type on the branch, on MySQL: the list, a lot list and a scanned lot number
        /// each find the product with the price type's own price.
        /// </summary>
        [Fact]
        public void ABranchPriceTypesOwnPriceIsFoundInTheListInALotListAndForAScannedLot()
        {
            Login();
            Assert.Empty(ProductTests.SaveCard("TK989", "Lotlu Fiyatlı"));
            Assert.Null(CARI_FIYAT_TIPLERI.Add(new QPriceList { PriceName = "BAYİ" }).ErrorMessage);
            var sube = Welroria.Services.AppServices.AktifSube;
            int type = Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI>(x => x.FiyatTipi_Ad == "BAYİ").Id, card = Dao.Single<TBL_URUN>(x => x.StokKod == "TK989").Id;
            // The special price of 42 is tied to this branch and this price type.
            Welroria.Services.AppServices.Workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI_URUN { Urun_Id = card, Fiyat_Tipi_Id = type, Ozel_Fiyat = 42, Sube_Id = sube.Id });
            Welroria.Services.AppServices.Workspace.Add(new TBL_URUN_LOTPARTI { Urun_Id = card, LotNumarasi = "LOT989", Tarih = DateTime.Today });
            Assert.True(Welroria.Services.AppServices.Workspace.CommitChanges());
            // The price type is set only on the in-memory branch, not committed. The lookups below
            // read it from there, and finally clears it again.
            sube.Fiyat_Tipi_Id = type;
            try
            {
                // Each lookup must return no error and exactly one product, and its sale price is
                // what is compared.
                Func<Welroria.Business.Data.Dapper.URUNLER.ProductsResponse, double> price = r => { Assert.Null(r.ErrorMessage); return r.Products.Single().Satis_Fiyat; };
                // Searched by code, searched in a lot list, and found by the scanned lot number,
                // the product must carry the price type's 42 each time.
                Assert.Equal(42, price(Welroria.Business.Data.Dapper.URUNLER.Getir("TK989")));
                Assert.Equal(42, price(Welroria.Business.Data.Dapper.URUNLER.Getir("TK989", null, QListType.LotPartiUrun)));
                Assert.Equal(42, price(Welroria.Business.Data.Dapper.URUNLER.Getir("LOT989", "", null)));
            }
            finally
            {
                sube.Fiyat_Tipi_Id = null;
            }
        }
    }
}
