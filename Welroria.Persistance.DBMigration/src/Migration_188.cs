/*
 * Migration 188 adds columns to URUN_HAREKETLERI, URUNLER and URUN_GRUPLAR and creates three
 * tables: URUN_PROMOSYONLAR, URUN_PROMOSYON_KOSULLARI and URUN_PROMOSYON_SUBE_TANIMLARI. Up checks
 * through Schema whether each column or table exists before creating it, so objects already in the
 * database are skipped. The layout of URUN_PROMOSYONLAR depends on the database type read from
 * LocalSettings.EnabledCompany. Down drops every object that Up can create and runs no checks.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{

    [Migration(188)]
    public class Migration_188 : Migration
    {

        /// <summary>
        /// Drops the three URUN_HAREKETLERI columns, then the three tables, then the URUNLER and
        /// URUN_GRUPLAR columns. Unlike Up, it does not test whether each object exists first.
        /// </summary>
        public override void Down()
        {
            Delete.Column("Promosyon_Id").FromTable("URUN_HAREKETLERI");
            Delete.Column("Fiyat_Tipi_Id").FromTable("URUN_HAREKETLERI");
            Delete.Column("Iade_Miktar").FromTable("URUN_HAREKETLERI");
            Delete.Table("URUN_PROMOSYONLAR");
            Delete.Table("URUN_PROMOSYON_KOSULLARI");
            Delete.Table("URUN_PROMOSYON_SUBE_TANIMLARI");
            Delete.Column("Promosyon_Grup").FromTable("URUNLER");
            Delete.Column("Recete_Katsayi").FromTable("URUNLER");
            Delete.Column("Promosyon_Aktif").FromTable("URUNLER");
            Delete.Column("Kart_Isim_Format").FromTable("URUN_GRUPLAR");
        }

        public override void Up()
        {
            // Every step in Up has its own guard, so running it against a database that already
            // has some of these objects creates only the missing ones. Existing objects keep their
            // current type and nullability.
            if (!Schema.Table("URUN_HAREKETLERI").Column("Promosyon_Id").Exists()) 
                Create.Column("Promosyon_Id").OnTable("URUN_HAREKETLERI").AsInt32().Nullable();
            
            if (!Schema.Table("URUN_HAREKETLERI").Column("Fiyat_Tipi_Id").Exists()) 
                Create.Column("Fiyat_Tipi_Id").OnTable("URUN_HAREKETLERI").AsInt32().Nullable();

            if (!Schema.Table("URUN_HAREKETLERI").Column("Iade_Miktar").Exists())
                Create.Column("Iade_Miktar").OnTable("URUN_HAREKETLERI").AsDouble().Nullable();

            // The guard covers only whether the table exists. If URUN_PROMOSYONLAR is already
            // there, its columns are not compared with either definition below.
            if (!Schema.Table("URUN_PROMOSYONLAR").Exists()) 
            {
                // The two branches differ only in Cari_SQLKosul. On SQL Server it is a custom TEXT
                // column. Every other database type gets AsString(int.MaxValue), and
                // FluentMigrator's generator for that database picks the concrete type. In both
                // branches Id is an auto-incrementing primary key.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.SqlServer)
                    Create.Table("URUN_PROMOSYONLAR")
                          .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                          .WithColumn("PromosyonAdi").AsString(100)
                          .WithColumn("Toplam_Bedel").AsDouble()
                          .WithColumn("Toplam_Satis_Tutar").AsDouble()
                          .WithColumn("Fiyat_Tipi_Kodu").AsInt32().Nullable()
                          .WithColumn("Oncelik_Sira").AsInt32()
                          .WithColumn("Baslangic_Tarih").AsDateTime().Nullable()
                          .WithColumn("Bitis_Tarih").AsDateTime().Nullable()
                          .WithColumn("Baslangic_Saat").AsInt64().Nullable()
                          .WithColumn("Bitis_Saat").AsInt64().Nullable()
                          .WithColumn("Aktif_Gunler").AsString(100).Nullable()
                          .WithColumn("Cari_SQLKosul").AsCustom("TEXT").Nullable()
                          .WithColumn("Maksimum_Kullanim").AsInt32()
                          .WithColumn("Aktif").AsBoolean().NotNullable();
                else
                    Create.Table("URUN_PROMOSYONLAR")
                          .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                          .WithColumn("PromosyonAdi").AsString(100)
                          .WithColumn("Toplam_Bedel").AsDouble()
                          .WithColumn("Toplam_Satis_Tutar").AsDouble()
                          .WithColumn("Fiyat_Tipi_Kodu").AsInt32().Nullable()
                          .WithColumn("Oncelik_Sira").AsInt32()
                          .WithColumn("Baslangic_Tarih").AsDateTime().Nullable()
                          .WithColumn("Bitis_Tarih").AsDateTime().Nullable()
                          .WithColumn("Baslangic_Saat").AsInt64().Nullable()
                          .WithColumn("Bitis_Saat").AsInt64().Nullable()
                          .WithColumn("Aktif_Gunler").AsString(100).Nullable()
                          .WithColumn("Cari_SQLKosul").AsString(int.MaxValue).Nullable()
                          .WithColumn("Maksimum_Kullanim").AsInt32()
                          .WithColumn("Aktif").AsBoolean().NotNullable();
                
            }

            // Promosyon_Id is a required int, but no foreign key is declared. Nothing in the
            // schema ties these rows to URUN_PROMOSYONLAR, and Delete.Table in Down meets no
            // constraint between them.
            if (!Schema.Table("URUN_PROMOSYON_KOSULLARI").Exists())
                Create.Table("URUN_PROMOSYON_KOSULLARI")
                      .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                      .WithColumn("Urun_Id").AsInt32().Nullable()
                      .WithColumn("Miktar").AsDouble()
                      .WithColumn("Iskonto_Oran").AsDouble().Nullable()
                      .WithColumn("Fiyat").AsDouble().Nullable()
                      .WithColumn("Promosyon_Grup").AsString(50).Nullable()
                      .WithColumn("Promosyon_Id").AsInt32();

            // Both Sube_Id and Promosyon_Id are required. No unique constraint is declared on the
            // pair, so the schema allows the same pair more than once.
            if (!Schema.Table("URUN_PROMOSYON_SUBE_TANIMLARI").Exists())
                Create.Table("URUN_PROMOSYON_SUBE_TANIMLARI")
                      .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                      .WithColumn("Sube_Id").AsInt32()
                      .WithColumn("Promosyon_Id").AsInt32();

            // Promosyon_Grup here is 50 characters wide, the same width as the Promosyon_Grup
            // column in URUN_PROMOSYON_KOSULLARI.
            if(!Schema.Table("URUNLER").Column("Promosyon_Grup").Exists())
                Create.Column("Promosyon_Grup").OnTable("URUNLER").AsString(50).Nullable();

            if (!Schema.Table("URUNLER").Column("Recete_Katsayi").Exists())
                Create.Column("Recete_Katsayi").OnTable("URUNLER").AsDouble().Nullable();

            if (!Schema.Table("URUNLER").Column("Promosyon_Aktif").Exists())
                Create.Column("Promosyon_Aktif").OnTable("URUNLER").AsBoolean().Nullable();

            // Like every column this migration adds, Kart_Isim_Format is nullable, so rows already
            // in the table need no default value.
            if (!Schema.Table("URUN_GRUPLAR").Column("Kart_Isim_Format").Exists())
                Create.Column("Kart_Isim_Format").OnTable("URUN_GRUPLAR").AsString(100).Nullable();

        }
    }
}
