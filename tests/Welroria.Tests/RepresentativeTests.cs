using System;
using System.Linq;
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
            using (var card = new Add(-1))
            {
                card.Show();
                ProductTests.Field<Control>(card, "metroAd").Text = "Ali";
                ProductTests.Field<Control>(card, "metroSoyad").Text = "Satıcı";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "metroAdres_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            int id = Dao.Single<TBL_PLASIYER>(x => x.Ad == "Ali").Id;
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
                Select(ProductTests.Field<DataGridView>(list, "metroPlasiyerList"), r => ((Welroria.Business.Data.QSalesRepresentatives)r).Id == id);
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(list, "View_KeyDown", list, new KeyEventArgs(Keys.F3))));
            }
            Assert.Equal(0, Dao.Count<TBL_PLASIYER>(x => x.Id == id));
        }

        [Fact]
        public void AResponsibilityCentreIsAddedRenamedAndDeletedFromTheList()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            using (var card = Loaded(-1))
            {
                ProductTests.Field<Control>(card, "metroAd").Text = "Merkez A";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }
            int id = Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.SorumlulukMerkeziAdi == "Merkez A").Id;
            using (var card = Loaded(id))
            {
                Assert.Equal("Merkez A", ProductTests.Field<Control>(card, "metroAd").Text);
                ProductTests.Field<Control>(card, "metroAd").Text = "Merkez B";
                Assert.Empty(Dialogs.Answer(() => CustomerTests.Call(card, "Screen_KeyDown", card, new KeyEventArgs(Keys.F1))));
            }
            Assert.Equal("Merkez B", Dao.Single<TBL_SORUMLULUK_MERKEZI>(x => x.Id == id).SorumlulukMerkeziAdi);

            using (var list = new frmSorumlulukMerkezi(null))
            {
                list.Show();
                // The list loads on a worker task.
                var until = DateTime.Now.AddSeconds(20);
                while (ProductTests.Field<DataGridView>(list, "metroSorumlulukList").Rows.Count == 0 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Select(ProductTests.Field<DataGridView>(list, "metroSorumlulukList"), r => ((Welroria.Business.Data.QSorumlulukMerkeziClass)r).Id == id);
                Dialogs.Answer(() => CustomerTests.Call(list, "frmSorumlulukMerkezi_KeyDown", list, new KeyEventArgs(Keys.F3)));
            }
            Assert.Equal(0, Dao.Count<TBL_SORUMLULUK_MERKEZI>(x => x.Id == id));
        }

        /// <summary>The centre card, shown once its worker task has loaded the price lists (and the centre).</summary>
        static frmSorumlulukMerkeziEkle Loaded(int id)
        {
            var card = new frmSorumlulukMerkeziEkle(id);
            card.Show();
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
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => which(r.DataBoundItem)).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
