/*
 * Migration 177 adds an AcilGonderi flag to KARGO_GONDERIM_DURUMLARI, and its default of false
 * fills existing rows. Down leaves the column in place.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(177)]
    public class Migration_177 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Column("AcilGonderi").OnTable("KARGO_GONDERIM_DURUMLARI").AsBoolean().WithDefaultValue(false);
        }

    }
}
