/*
 * Adds an Int32 Fatura_Tipi column to CARILER. Inserts that leave this column out get 0.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(59)]
    public class Migration_059 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
          Create.Column("Fatura_Tipi").OnTable(Tables.CARILER).AsInt32().WithDefaultValue(0);
        }
    }
}
