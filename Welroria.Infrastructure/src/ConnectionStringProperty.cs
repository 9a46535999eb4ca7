/*
 * Reads one part of a connection string, or swaps its server, according to a DatabaseType. MySQL
 * strings are parsed with MySqlConnectionStringBuilder and SQL strings with
 * SqlConnectionStringBuilder. Text and SQLCE strings are never parsed: they are either returned
 * whole or give an empty string. The methods without the SQL suffix handle MySQL themselves
 * (DatabaseName also handles Text) and pass other types to their SQL-suffixed counterpart. That
 * counterpart covers SQL and SQLCE and returns an empty string for anything else. All methods are
 * static and share no state.
 */
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace Welroria.Infrastructure
{
    public class ConnectionStringProperty
    {
        /// <summary>
        /// MySQL reads the Database key, and Text returns the whole string as the name. Example:
        /// MySQL with "Server=h;Database=shop" gives "shop".
        /// </summary>
        public static string DatabaseName(string connectionString, DatabaseType dType)
        {
            switch (dType)
            {
                case Welroria.Infrastructure.DatabaseType.MySQL:
                case Welroria.Infrastructure.DatabaseType.Text:
                    switch (dType)
                    {
                        case Welroria.Infrastructure.DatabaseType.MySQL:
                            MySqlConnectionStringBuilder mySQLSB = new MySqlConnectionStringBuilder(connectionString);
                            return mySQLSB.Database;
                        case Welroria.Infrastructure.DatabaseType.Text:
                            return connectionString;
                    }
                    break;
            }
            // Only SQL, SQLCE and other types get here, because the MySQL and Text cases always
            // return above.
            return DatabaseNameSQL(connectionString, dType);
        }

        /// <summary>
        /// For SQL the name is the Initial Catalog, so "Data Source=srv;Initial Catalog=shop" gives
        /// "shop". SQLCE treats the whole string as the name. Any other type, including MySQL or
        /// Text when called directly, gives an empty string.
        /// </summary>
        public static string DatabaseNameSQL(string connectionString, DatabaseType dType)
        {
            switch (dType)
            {
                case Welroria.Infrastructure.DatabaseType.SQL:
                    SqlConnectionStringBuilder sqlSB = new SqlConnectionStringBuilder() { ConnectionString = connectionString };
                    return sqlSB.InitialCatalog;
                case Welroria.Infrastructure.DatabaseType.SQLCE:
                    return connectionString;
            }
            return "";
        }

        /// <summary>
        /// Text falls through to GetServerNameSQL and gets an empty string, unlike DatabaseName,
        /// which returns Text strings whole.
        /// </summary>
        public static string GetServerName(string connectionString, DatabaseType dType)
        {
            if (dType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                return GetServerNameSQL(connectionString, dType);
            }
            if (dType == Welroria.Infrastructure.DatabaseType.MySQL)
            {
                MySqlConnectionStringBuilder mySQLSB = new MySqlConnectionStringBuilder(connectionString);
                return mySQLSB.Server;
            }
            return "";
        }

        /// <summary>
        /// SQL gives the Data Source value, SQLCE gives the string unchanged, and any other type
        /// gives an empty string.
        /// </summary>
        public static string GetServerNameSQL(string connectionString, DatabaseType dType)
        {
            switch (dType)
            {
                case Welroria.Infrastructure.DatabaseType.SQL:
                    SqlConnectionStringBuilder sqlSB = new SqlConnectionStringBuilder() { ConnectionString = connectionString };
                    return sqlSB.DataSource;
                case Welroria.Infrastructure.DatabaseType.SQLCE:
                    return connectionString;
            }
            return "";
        }

        public static string GetNewConnectionString(string connectionString, string ip, DatabaseType dType)
        {
            if (dType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                return GetNewConnectionStringSQL(connectionString, ip, dType);
            }
            if (dType == Welroria.Infrastructure.DatabaseType.MySQL)
            {
                MySqlConnectionStringBuilder mySQLSB = new MySqlConnectionStringBuilder(connectionString) { Server = ip };
                return mySQLSB.ConnectionString;
            }
            return "";
        }

        /// <summary>
        /// SQLCE has no server to replace and is returned as given. Text and any other type give an
        /// empty string, not the input.
        /// </summary>
        public static string GetNewConnectionStringSQL(string connectionString, string ip, DatabaseType dType)
        {
            switch (dType)
            {
                case Welroria.Infrastructure.DatabaseType.SQL:
                    SqlConnectionStringBuilder sqlSB = new SqlConnectionStringBuilder() { ConnectionString = connectionString, DataSource = ip };
                    return sqlSB.ConnectionString;
                case Welroria.Infrastructure.DatabaseType.SQLCE:
                    return connectionString;
            }
            return "";
        }

        /// <summary>
        /// Only SQL and MySQL strings are read for a user, and every other type gives an empty
        /// string. A malformed SQL or MySQL string makes the builder throw rather than return.
        /// </summary>
        public static string GetUserId(string connectionString, DatabaseType type)
        {
            switch (type)
            {
                case DatabaseType.SQL:
                    SqlConnectionStringBuilder sqlStringBuilder = new SqlConnectionStringBuilder() { ConnectionString = connectionString };
                    return sqlStringBuilder.UserID;
                case DatabaseType.MySQL:
                    MySqlConnectionStringBuilder mysqlStringBuilder = new MySqlConnectionStringBuilder(connectionString);
                    return mysqlStringBuilder.UserID;
                case DatabaseType.Text:
                    break;
                case DatabaseType.SQLCE:
                    break;
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Uses the same branches as GetUserId but reads the password key. A string without that
        /// key gives the builder's default value.
        /// </summary>
        public static string GetUserPass(string connectionString, DatabaseType type)
        {
            switch (type)
            {
                case DatabaseType.SQL:
                    SqlConnectionStringBuilder sqlStringBuilder = new SqlConnectionStringBuilder() { ConnectionString = connectionString };
                    return sqlStringBuilder.Password;
                case DatabaseType.MySQL:
                    MySqlConnectionStringBuilder mysqlStringBuilder = new MySqlConnectionStringBuilder(connectionString);
                    return mysqlStringBuilder.Password;
                case DatabaseType.Text:
                    break;
                case DatabaseType.SQLCE:
                    break;
                default:
                    break;
            }
            return "";
        }
    }
}
