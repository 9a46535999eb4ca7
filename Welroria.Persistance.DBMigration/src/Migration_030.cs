/*
 * Adds a nullable Entegre_Urun_Id column to URUN_VARYASYONLAR as version 30, indexes it and ties
 * it to URUNLER.Id by a foreign key. The column, index and constraint all sit under one check on
 * the column, so a database that already has the column gets none of them.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(30)]
    public class Migration_030 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUN_VARYASYONLAR").Column("Entegre_Urun_Id").Exists())
            {
                Create.Column("Entegre_Urun_Id")
                .OnTable("URUN_VARYASYONLAR")
                .AsInt32()
                .Nullable();

                Create.Index("Entegre_Urun_Id")
                    .OnTable("URUN_VARYASYONLAR")
                    .OnColumn("Entegre_Urun_Id");

                // On MySQL the constraint is written as ALTER TABLE SQL with NO ACTION rules.
                // Elsewhere the fluent builder adds it with SetDefault, under a name taken from
                // Settings.ForeignKeyName.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
                {
                    Execute.Sql(
                        "ALTER TABLE `urun_varyasyonlar`\t" +
                        "ADD CONSTRAINT `TBL_URUN_VARYASYON_Entegre_Urun` FOREIGN KEY (`Entegre_Urun_Id`) REFERENCES `urunler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    Create.ForeignKey(Settings.ForeignKeyName("URUN_VARYASYONLAR", "Entegre_Urun"))
                        .FromTable("URUN_VARYASYONLAR")
                        .ForeignColumn("Entegre_Urun_Id")
                        .ToTable("URUNLER")
                        .PrimaryColumn("Id")
                        .OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
