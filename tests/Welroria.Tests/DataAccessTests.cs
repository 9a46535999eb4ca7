/*
 * Checks the data layer against a MySQL test database: saving and reading rows, upgrading older
 * tables, running queries in parallel, and the branch filter. Each database test first calls
 * TestDatabase.Enable. It then writes through a workspace from WorkspaceFactory and reads back
 * through Dao, or reshapes a table with raw SQL to look like an older schema and runs one
 * migration. Sql and Up each open their own connection or service provider from
 * LocalSettings.ConnectionString. The branch filter test never touches the database: it compiles
 * the expression from Dao.AddToSube and runs it on objects in memory.
 */
using System.Linq;
using System.Threading.Tasks;
using FluentMigrator;
using FluentMigrator.Runner;
using Microsoft.Extensions.DependencyInjection;
using MySql.Data.MySqlClient;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Persistance.Data;
using Welroria.Persistance.Data.Dapper;
using Welroria.Persistance.DBMigration;
using Xunit;

namespace Welroria.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void SchemaIsMadeAndRowsAreSavedAndReadBack()
        {
            TestDatabase.Enable();
            int subeId;
            using (var w = WorkspaceFactory.Create())
            {
                var sube = new TBL_SUBE { Sube_Adi = "Merkez Şube İğdır" };
                w.Add(sube);
                // The branch is committed on its own first, so sube.Id holds its database key
                // before the currency row refers to it through Sube_Id.
                Assert.True(w.CommitChanges());
                subeId = sube.Id;
                w.Add(new TBL_PARA_BIRIMI { ParaBirimAdi = "Türk Lirası", ParaBirimSembol = "₺", AnaParaBirimi = true, Sube_Id = subeId });
                Assert.True(w.CommitChanges());
            }

            Assert.Equal("", WorkspaceFactory.CheckDBDllMigrateVersion());
            Assert.Equal("Merkez Şube İğdır", Dao.Single<TBL_SUBE>(x => x.Id == subeId).Sube_Adi);
            Assert.Equal("Türk Lirası", Dao.Query<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId).Single().ParaBirimAdi);
            // Both conditions together match only the one main-currency row added for this branch,
            // hence 1.
            Assert.Equal(1, Dao.Count<TBL_PARA_BIRIMI>(x => x.AnaParaBirimi && x.Sube_Id == subeId));

            using (var w = WorkspaceFactory.Create())
            {
                w.Delete<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId);
                Assert.True(w.CommitChanges());
            }
            // A count of 0 from Dao shows the delete reached the database, not just the workspace.
            Assert.Equal(0, Dao.Count<TBL_PARA_BIRIMI>(x => x.Sube_Id == subeId));
        }

        [Fact]
        public void UpgradeGivesOldTableOrdersUnitOne()
        {
            TestDatabase.Enable();
            // A database from before migration 8: MASA_HAREKET has a row and no BirimId.
            Sql("ALTER TABLE MASA_HAREKET DROP FOREIGN KEY TBL_MASA_HAREKET_Birim, DROP COLUMN BirimId");
            // MIN makes the SELECT return exactly one row, even over many products, so one order
            // is inserted. It points at the lowest existing product and user Ids and has no
            // BirimId column to fill.
            Sql("INSERT INTO MASA_HAREKET (MasaId, UrunId, Ikram, Fiyat, Miktar, KayitTarih, KullaniciId, Indirim_Tutar, DurumId, AdisyonId, KdvOran, SiparisId) " +
                "SELECT 1, MIN(urunler.Id), 0, 10, 1, NOW(), (SELECT MIN(Id) FROM kullanicilar), 0, 0, 0, 18, 0 FROM urunler");
            Up(new Migration_008());
            // Migration_008's Up must fill the new BirimId of the existing row with 1. The count
            // of 1 expects that row to be the only one with unit 1.
            Assert.Equal(1, Dao.Count<TBL_MASA_HAREKET>(x => x.BirimId == 1));
        }

        [Fact]
        public void UpgradeKeepsOldInstalmentsActive()
        {
            TestDatabase.Enable();
            var kasa = Dao.Query<TBL_KASA>(x => true).First();
            using (var w = WorkspaceFactory.Create())
            {
                w.Add(new TBL_KASA_TAKSIT { Kasa_Id = kasa.Id, Sube_Id = kasa.Sube_Id, Taksit = 3, Taksit_Adi = "3 Taksit", Aktif = true });
                Assert.True(w.CommitChanges());
            }
            // A database from before migration 24: the instalment table has rows and no Aktif.
            Sql("ALTER TABLE KASA_TAKSITLER DROP COLUMN Aktif");
            Up(new Migration_024());
            Assert.Equal(1, Dao.Count<TBL_KASA_TAKSIT>(x => x.Kasa_Id == kasa.Id && x.Aktif));
        }

        [Fact]
        public void UpgradeMakesAnIntegerLotNumberText()
        {
            TestDatabase.Enable();
            // A database whose lot number column is an integer one.
            Sql("ALTER TABLE URUN_LOTPARTI MODIFY LotNumarasi INT NULL");
            Up(new Migration_012());
            using (var c = new MySqlConnection(LocalSettings.ConnectionString))
            {
                c.Open();
                // ExecuteScalar returns the column's DATA_TYPE from information_schema, in the
                // current schema only, as an object, and compares it with the string "varchar".
                Assert.Equal("varchar", new MySqlCommand("SELECT DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'urun_lotparti' AND COLUMN_NAME = 'LotNumarasi'", c).ExecuteScalar());
            }
        }

        [Fact]
        public void QueriesAtOnceOnTheSharedConnectionEachGetTheirOwnRow()
        {
            TestDatabase.Enable();
            var info = new QDapperBaglantiBilgi { VeritabaniTuru = EVeritabaniBaglantiTuru.MySQL, VeritabaniBaglantiYolu = LocalSettings.ConnectionString };
            // Each of the four tasks selects its own number i and sleeps 0.2 s inside the query,
            // so the queries overlap on the shared connection. Comparing the results in task order
            // (1, 2, 3, 4) shows that no task read another's row.
            var queries = Enumerable.Range(1, 4).Select(i => Task.Run(() => DAL.Query<long>("SELECT " + i + " FROM (SELECT SLEEP(0.2)) s", info).Single())).ToArray();
            Assert.Equal(new long[] { 1, 2, 3, 4 }, queries.Select(q => q.Result));
        }

        static void Sql(string sql)
        {
            using (var c = new MySqlConnection(LocalSettings.ConnectionString))
            {
                c.Open();
                new MySqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs one migration's Up on the test company's database, as InitializerDB's runner does.</summary>
        static void Up(IMigration migration)
        {
            // A new provider is built on each call, with the MySQL 5 runner scanning the
            // migrations' assembly. Up(migration) runs only the migration passed in, not the ones
            // before or after it.
            using (var services = new ServiceCollection().AddFluentMigratorCore().ConfigureRunner(r => r.AddMySql5()
                .WithGlobalConnectionString(LocalSettings.ConnectionString).ScanIn(typeof(Migration_001).Assembly).For.Migrations()).BuildServiceProvider(false))
            using (var scope = services.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<IMigrationRunner>().Up(migration);
            }
        }

        [Fact]
        public void BranchRuleShowsOwnAndHeadOfficeRows()
        {
            // For branch FirstOfficeId + 7, the compiled filter passes its own rows and
            // FirstOfficeId's rows, and rejects another branch such as + 8.
            var other = Dao.AddToSube<TBL_PARA_BIRIMI>(LocalSettings.FirstOfficeId + 7).Compile();
            Assert.True(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId + 7 }));
            Assert.True(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId }));
            Assert.False(other(new TBL_PARA_BIRIMI { Sube_Id = LocalSettings.FirstOfficeId + 8 }));
            // Under FirstOfficeId itself, a row of any branch, here 99, passes.
            Assert.True(Dao.AddToSube<TBL_PARA_BIRIMI>(LocalSettings.FirstOfficeId).Compile()(new TBL_PARA_BIRIMI { Sube_Id = 99 }));
        }
    }
}
