/*
 * On MySQL only, drops the Evrak_Id foreign key of URUN_HAREKET_OZET and recreates it under the
 * same name through Settings.ForeignKeyNoAction. Down is empty.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(002)]
    public class Migration_002 : Migration
    {
        public override void Up()
        {
            //Eğer SQL Server da çalışıyorsa yapma.
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.MySQL)
                return;

            if (Schema.Table("URUN_HAREKET_OZET").Column("Evrak_Id").Exists())
            {
                // The old constraint must go first, since a second constraint with the same name
                // cannot be added.
                Delete.ForeignKey("TBL_URUN_HAREKET_OZET_Evrak").OnTable("URUN_HAREKET_OZET");
                Execute.Sql(Settings.ForeignKeyNoAction("URUN_HAREKET_OZET", "TBL_URUN_HAREKET_OZET_Evrak", "Evrak_Id", "EVRAKLAR", "Id"));
            }
        }

        public override void Down()
        {
        }
    }
}
