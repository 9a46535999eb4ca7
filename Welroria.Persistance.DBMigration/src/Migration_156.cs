/*
 * Applying this version records it as run without changing the schema or the data.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(156)]
    public class Migration_156 : Migration
    {
        public override void Up()
        {
              
        }
        public override void Down()
        {
        }
    }
}
