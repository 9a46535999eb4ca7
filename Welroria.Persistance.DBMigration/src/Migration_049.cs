/*
 * Adds a nullable Beden_Id column to URUN_RECETELER. It links that column to URUN_BEDENLER only on
 * MySQL. Migration_050 supplies the constraint for other databases.
 */
using System;
using System.Linq;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Ürün Recete Tablosu Beden Desteği İçin Güncellendi.

    [Migration(49)]
    public class Migration_049 : Migration
    {
        public override void Down()
        {
            // Rollback drops only the column.
            Delete.Column("Beden_Id").FromTable("URUN_RECETELER");
        }

        public override void Up()
        {
            Create.Column("Beden_Id").OnTable("URUN_RECETELER").AsInt32().Nullable().Indexed();
            Create.Index("Beden_Id").OnTable("URUN_RECETELER").OnColumn("Beden_Id");
            // No else branch; non-MySQL databases get this constraint from version 50.
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_RECETELER`" +
                "\tADD CONSTRAINT `TBL_URUN_RECETELER_Urun_Beden` FOREIGN KEY (`Beden_Id`) REFERENCES `URUN_BEDENLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
        }
    }
}
