/*
 * Adds a nullable Evrak_Id integer to BELGELER with no index or foreign key, so its values are not
 * checked against any table. Down drops the column.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(120)]
    public class Migration_120 : Migration
    {
        public override void Down()
        {
            Delete.Column("Evrak_Id").FromTable("BELGELER");
        }

        public override void Up()
        {
            Create.Column("Evrak_Id")
                .OnTable("BELGELER")
                .AsInt32()
                .Nullable();
        }
    }
}
