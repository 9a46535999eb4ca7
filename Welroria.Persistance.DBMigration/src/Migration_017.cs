/*
 * Adds a nullable FiyatFormul column to CARI_FIYATTIPLERI when it is missing. AsString gets no
 * length, so the provider's default string size applies.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(17)]
    public class Migration_017 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("CARI_FIYATTIPLERI").Column("FiyatFormul").Exists())
            {
                Create.Column("FiyatFormul").OnTable("CARI_FIYATTIPLERI").AsString().Nullable();
            }
        }
    }
}
