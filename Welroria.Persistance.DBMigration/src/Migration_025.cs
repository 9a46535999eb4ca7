/*
 * Adds tax-inclusive copies of the original and base prices to URUN_HAREKETLERI and fills them for
 * existing rows. It then restores the two line text columns that migration 20 dropped.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(25)]
    public class Migration_025 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUN_HAREKETLERI").Column("Orj_Fiyat_VergiDahil").Exists())
            {
                // The default of -1 marks rows not yet computed, and the UPDATE that follows
                // touches only those rows. Example: Orj_Fiyat 100 with Kdv_Oran 18 gives 100 * (1
                // + 18/100.00) = 118.
                Create.Column("Orj_Fiyat_VergiDahil").OnTable("URUN_HAREKETLERI").AsDouble().WithDefaultValue(-1);
                // Dividing by 100.00 rather than 100 keeps the rate fractional even when Kdv_Oran
                // is an integer column.
                Execute.Sql("UPDATE URUN_HAREKETLERI  SET Orj_Fiyat_VergiDahil=(Orj_Fiyat * (1+(Kdv_Oran/100.00))) WHERE Orj_Fiyat_VergiDahil=-1");
            }

            if (!Schema.Table("URUN_HAREKETLERI").Column("Ana_Fiyat_VergiDahil").Exists())
            {
                Create.Column("Ana_Fiyat_VergiDahil").OnTable("URUN_HAREKETLERI").AsDouble().WithDefaultValue(-1);
                Execute.Sql("UPDATE URUN_HAREKETLERI  SET Ana_Fiyat_VergiDahil=(Ana_Fiyat * (1+(Kdv_Oran/100.00))) WHERE Ana_Fiyat_VergiDahil=-1");
            }

            if (!Schema.Table("URUN_HAREKETLERI").Column("Satir_Aciklama").Exists())
            {
                Create.Column("Satir_Aciklama").OnTable("URUN_HAREKETLERI").AsString(255);
            }
            
            if (!Schema.Table("URUN_HAREKETLERI").Column("Satir_Isim").Exists())
            {
                Create.Column("Satir_Isim").OnTable("URUN_HAREKETLERI").AsString(255);
            }

        }
    }
}
