/*
 * Migration 168 sets Tarih on every URUN_HAREKETLERI row to the Evrak_Tarih of the EVRAKLAR row
 * named by its Evrak_Id.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(168)]
    public class Migration_168 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // For rows whose Evrak_Id matches no EVRAKLAR row, the correlated subquery yields
            // NULL.
            Execute.Sql(@"UPDATE URUN_HAREKETLERI SET Tarih=(SELECT EVRAKLAR.Evrak_Tarih FROM EVRAKLAR WHERE EVRAKLAR.Id = URUN_HAREKETLERI.Evrak_Id);");
        }

    }
}
