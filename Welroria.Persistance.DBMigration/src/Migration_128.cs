/*
 * Migration 128 adds two nullable columns to TERMINALLER: OtomatikYazdir as a boolean and
 * AktifYazicilar as a string. Existing terminal rows get NULL in both.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(128)]
    public class Migration_128 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("OtomatikYazdir").OnTable("TERMINALLER").AsBoolean().Nullable();
            Create.Column("AktifYazicilar").OnTable("TERMINALLER").AsString().Nullable();

        }
    }
}
