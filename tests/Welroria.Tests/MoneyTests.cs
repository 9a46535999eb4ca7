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
