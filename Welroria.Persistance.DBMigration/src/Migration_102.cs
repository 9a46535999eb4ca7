/*
 * Migration 102 creates the CARI_MUTABAKATLAR table, adds two indexes and then three foreign keys,
 * one to CARILER and two to KULLANICILAR. Each step branches on
 * LocalSettings.EnabledCompany.DBType. MySQL gets the custom TEXT type for its two long text
 * columns and raw ALTER TABLE statements for its constraints. Other databases get
 * AsString(int.MaxValue) and FluentMigrator's Create.ForeignKey. Down drops the whole table.
 */
using System;
using System.Data;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(102)]
    public class Migration_102 : Migration
    {
        public override void Up()
        {
			//---------- CARI_MUTABAKATLAR
			if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
			{
				//MySQL Mode
				Create.Table("CARI_MUTABAKATLAR")
					.WithColumn("Id").AsInt32().PrimaryKey().Identity().Indexed().Unique()
					.WithColumn("Cari_Id").AsInt32().NotNullable().ForeignKey().Indexed()
					.WithColumn("Donem").AsString(50).NotNullable()
					.WithColumn("Bakiye").AsDouble().NotNullable()
					.WithColumn("BA").AsDouble().NotNullable()
					.WithColumn("BS").AsDouble().NotNullable()
					.WithColumn("BAAdet").AsInt32().NotNullable()
					.WithColumn("BSAdet").AsInt32().NotNullable()
					.WithColumn("eMail_Icerik").AsCustom("TEXT").Nullable()
					.WithColumn("eMail_Gonderim_Sayisi").AsInt32().Nullable()
					.WithColumn("eMail_Gonderen_Kullanici_Id").AsInt32().Nullable()
					.WithColumn("eMail_Gonderim_Tarihi").AsDateTime().Nullable()
					.WithColumn("MutabakatFormu").AsCustom("TEXT").NotNullable()
					.WithColumn("Mutabakat_Onay_Tarih").AsDateTime().Nullable()
					.WithColumn("Mutabakat_Onay_Kullanici_Id").AsInt32().Nullable();
			}
			else
			{
				//Normal Mode
				Create.Table("CARI_MUTABAKATLAR")
					.WithColumn("Id").AsInt32().PrimaryKey().Identity().Indexed().Unique()
					.WithColumn("Cari_Id").AsInt32().NotNullable().ForeignKey().Indexed()
					.WithColumn("Donem").AsString(50).NotNullable()
					.WithColumn("Bakiye").AsDouble().NotNullable()
					.WithColumn("BA").AsDouble().NotNullable()
					.WithColumn("BS").AsDouble().NotNullable()
					.WithColumn("BAAdet").AsInt32().NotNullable()
					.WithColumn("BSAdet").AsInt32().NotNullable()
					.WithColumn("eMail_Icerik").AsString(int.MaxValue).Nullable()
					.WithColumn("eMail_Gonderim_Sayisi").AsInt32().Nullable()
					.WithColumn("eMail_Gonderen_Kullanici_Id").AsInt32().Nullable()
					.WithColumn("eMail_Gonderim_Tarihi").AsDateTime().Nullable()
					.WithColumn("MutabakatFormu").AsString(int.MaxValue).NotNullable()
					.WithColumn("Mutabakat_Onay_Tarih").AsDateTime().Nullable()
					.WithColumn("Mutabakat_Onay_Kullanici_Id").AsInt32().Nullable();
			}
			// These indexes are created only after the table exists, and the foreign keys come
			// later still, because each constraint names columns that must already be present.
			Create.Index("Cari_Id").OnTable("CARI_MUTABAKATLAR").OnColumn("Cari_Id");
			Create.Index("Mutabakat_Onay_Kullanici_Id").OnTable("CARI_MUTABAKATLAR").OnColumn("Mutabakat_Onay_Kullanici_Id");
			// Every constraint in both branches uses NO ACTION or Rule.None. A CARILER or
			// KULLANICILAR row therefore cannot be deleted, or have its Id changed, while a row
			// here still references it.
			if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
			{
				//MySQL Mode
				Execute.Sql("ALTER TABLE `CARI_MUTABAKATLAR`" +
					"\tADD CONSTRAINT `TBL_CARI_MUTABAKAT_Cari` FOREIGN KEY (`Cari_Id`) REFERENCES `CARILER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
				// Mutabakat_Onay_Kullanici_Id and eMail_Gonderen_Kullanici_Id are nullable, so a
				// row with no approving or sending user passes these checks. Only non-null values
				// must match a KULLANICILAR Id.
				Execute.Sql("ALTER TABLE `CARI_MUTABAKATLAR`" +
					"\tADD CONSTRAINT `TBL_CARI_MUTABAKAT_Onaylayan_Kullanici` FOREIGN KEY (`Mutabakat_Onay_Kullanici_Id`) REFERENCES `KULLANICILAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
				Execute.Sql("ALTER TABLE `CARI_MUTABAKATLAR`" +
					"\tADD CONSTRAINT `TBL_CARI_MUTABAKAT_eMail_Gonderen_Kullanici` FOREIGN KEY (`eMail_Gonderen_Kullanici_Id`) REFERENCES `KULLANICILAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
			}
			else
			{
				//Normal Mode
				Create.ForeignKey(Settings.ForeignKeyName("CARI_MUTABAKATLAR", "Cari"))
					.FromTable("CARI_MUTABAKATLAR").ForeignColumn("Cari_Id")
					.ToTable("CARILER").PrimaryColumn("Id")
					.OnDeleteOrUpdate(Rule.None);
				Create.ForeignKey(Settings.ForeignKeyName("CARI_MUTABAKATLAR", "Onaylayan_Kullanici"))
					.FromTable("CARI_MUTABAKATLAR").ForeignColumn("Mutabakat_Onay_Kullanici_Id")
					.ToTable("KULLANICILAR").PrimaryColumn("Id")
					.OnDeleteOrUpdate(Rule.None);
				Create.ForeignKey(Settings.ForeignKeyName("CARI_MUTABAKATLAR", "eMail_Gonderen_Kullanici"))
					.FromTable("CARI_MUTABAKATLAR").ForeignColumn("eMail_Gonderen_Kullanici_Id")
					.ToTable("KULLANICILAR").PrimaryColumn("Id")
					.OnDeleteOrUpdate(Rule.None);
			}
		}

	    public override void Down()
        {
			// Dropping the table also removes its indexes and the foreign keys defined on it, so
			// none of them needs a separate delete.
			Delete.Table("CARI_MUTABAKATLAR");
		}
    }
}
