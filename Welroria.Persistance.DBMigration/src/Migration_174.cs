/*
 * Migration 174 creates URUN_SUBE_TANIMLARI, a table of Sube_Id and Urun_Id pairs with an identity
 * key. Down drops it.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(174)]
    public class Migration_174 : Migration
    {
        public override void Down()
        {
            Delete.Table("URUN_SUBE_TANIMLARI");
        }

        public override void Up()
        {
            // No unique constraint covers the pair, so the same Sube_Id and Urun_Id combination
            // can appear more than once.
            Create.Table("URUN_SUBE_TANIMLARI")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Sube_Id").AsInt32().NotNullable()
                .WithColumn("Urun_Id").AsInt32().NotNullable();
        }
    }
}
