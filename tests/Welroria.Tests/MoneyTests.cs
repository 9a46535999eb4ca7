using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Modules.SafeModule;
using Welroria.Persistance.Data;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>The safe card (082 NewSafe) as the safes list opens it for a new safe.</summary>
    public class MoneyTests
    {
        [Fact]
        public void ANewCardSafeSavedOnF1IsStoredWithItsPaymentType()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            using (var form = new NewSafe())
            {
                form.Show();
                Application.DoEvents();
                ProductTests.Field<Control>(form, "metroTextKasaAdi").Text = "Test POS";
                // The second type in the list (after cash) is the card.
                ProductTests.Field<ComboBox>(form, "metroComboKasaCinsi").SelectedIndex = 1;
                var messages = Dialogs.Answer(() =>
                {
                    typeof(NewSafe).GetMethod("metroTextKasaAdi_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F1) });
                    Application.DoEvents();
                });
                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var safe = Dao.Single<TBL_KASA>(x => x.KasaAdi == "Test POS");
            Assert.Equal((int)PaymentType.Kredi, safe.Kasa_Cinsi);
        }

        [Fact]
        public void ASafeIsRenamedWithAnOpeningBalanceAndOnlyASafeWithoutMovementsIsDeleted()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            foreach (var name in new[] { "Kasa E1", "Kasa Boş" })
                Assert.True(KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);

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
                Assert.Equal(500, Row(list, "Kasa E2").Bakiye, 2);
                Assert.Null(Row(list, "Kasa E1"));
                Select(list, "Kasa Boş");
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(list, "Safes_KeyDown", list, new KeyEventArgs(Keys.F3))));
                Assert.Null(Row(list, "Kasa Boş"));
                Select(list, "Kasa E2");
                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarisiz },
                    Dialogs.Answer(() => CustomerTests.Call(list, "Safes_KeyDown", list, new KeyEventArgs(Keys.F3))));
                list.Close();
            }
            Assert.Equal(1, Dao.Count<TBL_KASA>(x => x.KasaAdi == "Kasa E2"));
            Assert.Equal(0, Dao.Count<TBL_KASA>(x => x.KasaAdi == "Kasa Boş"));
        }

        [Fact]
        public void ATransferBetweenSafesTakesTheAmountFromOneAndGivesItToTheOther()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            foreach (var name in new[] { "Kasa T1", "Kasa T2" })
                Assert.True(KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);

            using (var form = new SafeTransfer())
            {
                form.Show();
                var source = ProductTests.Field<ComboBox>(form, "metroKasalar");
                var until = System.DateTime.Now.AddSeconds(20);
                while (source.Items.Count == 0 && System.DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                source.SelectedItem = "Kasa T1";
                ProductTests.Field<ComboBox>(form, "metroHedefKasa").SelectedItem = "Kasa T2";
                var amount = ProductTests.Field<Control>(form, "metroTutar");
                amount.Text = "50";
                // Enter on the amount: the document details dialog, confirmed; same currency, no rate asked.
                Assert.Single(Dialogs.Answer(() => CustomerTests.Call(form, "Screen_KeyDown", amount, new KeyEventArgs(Keys.Return))));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var list = new Safes(false))
            {
                Assert.Equal(-50, Row(list, "Kasa T1").Bakiye, 2);
                Assert.Equal(50, Row(list, "Kasa T2").Bakiye, 2);
            }
        }

        [Fact]
        public void AChequeTakenFromACustomerIsCollectedIntoASafeOnceOnly()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            Assert.True(KASALAR.Refresh(null, "Çek Kasası", 3, 1, true, true, null, null, null).Successful);
            Assert.True(CARILER.AddOrUpdate(new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { CariKod = "CEK1", Unvan = "Çekli", Barkod = "CEK1" }, null).Successful);
            // The cheque as the entry dialog saves it, taken from the customer into the cheque safe as the basket does.
            var cheque = CEK_SENET.KayitEkleGuncelle(new QCekSenet { Numarasi = "C-100", Tutar = 200, Vade_Tarih = System.DateTime.Today.AddDays(5), Tipi = Welroria.Localization.Properties.Resources.PaymentType_Cek });
            Assert.True(cheque.Basarili, cheque.HataMesaj);
            var safe = KASALAR.Get("Çek Kasası");
            var taken = EVRAK.Save(new System.Collections.Generic.List<QProduct>(), new QDocument
            {
                Document_Type = (int)EVRAK_TURLERI.CekSenetTahsilat, MainTotal = 200, Total = 200, Currency = PARA_BIRIMI.GetMainCurrency,
                Customer = Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(x => x.CariKod == "CEK1"), Date = System.DateTime.Now
            }, new System.Collections.Generic.List<QSafeRegister>
            {
                new QSafeRegister { Name = safe.KasaAdi, Kasa_Id = safe.Id, Payment_Type = 3, CekId = cheque.Id, Tutar = 200, SafeCurrency = PARA_BIRIMI.GetMainCurrency }
            });
            Assert.True(taken.Basarili, taken.Mesaj);

            using (var list = new Welroria.Modules.CekSenetModule.frmCekSenetListesi(ECekSenetTuru.Cek))
            {
                list.Show();
                // F1 lists by due date (the proposed range confirmed); the safe pick takes the first safe.
                Dialogs.Answer(() => CustomerTests.Call(list, "Screen_KeyDown", list, new KeyEventArgs(Keys.F1)));
                var grid = ProductTests.Field<DataGridView>(list, "metroCekSenetList");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((QCekSenet)r.DataBoundItem).Id == cheque.Id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Assert.Equal(new[] { "Kasalar", Welroria.Localization.Properties.Resources.Message_IslemBasarili },
                    Dialogs.Answer(() => CustomerTests.Call(list, "öDENDİToolStripMenuItem_Click", list, System.EventArgs.Empty)));
                Assert.Equal(new[] { "Kasalar", "Tahsil edilmiş çek/senet tekrar tahsil edilemez." },
                    Dialogs.Answer(() => CustomerTests.Call(list, "öDENDİToolStripMenuItem_Click", list, System.EventArgs.Empty)));
            }
            Assert.Equal(0, Dao.Sum<Welroria.Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(x => x.Orj_Alacak - x.Orj_Borc, x => x.Kasa_Id == safe.Id), 2);
        }

        static SafeView Row(Safes list, string name)
        {
            return ProductTests.Field<DataGridView>(list, "metroKasaListe").Rows.Cast<DataGridViewRow>().Select(r => (SafeView)r.DataBoundItem).SingleOrDefault(x => x.KasaAdi == name);
        }

        static void Select(Safes list, string name)
        {
            var grid = ProductTests.Field<DataGridView>(list, "metroKasaListe");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((SafeView)r.DataBoundItem).KasaAdi == name).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
