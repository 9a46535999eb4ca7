/*
 * Adds a nullable double column Evrak_Miktar to URUN_RECETELER, leaving it NULL on existing rows.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(150)]
    public class Migration_150 : Migration
    {
        public override void Up()
        {
            Create.Column("Evrak_Miktar").OnTable("URUN_RECETELER").AsDouble().Nullable();
        }
        public override void Down()
        {

        }
    }
}
