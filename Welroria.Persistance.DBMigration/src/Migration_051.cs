using System;
using FluentMigrator;
namespace Welroria.Persistance.DBMigration
{
    // Konu : Stok Birimi Ondalık Hane Değerini Belirle (Fiyat Sor)

    [Migration(51)]
    public class Migration_051 : Migration
    {
        public override void Down()
        {
            Delete.Column("Fiyat_Sor").FromTable("URUN_BIRIMLER");
        }

        public override void Up()
        {
            // Nullable, so units that existed before this step read as null, not false.
            Create.Column("Fiyat_Sor").OnTable("URUN_BIRIMLER").AsBoolean().Nullable();
        }
    }
}
