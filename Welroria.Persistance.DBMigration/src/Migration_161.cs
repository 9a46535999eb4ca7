/*
 * Adds a nullable string column EFaturaMusteriNo of up to 100 characters to CARILER, and Down
 * drops it.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(161)]
    public class Migration_161 : Migration
    {
        public override void Up()
        {
            Create.Column("EFaturaMusteriNo").OnTable("CARILER").AsString(100).Nullable();
        }
        public override void Down()
        {
            Delete.Column("EFaturaMusteriNo").FromTable("CARILER");
        }
    }
}
