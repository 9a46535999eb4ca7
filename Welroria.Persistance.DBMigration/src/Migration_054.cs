/*
 * Adds a nullable Cari_Id column to MASALAR with an index and, on MySQL, a NO ACTION link to
 * CARILER. Migration_055 adds that link on other databases.
 */
using System;
using System.Linq;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Masalara Cari Alanının Eklenmesi.

    [Migration(54)]
    public class Migration_054 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // Up is skipped entirely, MySQL constraint included, when MASALAR already has Cari_Id.
            if (!Schema.Table("MASALAR").Column("Cari_Id").Exists())
            {
                Create.Column("Cari_Id").OnTable("MASALAR").AsInt32().Nullable().Indexed();
                Create.Index("Cari_Id").OnTable("MASALAR").OnColumn("Cari_Id");
                if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                    Execute.Sql("ALTER TABLE `MASALAR`" +
                    "\tADD CONSTRAINT `TBL_MASALAR_Masa_Cari` FOREIGN KEY (`Cari_Id`) REFERENCES `CARILER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }

        }
    }
}
