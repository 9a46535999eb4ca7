/*
 * Migration 170 creates KARGO_GONDERIM_DURUMLARI and Down drops it. Its Kargo_Guid is a plain GUID
 * column, with no foreign key constraint declared here.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(170)]
    public class Migration_170 : Migration
    {
        public override void Down()
        {
            Delete.Table("KARGO_GONDERIM_DURUMLARI");
        }

        public override void Up()
        {
            // Kargo_Guid is the only column besides Id that is marked NotNullable. The other
            // columns, including the double Satis_Oran and the Aktif flag, get no explicit
            // nullability.
            Create.Table("KARGO_GONDERIM_DURUMLARI")
                .WithColumn("Guid").AsGuid()
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Kargo_Guid").AsGuid().NotNullable()
                .WithColumn("Gonderim_Durum_Adi").AsString()
                .WithColumn("Gonderim_API_Durum_Kodu").AsString()
                .WithColumn("Kullanici_Adi").AsString()
                .WithColumn("Sifre").AsString()
                .WithColumn("Satis_Oran").AsDouble()
                .WithColumn("Satis_StokKodu").AsString()
                .WithColumn("Aktif").AsBoolean();
        }
    }
}
