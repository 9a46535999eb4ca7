/*
 * Up runs a query that selects a single NULL and changes no schema or data. Down does nothing.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    public class Migration_122:Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Execute.Sql("SELECT NULL");
        }
    }
}
