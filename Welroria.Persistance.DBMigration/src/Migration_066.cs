/*
 * Adds a nullable string column, EFaturaEtiket, to CARILER. No default is given, so it stays NULL
 * on existing rows.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(66)]
    public class Migration_066 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Column("EFaturaEtiket").OnTable(Tables.CARILER).AsString().Nullable();
              
        }
    }
}
