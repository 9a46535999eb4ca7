/*
 * Migration 143 adds Fatura_UUID, Kilitli and Aktif to EVRAKLAR. It also creates the
 * URUN_SIPARIS_KARSILIKLARI table, whose rows hold a double quantity, two GUID columns and an
 * indexed Urun_Id. Down drops the three columns and the table.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(143)]
    public class Migration_143 : Migration
    {
        public override void Down()
        {
            Delete.Column("Fatura_UUID").FromTable("EVRAKLAR");
            Delete.Column("Kilitli").FromTable("EVRAKLAR");
            Delete.Column("Aktif").FromTable("EVRAKLAR");

            Delete.Table("URUN_SIPARIS_KARSILIKLARI");
        }

        public override void Up()
        {
            Create.Column("Fatura_UUID").OnTable("EVRAKLAR").AsGuid().Nullable();
            // These defaults give existing rows Kilitli false and Aktif true.
            Create.Column("Kilitli").OnTable("EVRAKLAR").AsBoolean().WithDefaultValue(false);
            Create.Column("Aktif").OnTable("EVRAKLAR").AsBoolean().WithDefaultValue(true);

            Create.Table("URUN_SIPARIS_KARSILIKLARI")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Siparis_Karsilik_Miktar").AsDouble()
                .WithColumn("Siparis_UUID").AsGuid()
                .WithColumn("Urun_Id").AsInt32().Indexed().ForeignKey()
                .WithColumn("Evrak_UUID").AsGuid();
        }
    }
}
