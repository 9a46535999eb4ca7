/*
 * Adds five nullable string columns to SUBELER: VergiDairesi, VergiNumarasi, Il, Ilce and
 * WebAdresi. With no defaults, existing rows hold NULL in all five.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(65)]
    public class Migration_065 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            // AsString() is given no length, so each column takes the provider's default string
            // type.
            Create.Column("VergiDairesi").OnTable(Tables.SUBELER).AsString().Nullable();
            Create.Column("VergiNumarasi").OnTable(Tables.SUBELER).AsString().Nullable();
            Create.Column("Il").OnTable(Tables.SUBELER).AsString().Nullable();
            Create.Column("Ilce").OnTable(Tables.SUBELER).AsString().Nullable();
            Create.Column("WebAdresi").OnTable(Tables.SUBELER).AsString().Nullable();
              
        }
    }
}
