/*
 * Adds EntegrasyonSubeKodu as an int column and EntegrasyonEvrakSeri as a string column to
 * SUBELER, each only when it is missing. No database type check is made, and Down is empty.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(007)]
    public class Migration_007 : Migration
    {
        public override void Up()
        {
            if(!Schema.Table("SUBELER").Column("EntegrasyonSubeKodu").Exists())
                Create.Column("EntegrasyonSubeKodu").OnTable("SUBELER").AsInt32();

            if (!Schema.Table("SUBELER").Column("EntegrasyonEvrakSeri").Exists())
                Create.Column("EntegrasyonEvrakSeri").OnTable("SUBELER").AsString();
        }

        public override void Down()
        {
        }
    }
}
