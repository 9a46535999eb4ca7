/*
 * Migration 130 adds three pairs of nullable columns to URUNLER, each pair being a DateTime column
 * and an Int32 column. The pairs are Fiyat_GuncellemeTarih with Fiyat_GuncellemeKullaniciId,
 * Barkod_Yazdirma_Tarih with Barkod_Yazdirma_Kullanici_Id, and Maliyet_Guncelleme_Tarih with
 * Maliyet_Guncelleme_Kullanici_Id. Down deletes exactly the six columns that Up creates, so a
 * rename must change both methods together.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(130)]
    public class Migration_130 : Migration
    {
        public override void Down()
        {
            Delete.Column("Fiyat_GuncellemeTarih").FromTable("URUNLER");
            Delete.Column("Fiyat_GuncellemeKullaniciId").FromTable("URUNLER");

            Delete.Column("Barkod_Yazdirma_Tarih").FromTable("URUNLER");
            Delete.Column("Barkod_Yazdirma_Kullanici_Id").FromTable("URUNLER");

            Delete.Column("Maliyet_Guncelleme_Tarih").FromTable("URUNLER");
            Delete.Column("Maliyet_Guncelleme_Kullanici_Id").FromTable("URUNLER");

        }

        public override void Up()
        {
            // No foreign key is declared on the Int32 columns, so the database does not check
            // their values.
            Create.Column("Fiyat_GuncellemeTarih").OnTable("URUNLER").AsDateTime().Nullable();
            Create.Column("Fiyat_GuncellemeKullaniciId").OnTable("URUNLER").AsInt32().Nullable();

            Create.Column("Barkod_Yazdirma_Tarih").OnTable("URUNLER").AsDateTime().Nullable();
            Create.Column("Barkod_Yazdirma_Kullanici_Id").OnTable("URUNLER").AsInt32().Nullable();

            Create.Column("Maliyet_Guncelleme_Tarih").OnTable("URUNLER").AsDateTime().Nullable();
            Create.Column("Maliyet_Guncelleme_Kullanici_Id").OnTable("URUNLER").AsInt32().Nullable();


        }

    }
}
