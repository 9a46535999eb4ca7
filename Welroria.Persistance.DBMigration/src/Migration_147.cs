/*
 * Creates URUN_FIYAT_DEGISIMLERI with an identity key, a boolean, two double price columns, a date
 * and several integer id columns, and Down drops the whole table.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{

    [Migration(147)]
    public class Migration_147 : Migration
    {
        public override void Up()
        {
            // Only Fiyat_Liste_Id is nullable and no column has a default, so inserts must supply
            // every other column; no foreign keys are declared.
            Create.Table("URUN_FIYAT_DEGISIMLERI")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Fiyat_Liste_Id").AsInt32().Nullable()
                .WithColumn("Satis_Fiyat").AsBoolean()
                .WithColumn("Guncel_Fiyat").AsDouble()
                .WithColumn("Eski_Fiyat").AsDouble()
                .WithColumn("Tarih").AsDateTime()
                .WithColumn("Kullanici_Id").AsInt32()
                .WithColumn("Terminal_Id").AsInt32()
                .WithColumn("Urun_Id").AsInt32();
        }

        public override void Down()
        {
            Delete.Table("URUN_FIYAT_DEGISIMLERI");
        }
    }

}
