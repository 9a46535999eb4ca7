/*
 * Registers version 3 with empty Up and Down, so applying it changes no schema.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(003)]
    public class Migration_003 : Migration
    {
        public override void Up()
        {

        }

        public override void Down()
        {
        }
    }
}
