/*
 * Sets Evrak_Tarih on every CARI_HESAP_HAREKETLERI row from the EVRAKLAR row matching Evrak_Id;
 * rows with no match get NULL.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(157)]
    public class Migration_157 : Migration
    {
        public override void Up()
        {
            Execute.Sql("UPDATE CARI_HESAP_HAREKETLERI SET Evrak_Tarih=(SELECT EVRAKLAR.Evrak_Tarih FROM EVRAKLAR WHERE EVRAKLAR.Id = CARI_HESAP_HAREKETLERI.Evrak_Id)");
        }
        public override void Down()
        {
        }
    }
}
