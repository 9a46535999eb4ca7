/*
 * Creates the CARI_TIPLERI table with an identity Id primary key and three required string
 * columns, Cari_Tipi, Aktif_Evrak_Turleri and Zorunlu_Evrak_Turleri. None of them has a default,
 * so every insert must supply all three.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(58)]
    public class Migration_058 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Table(Tables.CARI_TIPLERI)
                .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                .WithColumn("Cari_Tipi").AsString().NotNullable()
                .WithColumn("Aktif_Evrak_Turleri").AsString().NotNullable()
                .WithColumn("Zorunlu_Evrak_Turleri").AsString().NotNullable();
        }
    }
}
