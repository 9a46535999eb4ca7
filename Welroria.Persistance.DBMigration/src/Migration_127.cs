/*
 * Migration 127 adds a nullable integer column SorumlulukMerkezi_Id to SUBELER, with no index or
 * foreign key.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(127)]
    public class Migration_127 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("SorumlulukMerkezi_Id").OnTable("SUBELER").AsInt32().Nullable();

        }
    }
}
