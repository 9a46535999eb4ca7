using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Otomatik İndirim Girerken Yüzdelik Oranın Ondalık Sayı Girilebilmesi için Yapıldı.

    [Migration(42)]
    public class Migration_042 : Migration
    {
        public override void Down()
        {
            // Going back to Int32 can drop the fractional part of rates stored while at this
            // version.
            Alter.Column("Indirim_Oran").OnTable("URUNLER").AsInt32();
            
        }

        public override void Up()
        {
            // Double allows a fractional discount percentage such as 12.5.
            Alter.Column("Indirim_Oran").OnTable("URUNLER").AsDouble();
            
        }
    }
}
