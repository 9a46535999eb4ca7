/*
 * Drops the Satir_Aciklama and Satir_Isim columns from URUN_HAREKETLERI when they are present.
 * Migration 25 later adds both back as 255-character strings, so after both migrations run the
 * columns exist at that size.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(20)]
    public class Migration_020 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (Schema.Table("URUN_HAREKETLERI").Column("Satir_Aciklama").Exists())
            {
                Delete.Column("Satir_Aciklama").FromTable("URUN_HAREKETLERI");
            }

            if (Schema.Table("URUN_HAREKETLERI").Column("Satir_Isim").Exists())
            {
                Delete.Column("Satir_Isim").FromTable("URUN_HAREKETLERI");
            }
        }
    }
}
