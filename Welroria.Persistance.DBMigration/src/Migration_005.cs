/*
 * Registers version 5 with empty Up and Down, so applying it changes no schema.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(005)]
    public class Migration_005 : Migration
    {
        public override void Up()
        {
            
        }

        public override void Down()
        {
        }
    }
}
