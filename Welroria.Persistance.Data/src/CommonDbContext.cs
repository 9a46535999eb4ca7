using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity.SqlServer;
using MySql.Data.Entity;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;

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
    /// MySql.Data.Entity, SQL Server through EF's own provider. (MySqlEFConfiguration itself would
    /// answer every provider as MySQL.) No migration SQL generator is set, so EF makes a new
    /// database with the provider's own script, which names the foreign keys as the migrations
    /// expect (e.g. TBL_URUN_HAREKET_OZET_Evrak).
    /// </summary>
    public class CommonDbConfiguration : DbConfiguration
    {
        public CommonDbConfiguration()
        {
            SetProviderFactory(MySqlProviderInvariantName.ProviderName, new MySqlClientFactory());
            SetProviderServices(MySqlProviderInvariantName.ProviderName, new MySqlProviderServices());
            SetHistoryContext(MySqlProviderInvariantName.ProviderName, (connection, schema) => new CommonHistoryContext(connection, schema));
            SetProviderServices(SqlProviderServices.ProviderInvariantName, SqlProviderServices.Instance);
            SetDefaultConnectionFactory(new CommonConnectionFactory());
            AddInterceptor(new MySqlLikeParameterInterceptor());
        }
    }

    /// <summary>
    /// MySql.Data.Entity 6.9.5 writes the parameter of a StartsWith, EndsWith or Contains on a
    /// variable into the SQL as a quoted literal of its name (LIKE 'p__linq__0%'), so such a query
    /// finds nothing. The parameter is put back as a value: LIKE CONCAT('', @p__linq__0, '%'). (SQL
    /// Server's provider writes no such literal.)
    /// </summary>
    public class MySqlLikeParameterInterceptor : DbCommandInterceptor
    {
        static readonly Regex Literal = new Regex(@"LIKE '(%?)(p__linq__\d+)(%?)'");

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            command.CommandText = Literal.Replace(command.CommandText, "LIKE CONCAT('$1', @$2, '$3')");
        }
    }

    /// <summary>
    /// EF's history table on MySQL, as MySql.Data.Entity keys it, with its text columns made as
    /// VARCHAR for the reason given in CommonDbContext. It is declared in this assembly because
    /// EF requires a context to sit in the assembly of the DbConfiguration in force.
    /// </summary>
    public class CommonHistoryContext : MySqlHistoryContext
    {
        public CommonHistoryContext(DbConnection existingConnection, string defaultSchema)
            : base(existingConnection, defaultSchema)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Properties<string>().Configure(p => p.IsUnicode(false));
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
