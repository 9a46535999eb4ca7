using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Dapper;
using MySql.Data.MySqlClient;

namespace Welroria.Persistance.Data.Dapper
{
    public class DAL
    {
        /// <summary>
        /// One static connection is shared by every caller of the first overload and is never
        /// closed here; that overload therefore runs one call at a time.
        /// </summary>
        private static IDbConnection db = null;
        public static string conStr = null;

        static DAL()
        {
            // MySql.Data 6.9.5 returns a TINYINT(1) column as SByte instead of Boolean on every row
            // after a NULL in it; bool and bool? members therefore take any integral value.
            SqlMapper.AddTypeHandler(new BoolHandler());
        }

        private class BoolHandler : SqlMapper.TypeHandler<bool>
        {
            public override void SetValue(IDbDataParameter parameter, bool value) { parameter.Value = value; }

            public override bool Parse(object value) { return System.Convert.ToBoolean(value); }
        }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public static IEnumerable<T> Query<T>(string query, QDapperBaglantiBilgi dapperBaglantiBilgi)
        {
            var baglantiYolu = dapperBaglantiBilgi.VeritabaniBaglantiYolu;
            // The shared connection is rebuilt only when the connection string changes; a call
            // with the same string but a different database type keeps the old connection type.
            if (baglantiYolu != conStr || conStr == null)
            {
                conStr = baglantiYolu;
                db = null;
                if (dapperBaglantiBilgi.VeritabaniTuru == EVeritabaniBaglantiTuru.MySQL)
                {
                    db = new MySqlConnection(conStr);
                }
                else
                {
                    db = new SqlConnection(conStr);
                }
                db.Open();
            }
            // The type check is repeated because the cached connection may have been built on an
            // earlier call.
            if (dapperBaglantiBilgi.VeritabaniTuru == EVeritabaniBaglantiTuru.MySQL)
            {
                // Dapper's commandTimeout is in seconds, so 60000 here is 60000 seconds, not one
                // minute.
                return db.Query<T>(query, commandTimeout: 60000 * 1);
            }
            else
            {
                return db.Query<T>(query);
            }
        }

        public static IEnumerable<T> Query<T>(string query, object param, QDapperBaglantiBilgi dapperBaglantiBilgi)
        {

            var baglantiYolu = dapperBaglantiBilgi.VeritabaniBaglantiYolu;
            if (dapperBaglantiBilgi.VeritabaniTuru == EVeritabaniBaglantiTuru.MySQL)
            {
                // Each call opens its own connection from the given string and disposes it on
                // return; Dapper opens a closed connection itself for the query.
                using (IDbConnection dbCon = new MySqlConnection(baglantiYolu))
                {
                    return dbCon.Query<T>(query, param, commandTimeout: 60000 * 1);
                }
            }
            else
            {
                using (IDbConnection dbCon = new SqlConnection(baglantiYolu))
                {
                    return dbCon.Query<T>(query, param);
                }
            }
        }

        /// <summary>
        /// splitOn names the column where the row is cut into TFirst and TSecond; by default that
        /// is the second "Id" column.
        /// </summary>
        public static IEnumerable<TReturn> Query<TFirst, TSecond, TReturn>(string query, System.Func<TFirst, TSecond, TReturn> map, QDapperBaglantiBilgi dapperBaglantiBilgi, object param = null, IDbTransaction transaction = null, bool buffered = true, string splitOn = "Id", int? commandTimeout = null, CommandType? commandType = null)
        {

            var baglantiYolu = dapperBaglantiBilgi.VeritabaniBaglantiYolu;
            if (dapperBaglantiBilgi.VeritabaniTuru == EVeritabaniBaglantiTuru.MySQL)
            {
                IDbConnection dbCon = new MySqlConnection(baglantiYolu);
                // An unbuffered result is read after the return, so Dapper closes the connection itself then.
                using (buffered ? dbCon : null)
                {

                    return dbCon.Query<TFirst, TSecond, TReturn>(query, map, param, transaction, buffered, splitOn, commandTimeout, commandType);
                }
            }
            else
            {
                IDbConnection dbCon = new SqlConnection(baglantiYolu);
                using (buffered ? dbCon : null)
                {
                    return dbCon.Query<TFirst, TSecond, TReturn>(query, map, param, transaction, buffered, splitOn, commandTimeout, commandType);
                }
            }
        }
    }

    public class QDapperBaglantiBilgi
    {
        public string VeritabaniBaglantiYolu { get; set; }
        public EVeritabaniBaglantiTuru VeritabaniTuru { get; set; }
    }
    /// <summary>
    /// SQLCE, like SQL, falls to the SqlConnection branch.
    /// </summary>
    public enum EVeritabaniBaglantiTuru
    {
        SQL,
        MySQL,
        SQLCE,
        // Other spellings of the same servers, as the callers write them.
        MsSql = SQL, SqlServer = SQL, MSSQLTuru = SQL, MSSQLServer = SQL, SQLSERVER = SQL, MSSQL = SQL, MicrosoftSQLSeverDataProvider = SQL,
        MySql = MySQL, MySQLTuru = MySQL, MySQLServer = MySQL, MYSQL = MySQL,
        // The PDKS queries name the company's server that is not SQL Server by its data provider.
        OleDBDataProvider = MySQL,
        // A server of its own: DAL has no connection for it, so it falls to the SqlConnection branch.
        PostgreSQL = 4
    }
}
