/*
 * Migration 199 adds two nullable integer columns to URUN_BIRIMLER in Up, and Down drops those
 * same two columns again.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(199)]
    public class Migration_199 : Migration
    {
        public override void Down()
        {
            Delete.Column("Yuvarlama_Dakika").FromTable("URUN_BIRIMLER");
            Delete.Column("Ondalik_Hane").FromTable("URUN_BIRIMLER");
        }

        public override void Up()
        {
            // Both columns are nullable, so existing rows simply get NULL and no default value is
            // needed.
            Create.Column("Yuvarlama_Dakika").OnTable("URUN_BIRIMLER").AsInt32().Nullable();
            Create.Column("Ondalik_Hane").OnTable("URUN_BIRIMLER").AsInt32().Nullable();
        }
    }
}
