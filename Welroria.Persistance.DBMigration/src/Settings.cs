/*
 * Static helpers build foreign-key SQL and names. Two return MySQL-style ADD CONSTRAINT statements
 * that differ only in the ON DELETE action. The third joins a table name and a key name with an
 * underscore.
 */
namespace Welroria.Persistance.DBMigration
{
    public class Settings
    {
        public static string ForeignKeyNoAction(string tableName, string foreignKeyName, string columnName, string tableName2, string indexName)
        {
            // Only the first table name is left unquoted; every other identifier is wrapped in
            // backticks.
            return "ALTER TABLE " + tableName + " ADD CONSTRAINT `" + foreignKeyName + "` FOREIGN KEY (`" + columnName + "`) REFERENCES `" + tableName2 + "` (`" + indexName + "`) ON UPDATE NO ACTION ON DELETE NO ACTION;";
        }
        public static string ForeignKeyDeleteCascade(string tableName, string foreignKeyName, string columnName, string tableName2, string indexName)
        {
            return "ALTER TABLE " + tableName + " ADD CONSTRAINT `" + foreignKeyName + "` FOREIGN KEY (`" + columnName + "`) REFERENCES `" + tableName2 + "` (`" + indexName + "`) ON UPDATE NO ACTION ON DELETE CASCADE;";
        }
        public static string ForeignKeyName(string tableName, string KeyColumnName)
        {
            // For example, ("A", "B") returns "A_B".
            return string.Format("{0}_{1}", tableName, KeyColumnName);
        }
    }
}
