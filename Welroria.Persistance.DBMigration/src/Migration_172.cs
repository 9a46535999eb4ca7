/*
 * Migration 172 adds an optional PostaKodu column of at most 10 characters to CARILER. Down
 * removes it along with any stored values.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(172)]
    public class Migration_172 : Migration
    {
        public override void Down()
        {
            Delete.Column("PostaKodu").FromTable("CARILER");
        }

        public override void Up()
        {
            Create.Column("PostaKodu").OnTable("CARILER").AsString(10).Nullable();
        }
    }
}
