/*
 * Adds a boolean Default_Group column with a default of false to URUN_HIZLITUSLAR as version 39.
 * Down removes it, so this version can be rolled back.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(39)]
    public class Migration_039: Migration
    {
        public override void Down()
        {
            Delete.Column("Default_Group").FromTable("URUN_HIZLITUSLAR");
        }

        public override void Up()
        {
            Create.Column("Default_Group").OnTable("URUN_HIZLITUSLAR")
                    .AsBoolean()
                    .WithDefaultValue(false);
        }
    }
}
