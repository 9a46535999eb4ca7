/*
 * Migration 181 creates KULLANICI_PARMAKIZI and Down drops it. The type of the ParmakIzi column
 * depends on the database type of LocalSettings.EnabledCompany. Both branches build the same four
 * columns and differ only in that one type.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(181)]
    public class Migration_181 : Migration
    {
        public override void Down()
        {
            Delete.Table("KULLANICI_PARMAKIZI");
        }

        public override void Up()
        {
            // SQLite gets a raw TEXT column through AsCustom. Other providers get
            // AsString(int.MaxValue), which FluentMigrator maps to an unbounded string type, such
            // as NVARCHAR(MAX) on SQL Server.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.SQLITE)
            {
                Create.Table("KULLANICI_PARMAKIZI")
                    .WithColumn("Guid").AsGuid()
                    .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                    .WithColumn("ParmakIzi").AsCustom("TEXT")
                    .WithColumn("Kullanici_Id").AsInt32();
            }
            else
            {
                Create.Table("KULLANICI_PARMAKIZI")
                    .WithColumn("Guid").AsGuid()
                    .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                    .WithColumn("ParmakIzi").AsString(int.MaxValue)
                    .WithColumn("Kullanici_Id").AsInt32();
            }

        }

    }
}
