/*
 * Adds a nullable column Yazici_Doviz_Cinsi of up to 25 characters to YAZICILAR. Down removes the
 * column again, losing any values stored in it.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;

namespace Welroria.Persistance.DBMigration
{
    [Migration(105)]
    public class Migration_105 : Migration
    {
        public override void Down()
        {
            Delete.Column("Yazici_Doviz_Cinsi").FromTable("YAZICILAR");
        }

        public override void Up()
        {
            Create.Column("Yazici_Doviz_Cinsi").OnTable("YAZICILAR").AsString(25).Nullable();
            
        }
    }
}
