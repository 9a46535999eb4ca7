/*
 * Adds a nullable Beden_Id column to URUN_BARKODLAR so a barcode can point at one URUN_BEDENLER
 * row. The index is created before the constraint. MySQL gets a raw NO ACTION constraint, while
 * other databases get a FluentMigrator one with SET DEFAULT.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Ürün Barkodlar Tablosu Beden Desteği İçin Güncellendi.

    [Migration(47)]
    public class Migration_047 : Migration
    {
        public override void Down()
        {
            // Rollback drops just the column, without naming the index or constraint that Up
            // created.
            Delete.Column("Beden_Id").FromTable("URUN_BARKODLAR");
        }

        public override void Up()
        {
            // Existing barcode rows get null here, which the constraint permits.
            Create.Column("Beden_Id").OnTable("URUN_BARKODLAR").AsInt32().Nullable().Indexed();
            Create.Index("Beden_Id").OnTable("URUN_BARKODLAR").OnColumn("Beden_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_BARKODLAR`" +
                "\tADD CONSTRAINT `TBL_URUN_BARKODLAR_Urun_Beden` FOREIGN KEY (`Beden_Id`) REFERENCES `URUN_BEDENLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BARKODLAR", "Urun_Beden"))
               .FromTable("URUN_BARKODLAR").ForeignColumn("Beden_Id")
               .ToTable("URUN_BEDENLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
