/*
 * Migration 179 adds Evrak_Kontrol_Aktif to URUNLER as a boolean defaulting to true, so existing
 * rows start with true. Down drops the column.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(179)]
    public class Migration_179 : Migration
    {
        public override void Down()
        {
            Delete.Column("Evrak_Kontrol_Aktif").FromTable("URUNLER");
        }

        public override void Up()
        {
            Create.Column("Evrak_Kontrol_Aktif").OnTable("URUNLER").AsBoolean().WithDefaultValue(true);
        }

    }
}
