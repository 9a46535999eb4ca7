/*
 * Adds lot and batch tracking to the product schema, followed by three smaller schema changes,
 * each as its own FluentMigrator migration class. Migration_011 creates urun_lotparti, links
 * movement summaries and recipes to it and adds a LotTakip flag to products. Migration_012 turns
 * LotNumarasi from int into VARCHAR(50), Migration_013 adds a printer flag and Migration_014 adds
 * two purchase price columns to URUNLER. Every step checks the catalogue first, so a rerun skips
 * work already done. All Down methods are empty, and only Migration_014 also runs on a non-MySQL
 * database.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(011)]
    public class Migration_011:Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            //Eğer SQL Server da çalışıyorsa yapma.
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.MySQL)
                return; 

            // The table is created before the two foreign keys below, which reference
            // urun_lotparti.Id and would fail without it. ON DELETE NO ACTION on Urun_Id keeps a
            // product that has lots from being deleted.
            if (!Schema.Table("urun_lotparti").Exists())
                Execute.Sql("CREATE TABLE `urun_lotparti` (`Id` INT(11) NOT NULL AUTO_INCREMENT,`PartiNumarasi` LONGTEXT NULL,`LotNumarasi` LONGTEXT NULL,`Tarih` DATETIME NOT NULL,`Urun_Id` INT(11) NOT NULL,PRIMARY KEY (`Id`),UNIQUE INDEX `Id` (`Id`),INDEX `Urun_Id` (`Urun_Id`),CONSTRAINT `TBL_URUN_LOTPARTI_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `urunler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION) COLLATE='latin1_swedish_ci' ENGINE=InnoDB;");

            if (!Schema.Table("urun_hareket_ozet").Column("LotParti_Id").Exists())
            {
                Create.Column("LotParti_Id").OnTable("urun_hareket_ozet").AsInt32().Nullable().ForeignKey();
                // The column is added first and the named constraint afterwards in raw MySQL. A
                // lot row that a summary line still references cannot be deleted.
                Execute.Sql("ALTER TABLE `urun_hareket_ozet`\tADD CONSTRAINT `TBL_URUN_HAREKET_OZET_LotParti` FOREIGN KEY (`LotParti_Id`) REFERENCES `urun_lotparti` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }

            if (!Schema.Table("urunler").Column("LotTakip").Exists())
            {
                Create.Column("LotTakip").OnTable("urunler").AsBoolean();
            }

            if (!Schema.Table("urun_receteler").Column("Lot_Id").Exists())
            {
                Create.Column("Lot_Id").OnTable("urun_receteler").AsInt32().Nullable().ForeignKey();
                Execute.Sql("ALTER TABLE `urun_receteler`\tADD CONSTRAINT `TBL_URUN_RECETE_Lot` FOREIGN KEY (`Lot_Id`) REFERENCES `urun_lotparti` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }

            // The foreign key is dropped before the column because MySQL refuses to drop a column
            // that a constraint still uses. If the column is already gone, nothing happens.
            if (Schema.Table("urun_recete_listeler").Column("TBL_PLASIYER_Id").Exists())
            {
                Delete.ForeignKey("TBL_PLASIYER_Sorumlu_Projeler").OnTable("urun_recete_listeler");
                Delete.Column("TBL_PLASIYER_Id").FromTable("urun_recete_listeler");
            }
        }
    }

    public class Migration_012 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            //Eğer SQL Server da çalışıyorsa yapma.
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.MySQL)
                return;

            // The column's type is read from the database's own catalogue when the migration runs.
            Execute.WithConnection((connection, transaction) =>
            {
                // Binding the runner's transaction to the command keeps the check and the ALTER
                // inside the transaction the migration runs under.
                var command = connection.CreateCommand();
                command.Transaction = transaction;
                command.CommandText = "SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'urun_lotparti' AND COLUMN_NAME = 'LotNumarasi' AND DATA_TYPE = 'int'";
                // The count is 1 only while LotNumarasi is still int. Once converted, its
                // DATA_TYPE is varchar, the count is 0 and a rerun skips the ALTER.
                if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                {
                    // Existing integer values are converted to text, for example 123 becomes
                    // '123'. AFTER PartiNumarasi keeps the column in its place.
                    command.CommandText = "ALTER TABLE `urun_lotparti`\tCHANGE COLUMN `LotNumarasi` `LotNumarasi` VARCHAR(50) NOT NULL AFTER `PartiNumarasi`;";
                    command.ExecuteNonQuery();
                }
            });
        } 
    }

    [Migration(013)]
    public class Migration_013 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            //Eğer SQL Server da çalışıyorsa yapma.
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.MySQL)
                return;

            if (!Schema.Table("yazicilar").Column("Surekli_Baglanti").Exists())
            {
                Create.Column("Surekli_Baglanti").OnTable("yazicilar").AsBoolean().Nullable();
                // The column stays nullable, but existing printers get 0 rather than null.
                Execute.Sql("update yazicilar set yazicilar.Surekli_Baglanti=0 where yazicilar.Surekli_Baglanti is null");
            }
        }
    }

    [Migration(014)]
    public class Migration_014 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUNLER").Column("NetAlisFiyat").Exists())
            {
                // The default of 0 fills existing product rows as the column is added.
                Create.Column("NetAlisFiyat").OnTable("URUNLER").AsDouble().WithDefaultValue(0);
            }

            if (!Schema.Table("URUNLER").Column("AlisIndirimOran").Exists())
            {
                Create.Column("AlisIndirimOran").OnTable("URUNLER").AsDouble().WithDefaultValue(0);
            }
        }
    }
}
