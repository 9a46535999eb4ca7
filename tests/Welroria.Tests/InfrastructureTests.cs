/*
 * Checks local settings and connection-string helpers without opening a database. The first test
 * adds two companies to LocalSettings.CompanyList, enables one by name and writes the list to the
 * user settings XML file. The second reads the database, server and user parts of a MySQL
 * connection string and swaps its server.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Welroria.Infrastructure;
using Xunit;

namespace Welroria.Tests
{
    public class InfrastructureTests
    {
        [Fact]
        public void CompanyIsEnabledByNameAndSavedToTheUserSettingsFile()
        {
            // Entries left by earlier runs are removed first, so each name occurs once in the
            // list.
            LocalSettings.CompanyList.RemoveAll(x => x.CompanyName == "Test A" || x.CompanyName == "Test B");
            LocalSettings.CompanyList.Add(new DB { CompanyName = "Test A", DBType = DatabaseType.MySQL, DBConnectionString = "Server=127.0.0.1;Database=a;Uid=u;Pwd=p" });
            LocalSettings.CompanyList.Add(new DB { CompanyName = "Test B", DBType = DatabaseType.MySQL, DBConnectionString = "Server=127.0.0.1;Database=b;Uid=u;Pwd=p" });

            // SetEnabledCompany gives 0 for a listed name and -1 for an unknown one, and the
            // unknown name leaves the enabled company unchanged.
            Assert.Equal(0, LocalSettings.SetEnabledCompany("Test B"));
            Assert.Equal(-1, LocalSettings.SetEnabledCompany("No such company"));
            Assert.Equal("Test B", LocalSettings.EnabledCompany.CompanyName);

            LocalSettings.SaveSettings();
            // Every CompanyName element anywhere in the saved file is read, so both companies must
            // have been written.
            var names = XDocument.Load(LocalSettings.UserSettingsFileName).Descendants("CompanyName").Select(x => x.Value).ToList();
            Assert.Contains("Test A", names);
            Assert.Contains("Test B", names);
        }

        [Fact]
        public void ConnectionStringPartsAreReadPerDatabaseType()
        {
            const string cs = "Server=10.0.0.5;Database=magaza;Uid=kasa;Pwd=gizli";
            Assert.Equal("magaza", ConnectionStringProperty.DatabaseName(cs, DatabaseType.MySQL));
            Assert.Equal("10.0.0.5", ConnectionStringProperty.GetServerName(cs, DatabaseType.MySql));
            Assert.Equal("kasa", ConnectionStringProperty.GetUserId(cs, DatabaseType.MySQL));
            Assert.Contains("127.0.0.1", ConnectionStringProperty.GetNewConnectionString(cs, "127.0.0.1", DatabaseType.MySQL));
        }
    }
}
