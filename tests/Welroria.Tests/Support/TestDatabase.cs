using System.Linq;
using MySql.Data.MySqlClient;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// A company on the MariaDB that .ci/run starts, with a database made new for each test run
    /// by the program's own first-run code (AppServices.EditCompany behind the licence gate).
    /// </summary>
    public static class TestDatabase
    {
        public const string CompanyName = "Test Şirketi";
        public const string Server = "server=127.0.0.1;port=3306;uid=welroria;pwd=welroria;CharSet=utf8mb4";
        /// <summary>One database per test process, so runs side by side do not meet.</summary>
        public static readonly string Name = "welroria_tests_" + System.Diagnostics.Process.GetCurrentProcess().Id;
        static bool made, loaded;

        /// <summary>Enables the test company; the first call drops the database of an earlier run.</summary>
        public static void Enable()
        {
            LicenseGate.Full();
            if (!made)
            {
                LocalSettings.CompanyList.RemoveAll(x => x.CompanyName == CompanyName);
                LocalSettings.CompanyList.Add(new DB { CompanyName = CompanyName, DBType = DatabaseType.MySQL, DBConnectionString = Server + ";database=" + Name });
                using (var c = new MySqlConnection(Server))
                {
                    c.Open();
                    new MySqlCommand("DROP DATABASE IF EXISTS " + Name, c).ExecuteNonQuery();
                }
                WorkspaceFactory.Reset();
                Assert.Null(AppServices.EditCompany(CompanyName));
                Assert.Equal(SubeLoginStatus.Success, AppServices.SetSube(Dao.Select<TBL_SUBE, string>(x => x.Sube_Adi, x => x.Merkez).First()));
                // The first run's sample products fill Alan3/Alan4, which 054 (order confirmation)
                // reads as a product sold one a line, and leave the sales VAT at 0; the shop of the
                // tests sells them freely at the purchase VAT (18).
                using (var c = new MySqlConnection(Server + ";database=" + Name))
                {
                    c.Open();
                    new MySqlCommand("UPDATE URUNLER SET Alan3 = NULL, Alan4 = NULL, Satis_KDV = Alis_KDV", c).ExecuteNonQuery();
                }
                made = true;
            }
            LocalSettings.SetEnabledCompany(CompanyName);
            WorkspaceFactory.Reset();
        }

        /// <summary>
        /// Loads the plug-ins of the run folder once a process, as Program.Main does after the
        /// login, and waits for the background import: a later one would swap the modules under a
        /// running test.
        /// </summary>
        public static void LoadPlugins()
        {
            System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
            if (loaded) return;
            Welroria.Services.AddonService.AddonService.Start("*");
            var until = System.DateTime.Now.AddSeconds(90);
            while (Welroria.Services.AddonService.AddonService.GeneralProductOrderAPIModule == null && System.DateTime.Now < until)
                System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(200);
            loaded = true;
        }
    }
}
