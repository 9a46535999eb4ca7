using MySql.Data.MySqlClient;
using Welroria.Infrastructure;
using Welroria.Persistance.Data;

namespace Welroria.Tests
{
    /// <summary>
    /// A company on the MariaDB that .ci/run starts, with a database made new for each test run.
    /// </summary>
    public static class TestDatabase
    {
        public const string CompanyName = "Test Şirketi";
        public const string Server = "server=127.0.0.1;port=3306;uid=welroria;pwd=welroria;CharSet=utf8mb4";
        public const string Name = "welroria_tests";
        static bool made;

        /// <summary>Enables the test company; the first call drops the database of an earlier run.</summary>
        public static void Enable()
        {
            if (!made)
            {
                LocalSettings.CompanyList.RemoveAll(x => x.CompanyName == CompanyName);
                LocalSettings.CompanyList.Add(new DB { CompanyName = CompanyName, DBType = DatabaseType.MySQL, DBConnectionString = Server + ";database=" + Name });
                using (var c = new MySqlConnection(Server))
                {
                    c.Open();
                    new MySqlCommand("DROP DATABASE IF EXISTS " + Name, c).ExecuteNonQuery();
                }
                made = true;
            }
            LocalSettings.SetEnabledCompany(CompanyName);
            WorkspaceFactory.Reset();
        }
    }
}
