/*
 * Adds a nullable Recete_Id column to URUN_HAREKETLERI and, on SQL Server or MySQL, a foreign key
 * from it to URUN_RECETE_LISTELER.Id with no action on delete or update. The whole block is
 * skipped once the column exists.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using System.Data;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(18)]
    public class Migration_018 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUN_HAREKETLERI").Column("Recete_Id").Exists())
            {
                string FKAdi = "TBL_URUN_HAREKET_Recete";

                Create.Column("Recete_Id").OnTable("URUN_HAREKETLERI").AsInt32().Nullable();

                // The database type from LocalSettings.EnabledCompany decides how the key is made.
                // For any type other than these two, only the column is added.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MsSQL)
                {
                    FKAdi = "FK_dbo.URUN_HAREKETLERI_dbo.URUN_RECETE_LISTELER_Recete_Id";
                    Create.ForeignKey(FKAdi).FromTable("URUN_HAREKETLERI").ForeignColumn("Recete_Id").ToTable("URUN_RECETE_LISTELER").PrimaryColumn("Id").OnDelete(Rule.None).OnUpdate(Rule.None);
                }

                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    // On MySQL the constraint is created by raw SQL under its own literal name.
                    Execute.Sql("ALTER TABLE `URUN_HAREKETLERI`\tADD CONSTRAINT `TBL_URUN_HAREKET_Recete` FOREIGN KEY (`Recete_Id`) REFERENCES `URUN_RECETE_LISTELER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
            }
        }
    }
}
