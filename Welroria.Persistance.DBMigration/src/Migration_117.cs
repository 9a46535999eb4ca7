/*
 * Adds two nullable text columns and a nullable boolean to TERMINALLER. Existing terminals get
 * NULL in all three, and Down leaves the columns in place.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(117)]
    public class Migration_117 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Column("eFaturaSeriSira")
                .OnTable("TERMINALLER")
                .AsString()
                .Nullable();

            Create.Column("eArsivFaturaSeriSira")
                .OnTable("TERMINALLER")
                .AsString()
                .Nullable();

            // The column is nullable and has no default, so code reading eFaturaAktif has to
            // handle NULL as well as true and false.
            Create.Column("eFaturaAktif")
                .OnTable("TERMINALLER")
                .AsBoolean()
                .Nullable();
        }
    }
}
