/*
 * Migration 183 adds ToplamCekLimiti to CARILER as a double defaulting to 0, so existing rows get
 * zero instead of NULL. Down drops the column.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(183)]
    public class Migration_183 : Migration
    {
        public override void Down()
        {
            Delete.Column("ToplamCekLimiti").FromTable("CARILER");
        }

        public override void Up()
        {
            Create.Column("ToplamCekLimiti").OnTable("CARILER").AsDouble().WithDefaultValue(0);
        }
    }
}
