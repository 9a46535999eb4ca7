/*
 * Adds to EVRAKLAR a nullable Kontrol_Kullanici_Id column, with an index and a foreign key to
 * KULLANICILAR.Id, plus a nullable Kontrol_Tarih date column. MySQL gets both columns in one raw
 * ALTER. Other engines use the fluent API and then get the date column from the shared check at
 * the end.
 */
using System.Linq;
using FluentMigrator;
using System.Linq;
using Welroria.Infrastructure;
using System.Data;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(21)]
    public class Migration_021 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                if (!Schema.Table("EVRAKLAR").Column("Kontrol_Kullanici_Id").Exists())
                {
                    Execute.Sql("ALTER TABLE `EVRAKLAR`\tADD COLUMN `Kontrol_Tarih` DATETIME NULL DEFAULT NULL AFTER `Aciklama10`,\tADD COLUMN `Kontrol_Kullanici_Id` INT NULL DEFAULT NULL AFTER `Kontrol_Tarih`,\tADD INDEX `Kontrol_Kullanici_Id` (`Kontrol_Kullanici_Id`),\tADD CONSTRAINT `TBL_EVRAK_Kontrol_Kullanici` FOREIGN KEY (`Kontrol_Kullanici_Id`) REFERENCES `KULLANICILAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                    // Fluent expressions run only after Up returns. Without this return, the
                    // Kontrol_Tarih check below would still find no column and queue a second add.
                    return;
                }
            }
            else
            {
                if (!Schema.Table("EVRAKLAR").Column("Kontrol_Kullanici_Id").Exists())
                {
                    Create.Column("Kontrol_Kullanici_Id").OnTable("EVRAKLAR").AsInt32().Nullable();
                    Create.Index("Kontrol_Kullanici_Id").OnTable("EVRAKLAR").OnColumn("Kontrol_Kullanici_Id");
                    // Rule.SetDefault applies both when the referenced user is deleted and when it
                    // is updated.
                    Create.ForeignKey(Settings.ForeignKeyName("EVRAKLAR", "Kontrol_Kullanici")).FromTable("EVRAKLAR").ForeignColumn("Kontrol_Kullanici_Id").ToTable("KULLANICILAR").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
                }
            }

            if (!Schema.Table("EVRAKLAR").Column("Kontrol_Tarih").Exists())
            {
                Create.Column("Kontrol_Tarih").OnTable("EVRAKLAR").AsDateTime().Nullable();
            }
        }
    }
}
