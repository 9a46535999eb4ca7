using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using MySql.Data.Entity;
using MySql.Data.MySqlClient;

namespace Welroria.Infrastructure.Data.SQL
{
    /// <summary>
    /// Base of the program's EF6 context. The argument is a full connection string or a name, as
    /// DbContext takes it; the connection itself is made by CommonConnectionFactory, so its
    /// provider follows the database type of the enabled company.
    /// </summary>
    [DbConfigurationType(typeof(CommonDbConfiguration))]
    public class CommonDbContext : DbContext
    {
        public CommonDbContext(string connectionStringOrName)
            : base(connectionStringOrName)
        {
        }
    }

    /// <summary>
    /// Code-based EF6 configuration, so no app.config entry is needed: MySQL through
    /// MySql.Data.Entity (the services its own MySqlEFConfiguration sets for MySQL), SQL Server
    /// through EF's own provider.
    /// </summary>
    public class CommonDbConfiguration : DbConfiguration
    {
        public CommonDbConfiguration()
        {
            SetProviderFactory(MySqlProviderInvariantName.ProviderName, new MySqlClientFactory());
            SetProviderServices(MySqlProviderInvariantName.ProviderName, new MySqlProviderServices());
            SetMigrationSqlGenerator(MySqlProviderInvariantName.ProviderName, () => new MySqlMigrationSqlGenerator());
            SetHistoryContext(MySqlProviderInvariantName.ProviderName, (connection, schema) => new MySqlHistoryContext(connection, schema));
            SetProviderServices(SqlProviderServices.ProviderInvariantName, SqlProviderServices.Instance);
            SetDefaultConnectionFactory(new CommonConnectionFactory());
        }
    }

    /// <summary>
    /// Makes the context's connection: SqlConnection when the enabled company is on SQL Server,
    /// MySqlConnection otherwise (MySQL and MariaDB, or no company chosen yet).
    /// </summary>
    public class CommonConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            if (LocalSettings.EnabledCompany != null && LocalSettings.EnabledCompany.DBType == DatabaseType.SQL)
            {
                return new SqlConnectionFactory().CreateConnection(nameOrConnectionString);
            }
            return new MySqlConnectionFactory().CreateConnection(nameOrConnectionString);
        }
    }
}
