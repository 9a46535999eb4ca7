/*
 * Migration 167 adds a boolean TeknisyenGorunur column to TEKNIK_SERVIS_DURUMLAR, with a default
 * of true.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(167)]
    public class Migration_167 : Migration
    {
        public override void Down()
        {
            Delete.Column("TeknisyenGorunur").FromTable("TEKNIK_SERVIS_DURUMLAR");
        }

        public override void Up()
        {
            // When the table is absent, Up does nothing and the version is still recorded as
            // applied.
            if (Schema.Table("TEKNIK_SERVIS_DURUMLAR").Exists())
                Create.Column("TeknisyenGorunur").OnTable("TEKNIK_SERVIS_DURUMLAR").AsBoolean().WithDefaultValue(true);
        }

    }
}
