/*
 * Adds a nullable Cari_Id column to CARI_FIYATTIPI_URUNLER, with a foreign key to CARILER.Id, only
 * when the column is missing.
 */
using System.Linq;
using FluentMigrator;
using System.Linq;
using Welroria.Infrastructure;
using System.Data;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(27)]
    public class Migration_027 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("CARI_FIYATTIPI_URUNLER").Column("Cari_Id").Exists())
            {
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    // The MySQL statement uses lower-case table names and places the column after
                    // Sube_Id, with no action on delete or update.
                    Execute.Sql("ALTER TABLE `cari_fiyattipi_urunler`\tADD COLUMN `Cari_Id` INT(11) NULL AFTER `Sube_Id`,\tADD CONSTRAINT `TBL_CARI_FIYATTIPI_URUN_Cari` FOREIGN KEY (`Cari_Id`) REFERENCES `cariler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    // Other engines add the column, an index on it, and a key named by
                    // Settings.ForeignKeyName that sets the default on delete or update.
                    Create.Column("Cari_Id").OnTable("CARI_FIYATTIPI_URUNLER").AsInt32().Nullable();
                    Create.Index("Cari_Id").OnTable("CARI_FIYATTIPI_URUNLER").OnColumn("Cari_Id");
                    Create.ForeignKey(Settings.ForeignKeyName("CARI_FIYATTIPI_URUNLER", "Cari")).FromTable("CARI_FIYATTIPI_URUNLER").ForeignColumn("Cari_Id").ToTable("CARILER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
                }
            }

        }
    }
}
