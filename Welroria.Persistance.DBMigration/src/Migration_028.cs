/*
 * Adds a 255-character Aciklama string column to MASA_HAREKET if it does not exist yet. The column
 * is not marked nullable.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(28)]
    public class Migration_028 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("MASA_HAREKET").Column("Aciklama").Exists())
            {
                Create.Column("Aciklama").OnTable("MASA_HAREKET").AsString(255);
            }
        }
    }
}
