using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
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
    }
}
