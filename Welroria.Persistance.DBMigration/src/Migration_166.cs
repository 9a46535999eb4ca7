/*
 * Migration 166 creates the TURNIKE_KOSUL table when migrations run upward. Its Down override does
 * nothing, so rolling back past this version leaves the table in place.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(166)]
    public class Migration_166 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // Id is an identity primary key. Every column after TurnikeGrup_Id is declared
            // NotNullable, so inserts must supply a value for each of them.
            Create.Table("TURNIKE_KOSUL")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("TurnikeGrup_Id").AsInt32()
                .WithColumn("BaslangicSaat").AsDateTime().NotNullable()
                .WithColumn("BitisSaat").AsDateTime().NotNullable()
                .WithColumn("Gecis_StokKodu").AsString(100).NotNullable()
                .WithColumn("Gecis_Miktar").AsInt32().NotNullable()
                .WithColumn("Calisma_Sekli").AsInt32().NotNullable();
        }

    }
}
