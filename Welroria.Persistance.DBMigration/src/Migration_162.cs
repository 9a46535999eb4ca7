/*
 * Adds an Acil flag defaulting to false to TEKNIK_SERVIS_EVRAKLAR, and two string columns
 * defaulting to empty text to TEKNIK_SERVIS_DURUMLAR, only when the first table exists.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(162)]
    public class Migration_162 : Migration
    {
        public override void Up()
        {
            if (Schema.Table("TEKNIK_SERVIS_EVRAKLAR").Exists())
            {
                Create.Column("Acil").OnTable("TEKNIK_SERVIS_EVRAKLAR")
                .AsBoolean().WithDefaultValue(0);

                // Only TEKNIK_SERVIS_EVRAKLAR is checked, so TEKNIK_SERVIS_DURUMLAR must exist
                // whenever it does.
                Create.Column("ArkaPlanRengi").OnTable("TEKNIK_SERVIS_DURUMLAR")
                .AsString().WithDefaultValue("");

                Create.Column("YaziRengi").OnTable("TEKNIK_SERVIS_DURUMLAR")
                 .AsString().WithDefaultValue("");
            }

        }
        public override void Down()
        {
        }
    }
}
