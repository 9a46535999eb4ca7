/*
 * Migration 178 changes KARGOLAR.Kargo_Kisa_Adi from nullable to NotNullable. Down is empty, so
 * the requirement stays after a rollback.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(178)]
    public class Migration_178 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Alter.Column("Kargo_Kisa_Adi").OnTable("KARGOLAR").AsString().NotNullable();
        }

    }
}
