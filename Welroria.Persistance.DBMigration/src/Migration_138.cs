/*
 * Migration 138 adds a nullable integer column EFatura_Doviz_Cinsi to CARILER. Down drops it, so
 * the step can be rolled back.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(138)]
    public class Migration_138 : Migration
    {
        public override void Down()
        {
            Delete.Column("EFatura_Doviz_Cinsi").FromTable("CARILER");
        }

        public override void Up()
        {
            Create.Column("EFatura_Doviz_Cinsi").OnTable("CARILER").AsInt32().Nullable();
        }
    }
}
