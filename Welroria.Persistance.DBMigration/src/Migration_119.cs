/*
 * Adds a RafNo text column to URUN_DEPO_STOK_DETAYLAR with a default, so rows that already exist
 * receive that default. Down drops the column.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(119)]
    public class Migration_119 : Migration
    {
        public override void Down()
        {
            Delete.Column("RafNo").FromTable("URUN_DEPO_STOK_DETAYLAR");
        }

        public override void Up()
        {
            Create.Column("RafNo")
                .OnTable("URUN_DEPO_STOK_DETAYLAR")
                .AsString()
                .WithDefaultValue("");
        }
    }
}
