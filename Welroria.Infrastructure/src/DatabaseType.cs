namespace Welroria.Infrastructure
{
    /// <summary>
    /// Database kind of a company entry (DB.DBType). The first values follow the order of the
    /// database list in the local settings screen, which stores the selected index: 0 MySQL,
    /// 1 SQL Server, 2 SQL Server CE. The code spells the same database in several ways, so every
    /// other spelling has the same value as its first name and comparisons between them hold.
    /// </summary>
    public enum DatabaseType
    {
        MySQL = 0,
        MySql = MySQL,
        Mysql = MySQL,
        MYSQL = MySQL,

        SQL = 1,
        Sql = SQL,
        MSSQL = SQL,
        Mssql = SQL,
        MsSQL = SQL,
        MSSql = SQL,
        SqlServer = SQL,
        SQLServer = SQL,
        SQL_SERVER = SQL,
        Microsoft_SQL_Server = SQL,

        SQLCE = 2,
        SqlCe = SQLCE,
        SQL_SERVER_CE = SQLCE,
        MSSQL_CE = SQLCE,

        Text = 3,

        MARIA = 4,

        SQLITE = 5,
        SQLITE3 = SQLITE
    }
}
