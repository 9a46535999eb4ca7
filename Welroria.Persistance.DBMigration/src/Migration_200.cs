/*
 * Migration 200 adds nullable columns to TERMINALLER, EVRAKLAR and MASALAR and creates the
 * CARI_KULLANILAN_URUNLER table if it is not already there. Down removes all of these again. The
 * link table gets no foreign keys or secondary index here; migration 201 adds them.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(200)]
    public class Migration_200 : Migration
    {
        public override void Down()
        {
            Delete.Column("Yazarkasa_Baglanti_Yolu").FromTable("TERMINALLER");
            Delete.Column("eAdisyon_SeriSira").FromTable("TERMINALLER");
            Delete.Column("Socket_Baglanti_Guid").FromTable("TERMINALLER");

            // The table is deleted without an existence check, so rolling back expects the table
            // to be present.
            Delete.Table("CARI_KULLANILAN_URUNLER");

            Delete.Column("Adisyon_Masa_Numarasi").FromTable("EVRAKLAR");
            Delete.Column("Adisyon_UUID").FromTable("EVRAKLAR");
            Delete.Column("Adisyon_Belge_Numarasi").FromTable("EVRAKLAR");
            Delete.Column("Adisyon_Onay_Tarih").FromTable("EVRAKLAR");

            Delete.Column("Adisyon_Belge_Numarasi").FromTable("MASALAR");
            Delete.Column("Adisyon_Guid").FromTable("MASALAR");

        }
        public override void Up()
        {
            Create.Column("Yazarkasa_Baglanti_Yolu").OnTable("TERMINALLER").AsString(100).Nullable();
            Create.Column("eAdisyon_SeriSira").OnTable("TERMINALLER").AsString(50).Nullable();
            Create.Column("Socket_Baglanti_Guid").OnTable("TERMINALLER").AsGuid().Nullable();

            Create.Column("Adisyon_Masa_Numarasi").OnTable("EVRAKLAR").AsString(100).Nullable();
            Create.Column("Adisyon_UUID").OnTable("EVRAKLAR").AsGuid().Nullable();
            Create.Column("Adisyon_Belge_Numarasi").OnTable("EVRAKLAR").AsString(16).Nullable();
            Create.Column("Adisyon_Onay_Tarih").OnTable("EVRAKLAR").AsDateTime().Nullable();


            // This has the same name and 16-character length as the EVRAKLAR column, but it is
            // added to MASALAR.
            Create.Column("Adisyon_Belge_Numarasi").OnTable("MASALAR").AsString(16).Nullable();
            Create.Column("Adisyon_Guid").OnTable("MASALAR").AsGuid().Nullable();

            // The existence check lets Up run against a database that already has this table
            // instead of failing on a duplicate create.
            if (!Schema.Table("CARI_KULLANILAN_URUNLER").Exists())
            {
                // Id is an identity primary key. Every other column is non-nullable, so each
                // inserted row must supply Cari_Id, Urun_Id, both dates and Baglanti_Guid.
                Create.Table("CARI_KULLANILAN_URUNLER")
                     .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                     .WithColumn("Cari_Id").AsInt32()
                     .WithColumn("Urun_Id").AsInt32()
                     .WithColumn("Baslangic_Tarih").AsDateTime()
                     .WithColumn("Bitis_Tarih").AsDateTime()
                     .WithColumn("Baglanti_Guid").AsGuid();
        
            }

        }
    }
}
