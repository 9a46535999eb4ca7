/*
 * Sets Toplam_KDV to 0 on every EVRAKLAR row whose Evrak_Tipi is 6, overwriting the stored values
 * without keeping a copy.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(109)]
    public class Migration_109 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            Execute.Sql("UPDATE EVRAKLAR SET Toplam_KDV = 0 where Evrak_Tipi=6");
        }
    }
}
