/*
 * Migration 142 adds a nullable string column eMustahsilSeriSira to TERMINALLER, but only when
 * Schema reports the column missing. Databases that already have the column therefore run the step
 * without a duplicate-column error.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(142)]
    public class Migration_142 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            if (Schema.Table("TERMINALLER").Column("eMustahsilSeriSira").Exists() == false)
            {
                Create.Column("eMustahsilSeriSira").OnTable("TERMINALLER").AsString().Nullable();
            }
        }
    }
}
