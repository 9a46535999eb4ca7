/*
 * Adds a nullable integer Turnike_Grup_Id column to CARILER without a foreign key, and Down
 * removes it again.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(152)]
    public class Migration_152 : Migration
    {
        public override void Up()
        {
            Create.Column("Turnike_Grup_Id").OnTable("CARILER").AsInt32().Nullable();
        }
        public override void Down()
        {
            Delete.Column("Turnike_Grup_Id").FromTable("CARILER");
        }
    }

}
