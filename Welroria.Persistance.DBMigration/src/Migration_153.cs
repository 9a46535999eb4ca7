/*
 * Creates the TURNIKELER, TURNIKE_GRUP and TURNIKE_HAREKETLERI tables, each only if it does not
 * already exist, so Up also runs on a database where some of them are already present.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(153)]
    public class Migration_153 : Migration
    {
        public override void Up()
        {

            // An existing table is left as it is; its columns are not compared with the ones
            // defined here.
            if (!Schema.Table("TURNIKELER").Exists())
            {
                Create.Table("TURNIKELER")
               .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
               .WithColumn("Adi").AsString()
               .WithColumn("IP").AsString()
               .WithColumn("Calisma_Sekli").AsInt32()
               .WithColumn("Aktif").AsBoolean()
               .WithColumn("Gecis_StokKodu").AsString()
               .WithColumn("Maksimum_Gecis").AsInt32();
            }
            if (!Schema.Table("TURNIKE_GRUP").Exists())
            {
                // Gecis_TurnikeId is declared as a string, while the other id columns in these
                // tables are integers.
                Create.Table("TURNIKE_GRUP")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Adi").AsString()
                .WithColumn("Gecis_StokKodu").AsString()
                .WithColumn("Gecis_Miktar").AsInt32()
                .WithColumn("Gecis_TurnikeId").AsString();
            }
            if (!Schema.Table("TURNIKE_HAREKETLERI").Exists())
            {
                // Cari_Id and Turnike_Id are plain integers with no foreign keys, so their values
                // are not checked against CARILER or TURNIKELER.
                Create.Table("TURNIKE_HAREKETLERI")
               .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
               .WithColumn("Tarih").AsDateTime()
               .WithColumn("KartNo").AsString()
               .WithColumn("Cari_Id").AsInt32()
               .WithColumn("Turnike_Id").AsInt32();
            }
        }

        public override void Down()
        {
        }
    }
}
