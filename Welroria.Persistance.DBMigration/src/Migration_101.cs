/*
 * Migration 101 adds four nullable string columns to the existing DEPOLAR table, so rows already
 * stored simply hold null in each new column and need no default.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(101)]
    public class Migration_101 : Migration
    {
        public override void Up()
        {
			//---------- DEPOLAR
			Create.Column("DepoUnvan").OnTable("DEPOLAR").AsString().Nullable();
			Create.Column("DepoAdres").OnTable("DEPOLAR").AsString().Nullable();
			Create.Column("DepoVergiDairesi").OnTable("DEPOLAR").AsString().Nullable();
			Create.Column("DepoVergiNumarasi").OnTable("DEPOLAR").AsString().Nullable();
		}

	    public override void Down()
        {
        }
    }
}
