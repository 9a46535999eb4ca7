/*
 * Adds an integer Maliyet_KDV column to URUN_HAREKETLERI and seeds it from Kdv_Oran.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(151)]
    public class Migration_151 : Migration
    {
        public override void Up()
        {
            Create.Column("Maliyet_KDV").OnTable("URUN_HAREKETLERI").AsInt32().WithDefaultValue(0);

            // Must run after the column exists. Rows still at the default 0 copy Kdv_Oran, so
            // Kdv_Oran 18 gives 18, while Kdv_Oran 0 stays 0.
            Execute.Sql(@"UPDATE URUN_HAREKETLERI SET Maliyet_KDV = Kdv_Oran where Maliyet_KDV = 0");
        }
        public override void Down()
        {
            Delete.Column("Maliyet_KDV").FromTable("URUN_HAREKETLERI");
        }
    }

}
