/*
 * Sets Kilitli to 0 on every EVRAKLAR row, since the update has no WHERE clause.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(158)]
    public class Migration_158 : Migration
    {
        public override void Up()
        {
            Execute.Sql("UPDATE EVRAKLAR SET Kilitli=0");
        }
        public override void Down()
        {
        }
    }
}
