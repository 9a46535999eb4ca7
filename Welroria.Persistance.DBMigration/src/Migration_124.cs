/*
 * Links YAKIT_HAREKETLERI.Sube_Id to SUBELER, then fills Sube_Id on every row from the product
 * movement that row points to. Down drops only the constraint, using the same MariaDB literal or
 * helper-built name that Up created. The copied values stay.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(124)]
    public class Migration_124 : Migration
    {
        public override void Down()
        {
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                Execute.Sql("ALTER TABLE `YAKIT_HAREKETLERI` DROP FOREIGN KEY `TBL_YAKIT_HAREKETLERI_Sube`;");
            }
            else
            {
                Delete.ForeignKey(Settings.ForeignKeyName("YAKIT_HAREKETLERI", "Sube")).OnTable("YAKIT_HAREKETLERI");
            }
        }

        public override void Up()
        {
            // The constraint is added before the backfill, so every copied Sube_Id must already
            // exist in SUBELER or the UPDATE fails.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                Execute.Sql("ALTER TABLE `YAKIT_HAREKETLERI`\tADD CONSTRAINT `TBL_YAKIT_HAREKETLERI_Sube` FOREIGN KEY (`Sube_Id`) REFERENCES `SUBELER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_HAREKETLERI", "Sube"))
                .FromTable("YAKIT_HAREKETLERI")
                .ForeignColumn("Sube_Id")
                .ToTable("SUBELER")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.None);
            }

            // The subquery matches on the current row's Urun_Hareket_Id. For example, a row with
            // Urun_Hareket_Id 7 takes the Sube_Id of URUN_HAREKETLERI row 7.
            Execute.Sql("UPDATE YAKIT_HAREKETLERI SET Sube_Id = (SELECT URUN_HAREKETLERI.Sube_Id FROM URUN_HAREKETLERI WHERE URUN_HAREKETLERI.Id = Urun_Hareket_Id)");
        }
    }
}
