/*
 * Migration 125 adds nullable string columns FormAdi and TabloAdi to both YAZICILAR and
 * YAZICI_SABLONLAR. Because the columns are nullable, they can be added to tables that already
 * hold rows without a default value.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(125)]
    public class Migration_125 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("FormAdi").OnTable("YAZICILAR").AsString().Nullable();
            Create.Column("TabloAdi").OnTable("YAZICILAR").AsString().Nullable();

            Create.Column("FormAdi").OnTable("YAZICI_SABLONLAR").AsString().Nullable();
            Create.Column("TabloAdi").OnTable("YAZICI_SABLONLAR").AsString().Nullable();
        }
    }
}
