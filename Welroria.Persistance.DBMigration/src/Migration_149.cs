/*
 * Adds a nullable string column EIrsaliye_Etiket to CARILER, leaving existing rows with NULL in
 * it.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(149)]
    public class Migration_149 : Migration
    {
        public override void Up()
        {
            Create.Column("EIrsaliye_Etiket").OnTable("CARILER").AsString().Nullable();
        }
        public override void Down()
        {

        }
    }
}
