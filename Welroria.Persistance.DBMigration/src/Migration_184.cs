/*
 * Migration 184 adds a nullable Not column to CARILER, typed according to the database kind, and
 * redefines Email as a nullable string of at most 100 characters.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(184)]
    public class Migration_184 : Migration
    {
        public override void Down()
        {
            Delete.Column("Not").FromTable("CARILER");
        }

        public override void Up()
        {
            // SQLite takes TEXT through AsCustom, while other providers take
            // AsString(int.MaxValue) for unbounded text.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.SQLITE)
            {
                Create.Column("Not").OnTable("CARILER").AsCustom("TEXT").Nullable();
            }
            else
            {
                Create.Column("Not").OnTable("CARILER").AsString(int.MaxValue).Nullable();
            }

            // Down only drops Not, so Email keeps this definition after a rollback.
            Alter.Column("Email").OnTable("CARILER").AsString(100).Nullable();
        }

    }
}
