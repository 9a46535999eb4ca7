/*
 * Migration 137 fills Evrak_Tarih in each CARI_HESAP_HAREKETLERI row with the date from the
 * EVRAKLAR row whose Id equals its Evrak_Id. Rows with no matching EVRAKLAR row get NULL.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(137)]
    public class Migration_137 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Execute.Sql("UPDATE CARI_HESAP_HAREKETLERI SET Evrak_Tarih=(SELECT EVRAKLAR.Evrak_Tarih FROM EVRAKLAR WHERE EVRAKLAR.Id = CARI_HESAP_HAREKETLERI.Evrak_Id)");
        }
    }
}
