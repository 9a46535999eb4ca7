/*
 * Registers version 4 with empty Up and Down, so applying it changes no schema.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(004)]
    public class Migration_004 : Migration
    {
        public override void Up()
        {

        }

        public override void Down()
        {
        }
    }
}
