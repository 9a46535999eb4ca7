/*
 * Adds a required Boolean Fatura_Dizayn column to YAZICILAR. The default of false fills existing
 * rows so the NOT NULL constraint can be met.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(67)]
    public class Migration_067 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Column("Fatura_Dizayn").OnTable(Tables.YAZICILAR).AsBoolean().NotNullable().WithDefaultValue(false);
        }
    }
}
