/*
 * Sets Toplam_KDV to 0 on every EVRAKLAR row whose Evrak_Tipi is 5, 8, 9, 10, 12 or 17. Rows of
 * other types keep their values, and overwritten values are not kept.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(110)]
    public class Migration_110 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            Execute.Sql("UPDATE EVRAKLAR SET Toplam_KDV = 0 where Evrak_Tipi=8 OR Evrak_Tipi=5 OR Evrak_Tipi=9 or Evrak_Tipi=10  or Evrak_Tipi=12  or Evrak_Tipi=17");
        }
    }
}
