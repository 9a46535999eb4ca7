/*
 * Migration 136 adds two nullable columns to CARI_HESAP_HAREKETLERI: Aciklama, a string of up to
 * 100 characters, and Evrak_Tarih, a date.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(136)]
    public class Migration_136 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("Aciklama").OnTable("CARI_HESAP_HAREKETLERI").AsString(100).Nullable();
            Create.Column("Evrak_Tarih").OnTable("CARI_HESAP_HAREKETLERI").AsDateTime().Nullable();
        }
    }
}
