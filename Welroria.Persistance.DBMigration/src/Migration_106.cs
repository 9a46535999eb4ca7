/*
 * Redefines Tedarikci_Urun_Kodu in URUN_TEDARIKCI_ESLESTIRME as a string column of up to 200
 * characters.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(106)]
    public class Migration_106 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
                Alter.Column("Tedarikci_Urun_Kodu").OnTable("URUN_TEDARIKCI_ESLESTIRME").AsString(200);
        }
    }
}
