/*
 * Migration 129 adds a nullable integer column OdemeModulId to KASALAR. Down drops that column
 * again, so the step can be reversed.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(129)]
    public class Migration_129 : Migration
    {
        public override void Down()
        {
            Delete.Column("OdemeModulId").FromTable("KASALAR");
        }

        public override void Up()
        {
            Create.Column("OdemeModulId").OnTable("KASALAR").AsInt32().Nullable();
        }
    }
}
