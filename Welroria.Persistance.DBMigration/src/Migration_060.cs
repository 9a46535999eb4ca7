/*
 * Creates the URUN_KART_TURLERI table with an identity Id primary key and two required string
 * columns, TurAdi and DestekleyenEvrakTipleri. Neither column has a default value.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(60)]
    public class Migration_060 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Table(Tables.URUN_KART_TURLERI)
                .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                .WithColumn("TurAdi").AsString().NotNullable()
                .WithColumn("DestekleyenEvrakTipleri").AsString().NotNullable();

        }
    }
}
