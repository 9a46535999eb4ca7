/*
 * Adds a 100-character SorumlulukMerkezi text column to YAKIT_AKTARIM_AYARLARI. Down does nothing,
 * so a rollback keeps the column.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(113)]
    public class Migration_113 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Column("SorumlulukMerkezi")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .AsString(100);
        }
    }
}
