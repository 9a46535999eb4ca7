/*
 * Copies Evrak_Guid into EFatura_Guid on EVRAKLAR rows with Evrak_Tipi 2 or 0, Iade 0, a date
 * after a fixed cut-off, and a non-null EFatura_Guid that differs.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(154)]
    public class Migration_154 : Migration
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
