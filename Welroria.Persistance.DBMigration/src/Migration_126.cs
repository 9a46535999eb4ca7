/*
 * Migration 126 creates the URUN_PROMOSYON_DETAYLARI table, whose rows point to a product in
 * URUNLER through Urun_Id. It then indexes that column and adds the foreign key: as raw SQL on
 * MySQL, and through the FluentMigrator builder on other databases. Down drops the whole table,
 * which takes its index and key with it.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(126)]
    public class Migration_126 : Migration
    {
        public override void Down()
        {
            Delete.Table("URUN_PROMOSYON_DETAYLARI");
        }

        public override void Up()
        {
            #region  URUN_PROMOSYON_DETAYLARI
            Create.Table("URUN_PROMOSYON_DETAYLARI")
               .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
               .WithColumn("Urun_Id").AsInt32().NotNullable()
               .WithColumn("Miktar").AsDouble().NotNullable()
               .WithColumn("IndirimOran").AsDouble().NotNullable()
               .WithColumn("BirimFiyat").AsDouble().NotNullable()
               .WithColumn("Tutar").AsDouble().NotNullable()
               ;
            // The index is created before the foreign key, so the key column already has an index
            // when the constraint is added.
            Create.Index("Urun_Id").OnTable("URUN_PROMOSYON_DETAYLARI").OnColumn("Urun_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.Mysql)
            {
                Execute.Sql("ALTER TABLE `URUN_PROMOSYON_DETAYLARI`" +
                                    "\tADD CONSTRAINT `TBL_URUN_PROMOSYON_DETAY_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `URUNLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                // The key name comes from Settings.ForeignKeyName with the table and the suffix
                // Urun. Rule.None applies no action on delete or update, which matches the MySQL
                // branch.
                Create.ForeignKey(Settings.ForeignKeyName("URUN_PROMOSYON_DETAYLARI", "Urun"))
                    .FromTable("URUN_PROMOSYON_DETAYLARI").ForeignColumn("Urun_Id")
                    .ToTable("URUNLER").PrimaryColumn("Id").OnDeleteOrUpdate(System.Data.Rule.None);
            }
            #endregion
        }
    }

}
