/*
 * Adds a required double FireOran column to URUN_RECETELER. The default of 0 gives existing rows a
 * value, so the NOT NULL constraint holds.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(61)]
    public class Migration_061 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Column("FireOran").OnTable(Tables.URUN_RECETELER).AsDouble().NotNullable().WithDefaultValue(0);
        }
    }
}
