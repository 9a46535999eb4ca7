/*
 * Adds a required GruplandirilacakFiloAdi text column to YAKIT_AKTARIM_AYARLARI; Down drops it.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(121)]
    public class Migration_121 : Migration
    {
        public override void Down()
        {
            Delete.Column("GruplandirilacakFiloAdi").FromTable("YAKIT_AKTARIM_AYARLARI");
        }

        public override void Up()
        {
            // The default is needed because a non-nullable column added to a table that already
            // has rows must give those rows a value.
            Create.Column("GruplandirilacakFiloAdi")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .AsString()
                .WithDefaultValue("")
                .NotNullable();
        }
    }
}
