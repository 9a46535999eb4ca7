/*
 * Copies Evrak_Guid into EFatura_Guid on EVRAKLAR rows with Evrak_Tipi 2 or 0, Iade 0 and a date
 * after a fixed cut-off. Rows whose values already match are skipped.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(155)]
    public class Migration_155 : Migration
    {
        public override void Up()
        {

            Execute.Sql(@"UPDATE EVRAKLAR SET EFatura_Guid = Evrak_Guid  where ((Evrak_Tipi = 2 AND Iade=0) OR (Evrak_Tipi=0 and Iade=0)) and    EFatura_Guid != Evrak_Guid AND  EFatura_Guid IS NOT NULL AND  Evrak_Tarih>'2021-01-31 00:00:00'");
        }
        public override void Down()
        {
        }
    }
}
