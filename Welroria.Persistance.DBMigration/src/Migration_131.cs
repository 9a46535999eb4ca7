/*
 * Migration 131 adds HizliTusSira to URUN_GRUPLAR as a non-nullable integer. The default of 0
 * fills existing rows, which the NOT NULL rule would otherwise reject.
 */
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(131)]
    public class Migration_131 : Migration
    {
        public override void Down()
        {
            Delete.Column("HizliTusSira").FromTable("URUN_GRUPLAR");
        }

        public override void Up()
        {
            Create.Column("HizliTusSira").OnTable("URUN_GRUPLAR").AsInt32().WithDefaultValue(0).NotNullable();
        }

    }
}
