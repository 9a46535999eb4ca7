/*
 * Migration 180 adds a MusteriNo string of up to 100 characters to KARGO_GONDERIM_DURUMLARI. It
 * has a default, so existing rows receive a value. Down removes the column.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(180)]
    public class Migration_180 : Migration
    {
        public override void Down()
        {
            Delete.Column("MusteriNo").FromTable("KARGO_GONDERIM_DURUMLARI");
        }

        public override void Up()
        {
            Create.Column("MusteriNo").OnTable("KARGO_GONDERIM_DURUMLARI").AsString(100).WithDefaultValue("");
        }
    }
}
