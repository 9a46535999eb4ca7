/*
 * Redefines MASA_HAREKET.Indirim_Tutar as a double that rejects NULL, with no existence check, as
 * schema version 36.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(36)]
    public class Migration_036: Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Alter.Column("Indirim_Tutar").OnTable("MASA_HAREKET")
                .AsDouble().NotNullable();
        }
    }
}
