/*
 * Creates the URUN_BEDENLER table, each row holding a non-null Beden string for one product. It
 * links Urun_Id to URUNLER only on MySQL; Migration_048 adds that link for the other databases.
 */
using System;
using System.Linq;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Beden Tablosu Açıldı.

    [Migration(44)]
    public class Migration_044 : Migration
    {
        public override void Down()
        {
            // Runs during rollback after Migrations 45–49 have been undone. Their Beden_Id columns
            // refer to this table, so it cannot be dropped while those columns still exist.
            Delete.Table("URUN_BEDENLER");
        }

        public override void Up()
        {
            Create.Table("URUN_BEDENLER")
              .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
              .WithColumn("Urun_Id").AsInt32().Indexed().ForeignKey().NotNullable()
              .WithColumn("Beden").AsString().NotNullable();

            Create.Index("Urun_Id").OnTable("URUN_BEDENLER").OnColumn("Urun_Id");
            // No else branch here: on non-MySQL databases the table is left without this
            // constraint until version 48.
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_BEDENLER`" +
                "\tADD CONSTRAINT `TBL_URUN_BEDENLER_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `URUNLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
        }
    }
}
