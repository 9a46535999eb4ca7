/*
 * Adds a double Karsilanan_Miktar column to URUN_HAREKETLERI with default 0, so existing rows read
 * 0, and Down drops it again.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(145)]
    public class Migration_145 : Migration
    {
        public override void Up()
        {
            Create.Column("Karsilanan_Miktar").OnTable("URUN_HAREKETLERI").AsDouble().WithDefaultValue(0);
        }
        public override void Down()
        {
            Delete.Column("Karsilanan_Miktar").FromTable("URUN_HAREKETLERI");
        }
    }

}
