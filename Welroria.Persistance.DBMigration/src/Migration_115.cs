/*
 * Extends VARDIYA_HAREKETLERI with four amount columns and two optional references:
 * Onay_Kullanici_Id to KULLANICILAR and Transfer_Kasa_Id to KASALAR. Both reference columns are
 * indexed before their foreign keys are added, with raw SQL on MariaDB and builder calls
 * elsewhere. Down is empty, so a rollback leaves all six columns, both indexes and both
 * constraints in place.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(115)]
    public class Migration_115 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // The default of 0 fills the four amount columns on shift rows that already exist, so
            // each amount starts at zero there instead of being left without a value.
            Create.Column("Nakit").OnTable("VARDIYA_HAREKETLERI").AsDouble().WithDefaultValue(0);
            Create.Column("POS").OnTable("VARDIYA_HAREKETLERI").AsDouble().WithDefaultValue(0);
            Create.Column("Onaylanan_Nakit").OnTable("VARDIYA_HAREKETLERI").AsDouble().WithDefaultValue(0);
            Create.Column("Onaylanan_POS").OnTable("VARDIYA_HAREKETLERI").AsDouble().WithDefaultValue(0);
            // Both reference columns are nullable, so existing rows pass the new foreign key
            // checks without any data change.
            Create.Column("Transfer_Kasa_Id").OnTable("VARDIYA_HAREKETLERI").AsInt32().Nullable();
            Create.Column("Onay_Kullanici_Id").OnTable("VARDIYA_HAREKETLERI").AsInt32().Nullable();

            Create.Index("Onay_Kullanici_Id")
                .OnTable("VARDIYA_HAREKETLERI")
                .OnColumn("Onay_Kullanici_Id");

            Create.Index("Transfer_Kasa_Id")
                .OnTable("VARDIYA_HAREKETLERI")
                .OnColumn("Transfer_Kasa_Id");


            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                Execute.Sql("ALTER TABLE `VARDIYA_HAREKETLERI`\tADD CONSTRAINT `TBL_VARDIYA_HAREKETLERI_Onay_Kullanici` FOREIGN KEY (`Onay_Kullanici_Id`) REFERENCES `KULLANICILAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                // The Onay_Kasa constraint covers Transfer_Kasa_Id. The builder branch uses the
                // same suffix, so both database kinds pair that name with this column.
                Execute.Sql("ALTER TABLE `VARDIYA_HAREKETLERI`\tADD CONSTRAINT `TBL_VARDIYA_HAREKETLERI_Onay_Kasa` FOREIGN KEY (`Transfer_Kasa_Id`) REFERENCES `KASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("VARDIYA_HAREKETLERI", "Onay_Kullanici"))
                     .FromTable("VARDIYA_HAREKETLERI")
                     .ForeignColumn("Onay_Kullanici_Id")
                     .ToTable("KULLANICILAR")
                     .PrimaryColumn("Id")
                     .OnDeleteOrUpdate(Rule.None);
                
                Create.ForeignKey(Settings.ForeignKeyName("VARDIYA_HAREKETLERI", "Onay_Kasa"))
                     .FromTable("VARDIYA_HAREKETLERI")
                     .ForeignColumn("Transfer_Kasa_Id")
                     .ToTable("KASALAR")
                     .PrimaryColumn("Id")
                     .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
