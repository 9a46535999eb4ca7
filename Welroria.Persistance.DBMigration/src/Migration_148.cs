/*
 * Adds two double columns to CARI_HESAP_HAREKETLERI and one to URUN_GRUPLAR, each defaulting to 0
 * so existing rows hold 0 rather than NULL. Down drops the same three columns.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(148)]
    public  class Migration_148 : Migration
    {
        public override void Up()
        {
            Create.Column("Puan_Borc").OnTable("CARI_HESAP_HAREKETLERI").AsDouble().WithDefaultValue(0);
            Create.Column("Puan_Alacak").OnTable("CARI_HESAP_HAREKETLERI").AsDouble().WithDefaultValue(0);
            Create.Column("Puan_Oran").OnTable("URUN_GRUPLAR").AsDouble().WithDefaultValue(0); 
               
        }
        public override void Down()
        {
            Delete.Column("Puan_Borc").FromTable("CARI_HESAP_HAREKETLERI");
            Delete.Column("Puan_Alacak").FromTable("CARI_HESAP_HAREKETLERI");
            Delete.Column("Puan_Oran").FromTable("URUN_GRUPLAR");
        }
    }
}
