/*
 * Adds a nullable Beden_Id column to URUN_HAREKETLERI and ties it to URUN_BEDENLER. The index is
 * created before the constraint. On MySQL the constraint is raw SQL with NO ACTION; elsewhere
 * FluentMigrator creates it with SET DEFAULT.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Ürün Hareketler Tablosu Beden Desteği İçin Güncellendi.

    [Migration(45)]
    public class Migration_045 : Migration
    {
        public override void Down()
        {
            // Rollback removes only the column; the index and constraint added by Up are not
            // dropped here by name.
            Delete.Column("Beden_Id").FromTable("URUN_HAREKETLERI");
        }

        public override void Up()
        {
            // The column is nullable, so rows already in URUN_HAREKETLERI get null, which the
            // foreign key accepts.
            Create.Column("Beden_Id").OnTable("URUN_HAREKETLERI").AsInt32().Nullable().Indexed();
            Create.Index("Beden_Id").OnTable("URUN_HAREKETLERI").OnColumn("Beden_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_HAREKETLERI`" +
                "\tADD CONSTRAINT `TBL_URUN_HAREKETLERI_Urun_Beden` FOREIGN KEY (`Beden_Id`) REFERENCES `URUN_BEDENLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_HAREKETLERI", "Urun_Beden"))
               .FromTable("URUN_HAREKETLERI").ForeignColumn("Beden_Id")
               .ToTable("URUN_BEDENLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
