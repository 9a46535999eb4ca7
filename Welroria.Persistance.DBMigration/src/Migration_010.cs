/*
 * Registers version 10 with empty Up and Down, so applying it changes no schema.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(010)]
    public class Migration_010 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            
        }
    }
}
