/*
 * Drops URUN_VARYASYONLAR if it is present and recreates it as schema version 29. The new table
 * has an identity Id, a Urun_Id column, a required Ad of up to 70 characters and a required double
 * Fiyat. After the table come an index on Urun_Id and a foreign key to URUNLER.Id, and the key is
 * added in a branch on the configured database type.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(29)]
    public class Migration_029 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // Exists() queries the live database while Up runs, so the drop is queued only when
            // the table is already there. Any rows it held are lost when it is recreated.
            if (Schema.Table("URUN_VARYASYONLAR").Exists())
            {
                Delete.Table("URUN_VARYASYONLAR");
            }
            Create.Table("URUN_VARYASYONLAR")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Urun_Id").AsInt32().Indexed().ForeignKey()
                .WithColumn("Ad")
                .AsString(70)
                .NotNullable()
                .WithColumn("Fiyat")
                .AsDouble()
                .NotNullable();

            Create.Index("Urun_Id")
                .OnTable("URUN_VARYASYONLAR")
                .OnColumn("Urun_Id");
                      
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
            {
                Execute.Sql(
                    "ALTER TABLE `urun_varyasyonlar`\t" +
                    "ADD CONSTRAINT `TBL_URUN_VARYASYON_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `urunler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_VARYASYONLAR", "Urun"))
                    .FromTable("URUN_VARYASYONLAR")
                    .ForeignColumn("Urun_Id")
                    .ToTable("URUNLER")
                    .PrimaryColumn("Id")
                    .OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
