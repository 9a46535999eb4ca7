/*
 * Migration 103 adds a boolean Otomatik column to CARI_FIYATTIPI_URUNLER. It then creates
 * CARI_FIYATTIPI_ORANLAR, which ties a CARI_FIYATTIPLERI row to a URUN_GRUPLAR row with a rate and
 * a type code. The new table is indexed and constrained with the same MySQL/other split used for
 * foreign keys elsewhere.
 */
using System;
using System.Data;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(103)]
    public class Migration_103 : Migration
    {
        public override void Up()
		{
			//---------- CARI_FIYATTIPI_URUNLER
			Create.Column("Otomatik").OnTable("CARI_FIYATTIPI_URUNLER").AsBoolean().WithDefaultValue(false);
			//---------- CARI_FIYATTIPI_ORANLAR
			Create.Table("CARI_FIYATTIPI_ORANLAR")
				.WithColumn("Id").AsInt32().PrimaryKey().Identity().Indexed().Unique()
				.WithColumn("Fiyat_Tipi_Id").AsInt32().NotNullable().ForeignKey().Indexed()
				.WithColumn("Grup_Id").AsInt32().NotNullable().ForeignKey().Indexed()
				.WithColumn("Oran").AsDouble().NotNullable()
				.WithColumn("Fiyat_Turu").AsInt32().NotNullable();
			Create.Index("Fiyat_Tipi_Id").OnTable("CARI_FIYATTIPI_ORANLAR").OnColumn("Fiyat_Tipi_Id");
			Create.Index("Grup_Id").OnTable("CARI_FIYATTIPI_ORANLAR").OnColumn("Grup_Id");
			// In both branches the constraints use NO ACTION. A price type or product group that
			// is still referenced here cannot be deleted.
			if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
			{
				//MySQL Mode
				Execute.Sql("ALTER TABLE `CARI_FIYATTIPI_ORANLAR`" +
					"\tADD CONSTRAINT `TBL_CARI_FIYATTIPI_ORANLAR_Cari_FiyatTipi` FOREIGN KEY (`Fiyat_Tipi_Id`) REFERENCES `CARI_FIYATTIPLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
				Execute.Sql("ALTER TABLE `CARI_FIYATTIPI_ORANLAR`" +
					"\tADD CONSTRAINT `TBL_CARI_FIYATTIPI_ORANLAR_Urun_Grup` FOREIGN KEY (`Grup_Id`) REFERENCES `URUN_GRUPLAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
			}
			else
			{
				//Normal Mode
				Create.ForeignKey(Settings.ForeignKeyName("CARI_FIYATTIPI_ORANLAR", "Cari_FiyatTipi"))
					.FromTable("CARI_FIYATTIPI_ORANLAR").ForeignColumn("Fiyat_Tipi_Id")
					.ToTable("CARI_FIYATTIPLERI").PrimaryColumn("Id")
					.OnDeleteOrUpdate(Rule.None);
				Create.ForeignKey(Settings.ForeignKeyName("CARI_FIYATTIPI_ORANLAR", "Urun_Grup"))
					.FromTable("CARI_FIYATTIPI_ORANLAR").ForeignColumn("Grup_Id")
					.ToTable("URUN_GRUPLAR").PrimaryColumn("Id")
					.OnDeleteOrUpdate(Rule.None);
			}
		}

	    public override void Down()
        {
			// The column and the table have no link to each other, so these two undo steps could
			// run in either order.
			Delete.Column("Otomatik").FromTable("CARI_FIYATTIPI_URUNLER");
			Delete.Table("CARI_FIYATTIPI_ORANLAR");
        }
    }
}
