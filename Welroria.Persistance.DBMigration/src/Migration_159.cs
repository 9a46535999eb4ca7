/*
 * Adds a nullable integer Fiyat_Tipi_Id to TERMINALLER and SUBELER where it is missing, and a
 * nullable 50-character Son_Barkod to URUN_BIRIMLER.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(159)]
    public class Migration_159 : Migration
    {
        public override void Up()
        {
            if (!Schema.Table("TERMINALLER").Column("Fiyat_Tipi_Id").Exists())
                Create.Column("Fiyat_Tipi_Id").OnTable("TERMINALLER").AsInt32().Nullable();

            if (!Schema.Table("SUBELER").Column("Fiyat_Tipi_Id").Exists())
                Create.Column("Fiyat_Tipi_Id").OnTable("SUBELER").AsInt32().Nullable();
            // This column is added without an existence check, so URUN_BIRIMLER must not already
            // have a Son_Barkod column when Up runs.
            Create.Column("Son_Barkod").OnTable("URUN_BIRIMLER").AsString(50).Nullable();
        }
        public override void Down()
        {
        }
    }
}
