/*
 * Adds a nullable string column Grup_Adi to URUN_HIZLITUSLAR, which existing rows get as NULL, and
 * Down removes the column.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{

    [Migration(146)]
    public class Migration_146 : Migration
    {
        public override void Up()
        {
            Create.Column("Grup_Adi").OnTable("URUN_HIZLITUSLAR").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("Grup_Adi").FromTable("URUN_HIZLITUSLAR");
        }
    }

}
