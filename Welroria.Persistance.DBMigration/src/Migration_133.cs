/*
 * Migration 133 changes the URUNLER column Model to a nullable string of at most 240 characters.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(133)]
    public class Migration_133 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Alter.Column("Model").OnTable("URUNLER").AsString(240).Nullable();
        }
    }
}
