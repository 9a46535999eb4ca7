/*
 * Migration 132 adds three nullable columns to URUNLER: Onay_Bekleyen_Fiyat as a double, and
 * Maksimum_Satir_Miktar and Maksimum_Satis_Miktar as integers. Down drops the same three, so the
 * names in both methods must stay in step.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(132)]
    public class Migration_132 : Migration
    {
        public override void Down()
        {
            Delete.Column("Onay_Bekleyen_Fiyat").FromTable("URUNLER");
            Delete.Column("Maksimum_Satir_Miktar").FromTable("URUNLER");
            Delete.Column("Maksimum_Satis_Miktar").FromTable("URUNLER");
        }

        public override void Up()
        {
            Create.Column("Onay_Bekleyen_Fiyat").OnTable("URUNLER").AsDouble().Nullable();
            Create.Column("Maksimum_Satir_Miktar").OnTable("URUNLER").AsInt32().Nullable();
            Create.Column("Maksimum_Satis_Miktar").OnTable("URUNLER").AsInt32().Nullable();
        }

    }
}
