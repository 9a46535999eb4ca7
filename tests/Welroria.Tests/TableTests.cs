using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Table;
using Welroria.Business.Ticket;
using Welroria.Business.Ticket.Model;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Modules.TableModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Restaurant tables: the add-table screen (090), a table's ticket saved and moved (019), and
    /// the table map (017's TableController in 090's form) colouring each table by its state.
    /// </summary>
    public class TableTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>An area, then tables in the "first+count" form with a prefix, as typed on TableAdd.</summary>
        static void AddArea(string area, string prefix, string range)
        {
            using (var form = new TableAdd())
            {
                form.Show();
                var add = form.GetType().GetMethod("metroButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                Field<Control>(form, "metroTextBox1").Text = area;
                add.Invoke(form, new object[] { form, null });
                Field<Control>(form, "metroSabitAdi").Text = prefix;
                Field<Control>(form, "metroMasaAdi").Text = range;
                add.Invoke(form, new object[] { form, null });
                form.Close();
            }
        }

        static TBL_MASA Table(string area, string name)
        {
            int areaId = Dao.Single<TBL_MASA_YER>(x => x.YerAd == area).Id;
            return Dao.Single<TBL_MASA>(x => x.YerId == areaId && x.Adi == name);
        }

        static TableButton Button(Form map, string area, string name)
        {
            var tabs = Field<TabControl>(map, "tabControl1");
            var page = tabs.TabPages.Cast<TabPage>().Single(x => x.Text == area);
            return page.Controls[0].Controls.OfType<TableButton>().Single(x => x.MasaAdi == name);
        }

        static bool SaveTicket(string area, TBL_MASA table, params string[] codes)
        {
            var module = new TicketModule();
            return module.SaveChanges(new QSaveQuery
            {
                TableId = table.Id, TableName = table.Adi, TableLocation = area,
                TicketItems = codes.Select(x => module.AddTicketItemProduct(x, "")).ToList()
            });
        }

        [Fact]
        public void AreaAndARangeOfTablesAreAddedOnTheAddTableScreen()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));

            AddArea("Loca", "L", "5+3");

            int areaId = Dao.Single<TBL_MASA_YER>(x => x.YerAd == "Loca").Id;
            var names = Dao.Query<TBL_MASA>(x => x.YerId == areaId).Select(x => x.Adi).OrderBy(x => x);
            Assert.Equal(new[] { "L5", "L6", "L7" }, names);
        }

        [Fact]
        public void TicketSavedOnATableColoursItsButtonAndMovingTheTableTakesTheLinesAlong()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            AddArea("Çatı", "Ç", "1+3");
            TBL_MASA first = Table("Çatı", "Ç1"), target = Table("Çatı", "Ç3");

            Assert.True(SaveTicket("Çatı", first, "100", "110"));
            var lines = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == first.Id);
            Assert.Equal(2, lines.Count);
            Assert.All(lines, x => Assert.Equal(1, x.DurumId));
            Assert.NotNull(Dao.Single<TBL_MASA>(x => x.Id == first.Id).Adisyon_Guid);

            System.Drawing.Color empty, ordered;
            using (var map = new frmTableView(false))
            {
                map.Show();
                // What the map does once shown (Shown comes through the message loop).
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                empty = Button(map, "Çatı", "Ç2").UCBackColor;
                ordered = Button(map, "Çatı", "Ç1").UCBackColor;
                Assert.NotEqual(empty, ordered);
                Assert.Equal(empty, Button(map, "Çatı", "Ç3").UCBackColor);
                map.Close();
            }

            var moved = new TicketModule().ChangedTable(new QChangedTableQuery { OldTableId = first.Id, TableId = target.Id });
            Assert.Null(moved.ErrorMessage);
            Assert.Empty(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == first.Id));
            Assert.Equal(lines.Select(x => x.Id).OrderBy(x => x), Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == target.Id).Select(x => x.Id).OrderBy(x => x));

            using (var map = new frmTableView(false))
            {
                map.Show();
                // What the map does once shown (Shown comes through the message loop).
                map.GetType().GetMethod("frmTableView_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { map, System.EventArgs.Empty });
                Assert.Equal(empty, Button(map, "Çatı", "Ç1").UCBackColor);
                Assert.Equal(ordered, Button(map, "Çatı", "Ç3").UCBackColor);
                map.Close();
            }
        }

        [Fact]
        public void MovingToATableThatIsGoneIsRefusedAndTheLinesStay()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            AddArea("Giriş", "G", "1+1");
            var table = Table("Giriş", "G1");
            Assert.True(SaveTicket("Giriş", table, "120"));

            var moved = new TicketModule().ChangedTable(new QChangedTableQuery { OldTableId = table.Id, TableId = -5 });

            Assert.Equal("Yeni taşınacak masa bulunamadı.", moved.ErrorMessage);
            Assert.Single(Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id));
        }
    }
}
