/*
 * Migration 141 adds a nullable string column GosterilecekEvrakTurleri to YAZICILAR. Down deletes
 * the same column, so the step can be reversed.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(141)]
    public class Migration_141 : Migration
    {
        public override void Down()
        {
            Delete.Column("GosterilecekEvrakTurleri").FromTable("YAZICILAR");
        }

        public override void Up()
        {
            Create.Column("GosterilecekEvrakTurleri").OnTable("YAZICILAR").AsString().Nullable();
        }

    }
}
