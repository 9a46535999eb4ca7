/*
 * Adds a Guncelleme_Tarih date-time column to MASALAR, and Down drops it.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(165)]
    public class Migration_165 : Migration
    {
        public override void Up()
        {
            // DateTime.Now is read once when Up runs, so the default is that fixed timestamp and
            // not each row's insert time.
            Create.Column("Guncelleme_Tarih").OnTable("MASALAR")
                .AsDateTime().WithDefaultValue(System.DateTime.Now);
        }
        public override void Down()
        {
            Delete.Column("Guncelleme_Tarih").FromTable("MASALAR");
        }
    }
}
