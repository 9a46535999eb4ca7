/*
 * Adds the boolean IskontoKDVDahil column to URUN_HAREKETLERI and fills existing rows from the
 * CalculateDiscountIncludeTax program parameter. Down drops the column.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(114)]
    public class Migration_114 : Migration
    {
        public override void Down()
        {
            Delete.Column("IskontoKDVDahil").FromTable("URUN_HAREKETLERI");
        }

        public override void Up()
        {
            // The block is skipped only when the database is MariaDB and the column already
            // exists. For example, a MariaDB database without the column runs it, and any other
            // database always runs it.
            if (!(LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA && Schema.Table("URUN_HAREKETLERI").Column("IskontoKDVDahil").Exists()))
            {
                Create.Column("IskontoKDVDahil")
                .OnTable("URUN_HAREKETLERI")
                .AsBoolean()
                .WithDefaultValue(true);

                // The subquery does not depend on the row, so every row receives the same value.
                // If no parameter row matches, the subquery yields NULL.
                Execute.Sql("UPDATE URUN_HAREKETLERI SET IskontoKDVDahil=(SELECT PROGRAM_PARAMETRELER.Value FROM PROGRAM_PARAMETRELER WHERE PROGRAM_PARAMETRELER.Name='CalculateDiscountIncludeTax')");
            }
        }
    }
}
