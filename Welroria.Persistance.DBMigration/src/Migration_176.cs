/*
 * Migration 176 creates EVRAK_GONDERIM_AMBALAJLAR and Down drops it. Rows carry Evrak_Guid and
 * Urun_Id values, with no foreign keys declared.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(176)]
    public class Migration_176 : Migration
    {
        public override void Down()
        {
            Delete.Table("EVRAK_GONDERIM_AMBALAJLAR");
        }

        public override void Up()
        {
            // Ambalaj_Adi and Ambalaj_Desi are plain columns here, not a key into AMBALAJLAR.
            // Miktar is a double, so fractional quantities fit.
            Create.Table("EVRAK_GONDERIM_AMBALAJLAR")
                .WithColumn("Guid").AsGuid()
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Evrak_Guid").AsGuid()
                .WithColumn("Urun_Id").AsInt32()
                .WithColumn("Miktar").AsDouble()
                .WithColumn("Ambalaj_Adi").AsString()
                .WithColumn("Ambalaj_Desi").AsDouble()
                .WithColumn("Ambalaj_Sira").AsInt32();
        }
    }
}
