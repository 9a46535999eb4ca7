/*
 * Adds two nullable strings of up to 100 characters, MuhasebeKodu1 and MuhasebeKodu2, to CARILER
 * as version 40. Down drops both again, so a rollback leaves CARILER as it was before.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(40)]
    public class Migration_040 : Migration
    {
        public override void Down()
        {
            Delete.Column("MuhasebeKodu1").FromTable("CARILER");
            Delete.Column("MuhasebeKodu2").FromTable("CARILER");
        }

        public override void Up()
        {
            Create.Column("MuhasebeKodu1")
                .OnTable("CARILER").AsString(100).Nullable();
            Create.Column("MuhasebeKodu2")
                .OnTable("CARILER").AsString(100).Nullable();
        }
    }
}
