/*
 * Adds a nullable Beden_Id column to the URUN_HAREKET_OZET table and links it to URUN_BEDENLER. It
 * follows the same steps as Migration_045: index first, then a raw MySQL constraint with NO
 * ACTION, or a FluentMigrator one with SET DEFAULT elsewhere.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Ürün Hareketler Özet Tablosu Beden Desteği İçin Güncellendi.

    [Migration(46)]
    public class Migration_046 : Migration
    {
        public override void Down()
        {
            // Only the column is removed on rollback; Up's index and constraint are not dropped
            // here explicitly.
            Delete.Column("Beden_Id").FromTable("URUN_HAREKET_OZET");
        }

        public override void Up()
        {
            // Nullable, so existing summary rows remain valid with no size assigned.
            Create.Column("Beden_Id").OnTable("URUN_HAREKET_OZET").AsInt32().Nullable().Indexed();
            Create.Index("Beden_Id").OnTable("URUN_HAREKET_OZET").OnColumn("Beden_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_HAREKET_OZET`" +
                "\tADD CONSTRAINT `TBL_URUN_HAREKET_OZET_Urun_Beden` FOREIGN KEY (`Beden_Id`) REFERENCES `URUN_BEDENLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_HAREKET_OZET", "Urun_Beden"))
               .FromTable("URUN_HAREKET_OZET").ForeignColumn("Beden_Id")
               .ToTable("URUN_BEDENLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
