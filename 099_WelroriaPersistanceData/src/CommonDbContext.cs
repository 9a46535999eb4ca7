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

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // On MySQL a unicode string column is made as NVARCHAR, which MariaDB 10.6+ stores as
            // utf8mb3, a character set that Connector/NET 6.9.5 cannot read. As VARCHAR the
            // column takes the database's own character set (utf8mb4).
            if (Database.Connection is MySqlConnection)
            {
                modelBuilder.Properties<string>().Configure(p => p.IsUnicode(false));
            }
            base.OnModelCreating(modelBuilder);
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
