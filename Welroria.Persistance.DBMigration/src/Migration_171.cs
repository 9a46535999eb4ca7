/*
 * Migration 171 creates the AMBALAJLAR table, and Down drops it.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(171)]
    public class Migration_171 : Migration
    {
        public override void Down()
        {
            Delete.Table("AMBALAJLAR");
        }

        public override void Up()
        {
            // Ambalaj_Desi is a double, so fractional values can be stored. The two string columns
            // use AsString() without a length, which leaves their size to the database provider.
            Create.Table("AMBALAJLAR")
                .WithColumn("Guid").AsGuid()
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Ambalaj_Adi").AsString()
                .WithColumn("Ambalaj_Barkodu").AsString()
                .WithColumn("Ambalaj_Desi").AsDouble();
        }

    }
}
