/*
 * Adds Barkod, StokKodu, Tarih, Kur and Doviz_Cinsi_Id to URUN_HAREKETLERI, each only when
 * missing, on any database type. Down removes only the currency key, Doviz_Cinsi_Id and Kur, and
 * leaves the other three columns in place.
 */
using System;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(001)]
    public class Migration_001 : Migration
    {
        public override void Up()
        {
            if (!Schema.Table("URUN_HAREKETLERI").Column("Barkod").Exists())
                Create.Column("Barkod").OnTable("URUN_HAREKETLERI").AsCustom("LONGTEXT").Nullable();

            if (!Schema.Table("URUN_HAREKETLERI").Column("StokKodu").Exists())
                Create.Column("StokKodu").OnTable("URUN_HAREKETLERI").AsCustom("LONGTEXT").Nullable();

            if (!Schema.Table("URUN_HAREKETLERI").Column("Tarih").Exists())
                Create.Column("Tarih").OnTable("URUN_HAREKETLERI").AsDateTime().Nullable();

            if (!Schema.Table("URUN_HAREKETLERI").Column("Kur").Exists())
            {
                Create.Column("Kur").OnTable("URUN_HAREKETLERI").AsDouble().WithDefaultValue(1);
                // New rows get Kur 1 from the default, and rows that still hold 0 are set to 1 as
                // well.
                Update.Table("URUN_HAREKETLERI").Set(new { Kur = 1 }).Where(new { Kur = 0 });
            }

            if (!Schema.Table("URUN_HAREKETLERI").Column("Doviz_Cinsi_Id").Exists())
            {
                // The order matters: the column is added nullable, nulls are filled with 1, and
                // only then is it made NOT NULL, which would fail on rows left empty. The foreign
                // key added last needs PARA_BIRIMLERI to contain Id 1.
                Create.Column("Doviz_Cinsi_Id").OnTable("URUN_HAREKETLERI").AsInt32().Nullable().ForeignKey();
                Update.Table("URUN_HAREKETLERI").Set(new { Doviz_Cinsi_Id = 1 }).Where(new { Doviz_Cinsi_Id = (int?)null });
                Alter.Table("URUN_HAREKETLERI").AlterColumn("Doviz_Cinsi_Id").AsInt32().NotNullable();
                Execute.Sql(Settings.ForeignKeyNoAction("URUN_HAREKETLERI", "TBL_URUN_HAREKET_Doviz_Cinsi", "Doviz_Cinsi_Id", "PARA_BIRIMLERI", "Id"));
            }
        }

        public override void Down()
        {
            Delete.ForeignKey("TBL_URUN_HAREKET_Doviz_Cinsi").OnTable("urun_hareketleri");
            Delete.Column("Doviz_Cinsi_Id").FromTable("urun_hareketleri");
            Delete.Column("Kur").FromTable("urun_hareketleri");
        }
    }
}
