/*
 * Drives the safe and cheque screens end to end against the test database. Each test enables the
 * database, logs in as the admin user and builds its data through the business layer. It then
 * works the forms by setting their private controls and invoking their private key and menu
 * handlers. Dialogs.Answer collects the texts of the modal dialogs that open along the way. The
 * cheque tests share Cheque, which makes a cheque of 100 and, when an account is given, books it
 * through the cheque safe. Cheques opens and loads the list, Row and Select find a grid row by its
 * bound item, and results are checked on screen and through Dao counts and sums.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Modules.CekSenetModule;
using Welroria.Modules.CustomerModule;
using Welroria.Modules.SafeModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>Safes (082) and cheques (041) from their screens.</summary>
    public class MoneyTests
    {
        [Fact]
        public void ANewCardSafeSavedOnF1IsStoredWithItsPaymentType()
        {
            // Every test in this class enables the database and logs in before it builds any data
            // or form.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            using (var form = new NewSafe())
            {
                // Show queues the form's creation messages, and DoEvents processes them before the
                // fields are filled.
                form.Show();
                Application.DoEvents();
                ProductTests.Field<Control>(form, "metroTextKasaAdi").Text = "Test POS";
                // The second type in the list (after cash) is the card.
                ProductTests.Field<ComboBox>(form, "metroComboKasaCinsi").SelectedIndex = 1;
                // Answer runs the F1 handler and returns the texts of the dialogs it opened, so an
                // empty list means the save raised no message at all.
                var messages = Dialogs.Answer(() =>
                {
                    // The key handler is private, so it is found by name and invoked with the form
                    // as sender and an F1 key.
                    typeof(NewSafe).GetMethod("metroTextKasaAdi_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F1) });
                    Application.DoEvents();
                });
                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // The row is found by the name typed on the form. The card choice at index 1 must be
            // stored as PaymentType.Kredi in Kasa_Cinsi.
            var safe = Dao.Single<TBL_KASA>(x => x.KasaAdi == "Test POS");
            Assert.Equal((int)PaymentType.Kredi, safe.Kasa_Cinsi);
        }

        [Fact]
        public void ASafeIsRenamedWithAnOpeningBalanceAndOnlyASafeWithoutMovementsIsDeleted()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Both safes are added through KASALAR.Refresh with the same arguments, and each call
            // must report success.
            foreach (var name in new[] { "Kasa E1", "Kasa Boş" })
                Assert.True(KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);

            // NewSafe opened with an existing name edits that safe. Renaming it to Kasa E2 and
            // giving it a balance of 500 must save without any dialog.
            using (var form = new NewSafe("Kasa E1"))
            {
                form.Show();
                Application.DoEvents();
                ProductTests.Field<Control>(form, "metroTextKasaAdi").Text = "Kasa E2";
                ProductTests.Field<Control>(form, "metroBakiye").Text = "500";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(form, "metroTextKasaAdi_KeyDown", form, new KeyEventArgs(Keys.F1))));
            }

            using (var list = new Safes(false))
            {
                list.Show();
                Application.DoEvents();
                // The list shows the 500 under the new name and nothing under the old one, so the
                // rename changed the row rather than adding another.
                Assert.Equal(500, Row(list, "Kasa E2").Bakiye, 2);
                Assert.Null(Row(list, "Kasa E1"));
                Select(list, "Kasa Boş");
                // F3 on the selected safe, which has no movements, deletes it and opens no dialog.
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(list, "Safes_KeyDown", list, new KeyEventArgs(Keys.F3))));
                Assert.Null(Row(list, "Kasa Boş"));
                // Kasa E2 now carries its opening balance, so F3 on it is refused and the failure
                // message is the only dialog text.
                Select(list, "Kasa E2");
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarisiz },
                    Dialogs.Answer(() => CustomerTests.Call(list, "Safes_KeyDown", list, new KeyEventArgs(Keys.F3))));
                list.Close();
            }
            // The database agrees with the list: the renamed safe exists exactly once and the
            // empty one is gone.
            Assert.Equal(1, Dao.Count<TBL_KASA>(x => x.KasaAdi == "Kasa E2"));
            Assert.Equal(0, Dao.Count<TBL_KASA>(x => x.KasaAdi == "Kasa Boş"));
        }

        [Fact]
        public void ATransferBetweenSafesTakesTheAmountFromOneAndGivesItToTheOther()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Plugins are loaded only in the transfer and cheque tests, before their forms are
            // opened.
            TestDatabase.LoadPlugins();
            foreach (var name in new[] { "Kasa T1", "Kasa T2" })
                Assert.True(KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);

            using (var form = new SafeTransfer())
            {
                form.Show();
                var source = ProductTests.Field<ComboBox>(form, "metroKasalar");
                // The source list fills after Show, so this loop pumps messages every 50 ms until
                // it has items or 20 seconds pass. Selecting Kasa T1 before the list fills would
                // select nothing.
                var until = System.DateTime.Now.AddSeconds(20);
                while (source.Items.Count == 0 && System.DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                source.SelectedItem = "Kasa T1";
                var target = ProductTests.Field<ComboBox>(form, "metroHedefKasa");
                var amount = ProductTests.Field<Control>(form, "metroTutar");
                amount.Text = "50";
                // With no target safe chosen, Enter is refused with a message.
                target.SelectedIndex = -1;
                Assert.Contains("Kaynak ve hedef kasa seçilmelidir.", Dialogs.Answer(() => CustomerTests.Call(form, "Screen_KeyDown", amount, new KeyEventArgs(Keys.Return))));
                target.SelectedItem = "Kasa T2";
                // Enter on the amount: the document details dialog, confirmed; same currency, no rate asked.
                Assert.Single(Dialogs.Answer(() => CustomerTests.Call(form, "Screen_KeyDown", amount, new KeyEventArgs(Keys.Return))));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Both safes start this test without movements, so after the transfer the source is
            // down by the 50 and the target up by the same 50.
            using (var list = new Safes(false))
            {
                Assert.Equal(-50, Row(list, "Kasa T1").Bakiye, 2);
                Assert.Equal(50, Row(list, "Kasa T2").Bakiye, 2);
            }
        }

        [Fact]
        public void AChequeTakenFromACustomerIsCollectedIntoASafeOnceOnly()
        {
            // The cheque is booked as a collection document, so it is taken from customer CEK1
            // into the cheque safe.
            int cheque = Cheque("C-100", "CEK1", EVRAK_TURLERI.CekSenetTahsilat);
            using (var list = Cheques())
            {
                // The safe pick takes the first safe.
                Select(list, cheque);
                // Each attempt first shows the safe choice list. The first attempt then succeeds,
                // and the second is refused, so a collected cheque is never collected twice.
                Assert.Equal(new[] { "Kasalar", Resources.Message_IslemBasarili },
                    Dialogs.Answer(() => CustomerTests.Call(list, "öDENDİToolStripMenuItem_Click", list, System.EventArgs.Empty)));
                Assert.Equal(new[] { "Kasalar", "Tahsil edilmiş çek/senet tekrar tahsil edilemez." },
                    Dialogs.Answer(() => CustomerTests.Call(list, "öDENDİToolStripMenuItem_Click", list, System.EventArgs.Empty)));
            }
            // On the cheque safe, this cheque's credit minus debit is zero: its entry and its
            // collection cancel out, and the refused second attempt added no third movement.
            int safe = KASALAR.GetId("Çek Kasası");
            Assert.Equal(0, Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Alacak - x.Orj_Borc, x => x.Kasa_Id == safe && x.CekSenet_Id == cheque), 2);
        }

        [Fact]
        public void AChequeEndorsedToASupplierBouncesBackOnBothAccountsAndAnIssuedOneIsPaidByTheBank()
        {
            // One cheque of 100 is taken from CEK2 and another is given to TED2. BNK2 is made as a
            // bank account for the bank search used later.
            int endorsed = Cheque("C-200", "CEK2", EVRAK_TURLERI.CekSenetTahsilat);
            int issued = Cheque("C-201", "TED2", EVRAK_TURLERI.CekSenetOdeme);
            Account("BNK2", Resources.Ekran_Musteri_CariTuru_Banka);
            using (var list = Cheques())
            {
                // CİRO ET: the customer search picks the supplier; we owe it 100 less for each cheque.
                Select(list, endorsed);
                Assert.Equal(Resources.Message_IslemBasarili, Searched(list, "cİROLAToolStripMenuItem_Click", "TED2").Last());
                // TED2 already stands at -100 from the issued cheque, and endorsing the second
                // cheque adds another -100, giving -200.
                Assert.Equal(-200, CARILER.CustomerBalance("TED2"), 2);
                // KARŞILIKSIZ: taken back from the customer it came from and the supplier it went to.
                Assert.Equal(new[] { Resources.Message_IslemBasarili }, Dialogs.Answer(() => CustomerTests.Call(list, "kARŞILIKSIZToolStripMenuItem_Click", list, System.EventArgs.Empty)));
                // A second bounce is refused with its own message and no success text.
                Assert.Equal(new[] { "Çek tekrar karşılıksız işaretlenemez." }, Dialogs.Answer(() => CustomerTests.Call(list, "kARŞILIKSIZToolStripMenuItem_Click", list, System.EventArgs.Empty)));
                // ÖDENDİ: the bank (search of bank accounts) paid the cheque given to the supplier.
                Select(list, issued);
                Assert.Equal(Resources.Message_IslemBasarili, Searched(list, "öDENDİToolStripMenuItem1_Click", "BNK2").Last());
                // F1 lists the cheques again, so the rows read below show their new positions.
                Dialogs.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F1)));
                Assert.Equal(Resources.Sepet_CekSenet_Karsiliksiz, Row(list, endorsed).Son_Pozisyon);
                Assert.Equal(Resources.Cek_Odendi, Row(list, issued).Son_Pozisyon);
            }
            // After the bounce the cheque row is flagged Karsiliksiz and CEK2 is back to zero.
            // TED2 keeps only the -100 of the issued cheque, and the bank shows +100 from paying
            // it.
            Assert.True(Dao.Single<Welroria.Infrastructure.Data.Model.TBL_CEKSENET>(x => x.Id == endorsed).Karsiliksiz);
            Assert.Equal(0, CARILER.CustomerBalance("CEK2"), 2);
            Assert.Equal(-100, CARILER.CustomerBalance("TED2"), 2);
            Assert.Equal(100, CARILER.CustomerBalance("BNK2"), 2);
            // Across every safe, credit minus debit for either cheque sums to zero.
            Assert.Equal(0, Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Alacak - x.Orj_Borc, x => x.Kasa_Id != null && (x.CekSenet_Id == endorsed || x.CekSenet_Id == issued)), 2);
        }

        [Fact]
        public void TheListShowsEachChequesPositionFromItsLastMovements()
        {
            // CEK3 hands over three cheques and TED3 is given two. The cheque with a null account
            // is saved with no movement at all.
            int portfolio = Cheque("C-300", "CEK3", EVRAK_TURLERI.CekSenetTahsilat);
            int endorsed = Cheque("C-301", "CEK3", EVRAK_TURLERI.CekSenetTahsilat);
            int given = Cheque("C-302", "TED3", EVRAK_TURLERI.CekSenetOdeme);
            int collected = Cheque("C-303", "CEK3", EVRAK_TURLERI.CekSenetTahsilat);
            int unknown = Cheque("C-304", null, EVRAK_TURLERI.CekSenetTahsilat);
            // Paid back by an account that is no bank: a receipt, but not "paid".
            int received = Cheque("C-305", "TED3", EVRAK_TURLERI.CekSenetOdeme);
            var main = PARA_BIRIMI.GetMainCurrency;
            // The same receipt call is made for endorsed and for received, through the cheque safe
            // in the main currency. The only difference is Tahsilat, which is true just for
            // received.
            foreach (var c in new[] { endorsed, received })
                Assert.True(CEK_SENET.PaymentReceipt(new QCekSenetPayment { CekSenet_Id = c, Customer_Id = CARILER.GetirCariId("TED3"), KasaAdi = "Çek Kasası", SafeCurrency = main, CustomerCurrency = main, Tahsilat = c == received }).Successful);
            Assert.True(KASALAR.Refresh(null, "Kasa Ç", 0, 1, true, true, null, null, null).Successful);
            // The collected cheque is moved out of the cheque safe into the new Kasa Ç.
            Assert.True(CEK_SENET.PaymentTransferSafe(new QCekSenetPaymentTransferSafe { CekSenet_Id = collected, KasaAdi = "Kasa Ç" }).Successful);
            using (var list = Cheques())
            {
                // The cheque with no later movement stays in the portfolio. The endorsed and given
                // cheques read as endorsed, and the moved one as collected. The cheque without
                // movements shows the literal BELİRSİZ, and the one repaid by TED3 is back in the
                // portfolio.
                Assert.Equal(Resources.Cek_Portfoy, Row(list, portfolio).Son_Pozisyon);
                Assert.Equal(Resources.Cek_Ciro, Row(list, endorsed).Son_Pozisyon);
                Assert.Equal(Resources.Cek_Ciro, Row(list, given).Son_Pozisyon);
                Assert.Equal(Resources.Cek_TahsilEdildi, Row(list, collected).Son_Pozisyon);
                Assert.Equal("BELİRSİZ", Row(list, unknown).Son_Pozisyon);
                Assert.Equal(Resources.Cek_Portfoy, Row(list, received).Son_Pozisyon);
                // For an endorsed cheque, the list names by their titles both the account it came
                // from and the account it went to.
                Assert.Equal(Dao.Single<TBL_CARI>(x => x.CariKod == "CEK3").Unvan, Row(list, endorsed).CekAlinanCari);
                Assert.Equal(Dao.Single<TBL_CARI>(x => x.CariKod == "TED3").Unvan, Row(list, endorsed).CiroEdilenCari);
            }
        }

        /// <summary>
        /// A cheque of 100 saved as its entry dialog saves it, then taken from (29) or given to
        /// (28) the account through the cheque safe, as the basket does (no account: no movement).
        /// </summary>
        static int Cheque(string number, string account, EVRAK_TURLERI kind)
        {
            // Each call enables the database and logs in again, so a test can start with it. The
            // cheque safe is created only on the first call that finds it missing.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            if (Dao.Count<TBL_KASA>(x => x.KasaAdi == "Çek Kasası") == 0)
                Assert.True(KASALAR.Refresh(null, "Çek Kasası", 3, 1, true, true, null, null, null).Successful);
            // The cheque record is saved first. With no account, its id is returned right away and
            // the cheque has no movement.
            var cheque = CEK_SENET.KayitEkleGuncelle(new QCekSenet { Numarasi = number, Tutar = 100, Vade_Tarih = System.DateTime.Now, Tipi = Resources.PaymentType_Cek });
            Assert.True(cheque.Basarili, cheque.HataMesaj);
            if (account == null)
                return cheque.Id;
            Account(account, null);
            var safe = KASALAR.Get("Çek Kasası");
            // The document has no products, only the total of 100 and one safe line pointing at
            // the cheque. Its whole amount therefore passes through the cheque safe.
            var saved = EVRAK.Save(new List<QProduct>(), new QDocument
            {
                Document_Type = (int)kind, MainTotal = 100, Total = 100, Currency = PARA_BIRIMI.GetMainCurrency,
                Customer = Dao.Single<TBL_CARI>(x => x.CariKod == account), Date = System.DateTime.Now
            }, new List<QSafeRegister>
            {
                new QSafeRegister { Name = safe.KasaAdi, Kasa_Id = safe.Id, Payment_Type = 3, CekId = cheque.Id, Tutar = 100, SafeCurrency = PARA_BIRIMI.GetMainCurrency }
            });
            Assert.True(saved.Basarili, saved.Mesaj);
            return cheque.Id;
        }

        static void Account(string code, string type)
        {
            // The account is added only when no row has this code, so a later call keeps the first
            // type. Its title is "Cari " followed by the code.
            if (Dao.Count<TBL_CARI>(x => x.CariKod == code) == 0)
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = code, Unvan = "Cari " + code, Barkod = code, CariTuru = type }, null).Successful);
        }

        /// <summary>The cheques list, listed by due date (F1, the proposed range confirmed).</summary>
        static frmCekSenetListesi Cheques()
        {
            // The list is built for cheques. F1 loads it, and Answer confirms the date range it
            // proposes.
            var list = new frmCekSenetListesi(ECekSenetTuru.Cek);
            list.Show();
            Dialogs.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F1)));
            return list;
        }

        /// <summary>Runs a menu command whose customer search picks the account of that code.</summary>
        static List<string> Searched(frmCekSenetListesi list, string handler, string code)
        {
            // The account must already exist, because Single throws otherwise. Its id and title
            // are copied into the search form's selection.
            var account = Dao.Single<TBL_CARI>(x => x.CariKod == code);
            // Pick runs the handler and passes each form that opens to the callback. Only a
            // CustomerSearch1 is given the account, which then comes back as the picked one.
            return DocumentBrowserTests.Pick(() => CustomerTests.Call(list, handler, list, System.EventArgs.Empty), f =>
            {
                if (f is CustomerSearch1 search)
                    search._selectedCustomer = new VIEW_CARI { Id = account.Id, CariKod = code, Unvan = account.Unvan, ParaBirimi = PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad };
            });
        }

        static QCekSenet Row(frmCekSenetListesi list, int id)
        {
            // Single throws when no row, or more than one row, has this id, so a cheque missing
            // from the list fails here.
            return ProductTests.Field<DataGridView>(list, "metroCekSenetList").Rows.Cast<DataGridViewRow>().Select(r => (QCekSenet)r.DataBoundItem).Single(x => x.Id == id);
        }

        static void Select(frmCekSenetListesi list, int id)
        {
            var grid = ProductTests.Field<DataGridView>(list, "metroCekSenetList");
            // The first visible cell of the row is made current, which makes that row the target
            // of the next command.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((QCekSenet)r.DataBoundItem).Id == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static SafeView Row(Safes list, string name)
        {
            // SingleOrDefault returns null for a name that is not listed, which the tests use to
            // check that a safe was deleted or renamed.
            return ProductTests.Field<DataGridView>(list, "metroKasaListe").Rows.Cast<DataGridViewRow>().Select(r => (SafeView)r.DataBoundItem).SingleOrDefault(x => x.KasaAdi == name);
        }

        static void Select(Safes list, string name)
        {
            var grid = ProductTests.Field<DataGridView>(list, "metroKasaListe");
            // The row is found by safe name, as in the cheque grid, and its first visible cell is
            // made current.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((SafeView)r.DataBoundItem).KasaAdi == name).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
