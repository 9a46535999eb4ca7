/*
 * Builds the MySQL schema for table seating: areas in MASA_YERLER, tables in MASALAR, a Masa_Id
 * link on evraklar, per-table item lines in MASA_HAREKET and payments in MASA_ODEME_KAYITLARI.
 * Tables are created in dependency order, since each CREATE names foreign keys to tables made
 * earlier in Up. Where MASA_HAREKET or MASA_ODEME_KAYITLARI already exist, the else branches bring
 * an older layout in line instead. Seed rows are inserted only right after their table is created,
 * so a rerun adds no duplicates.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(008)]
    public class Migration_008 : Migration
    {
        public override void Up()
        {
            if (!Schema.Table("MASA_YERLER").Exists())
            {
                // Ids 1 to 3 are given explicitly below. AUTO_INCREMENT=5 makes the first
                // generated id 5, so id 4 stays unused.
                Execute.Sql("CREATE TABLE `MASA_YERLER` (`Id` INT(11) NOT NULL AUTO_INCREMENT, `YerAd` LONGTEXT NULL, `X` LONGTEXT NULL, `Y` LONGTEXT NULL, PRIMARY KEY (`Id`), UNIQUE INDEX `Id` (`Id`))COLLATE='latin1_swedish_ci' ENGINE=InnoDB AUTO_INCREMENT=5;");
                // Seeds three areas, which the YerId values 1, 2 and 3 in MASALAR depend on.
                Execute.Sql("INSERT INTO `MASA_YERLER` (`Id`, `YerAd`, `X`, `Y`) VALUES (1, 'SALON', NULL, NULL), (2, 'BAHÇE', NULL, NULL), (3, 'TERAS', NULL, NULL)");
            }
            if (!Schema.Table("MASALAR").Exists())
            {
                // AUTO_INCREMENT=241 makes new tables start at id 241, above the 110 seeded ids.
                // YerId uses NO ACTION, so an area that still has tables cannot be deleted.
                Execute.Sql("CREATE TABLE `MASALAR` (`Id` INT(11) NOT NULL AUTO_INCREMENT, `Adi` LONGTEXT NULL, `X` LONGTEXT NULL, `Y` LONGTEXT NULL, `YerId` INT(11) NOT NULL, PRIMARY KEY (`Id`), UNIQUE INDEX `Id` (`Id`), INDEX `YerId` (`YerId`), CONSTRAINT `TBL_MASA_Yer` FOREIGN KEY (`YerId`) REFERENCES `MASA_YERLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION ) COLLATE='latin1_swedish_ci' ENGINE=InnoDB AUTO_INCREMENT=241;");
                // Seeds 110 tables: ids 1 to 60 are S0 to S59 in area 1, ids 61 to 90 are B0 to
                // B29 in area 2, and ids 91 to 110 are T0 to T19 in area 3. REPLACE would delete
                // and rewrite a row whose id already exists, but the table is empty at this point.
                Execute.Sql("REPLACE INTO `MASALAR` (`Id`, `Adi`, `X`, `Y`, `YerId`) VALUES(1, 'S0', NULL, NULL, 1), (2, 'S1', NULL, NULL, 1), (3, 'S2', NULL, NULL, 1), (4, 'S3', NULL, NULL, 1), (5, 'S4', NULL, NULL, 1), (6, 'S5', NULL, NULL, 1), (7, 'S6', NULL, NULL, 1), (8, 'S7', NULL, NULL, 1), (9, 'S8', NULL, NULL, 1), (10, 'S9', NULL, NULL, 1), (11, 'S10', NULL, NULL, 1), (12, 'S11', NULL, NULL, 1), (13, 'S12', NULL, NULL, 1), (14, 'S13', NULL, NULL, 1), (15, 'S14', NULL, NULL, 1), (16, 'S15', NULL, NULL, 1), (17, 'S16', NULL, NULL, 1), (18, 'S17', NULL, NULL, 1), (19, 'S18', NULL, NULL, 1), (20, 'S19', NULL, NULL, 1), (21, 'S20', NULL, NULL, 1), (22, 'S21', NULL, NULL, 1), (23, 'S22', NULL, NULL, 1), (24, 'S23', NULL, NULL, 1), (25, 'S24', NULL, NULL, 1), (26, 'S25', NULL, NULL, 1), (27, 'S26', NULL, NULL, 1), (28, 'S27', NULL, NULL, 1), (29, 'S28', NULL, NULL, 1), (30, 'S29', NULL, NULL, 1), (31, 'S30', NULL, NULL, 1), (32, 'S31', NULL, NULL, 1), (33, 'S32', NULL, NULL, 1), (34, 'S33', NULL, NULL, 1), (35, 'S34', NULL, NULL, 1), (36, 'S35', NULL, NULL, 1), (37, 'S36', NULL, NULL, 1), (38, 'S37', NULL, NULL, 1), (39, 'S38', NULL, NULL, 1), (40, 'S39', NULL, NULL, 1), (41, 'S40', NULL, NULL, 1), (42, 'S41', NULL, NULL, 1), (43, 'S42', NULL, NULL, 1), (44, 'S43', NULL, NULL, 1), (45, 'S44', NULL, NULL, 1), (46, 'S45', NULL, NULL, 1), (47, 'S46', NULL, NULL, 1), (48, 'S47', NULL, NULL, 1), (49, 'S48', NULL, NULL, 1), (50, 'S49', NULL, NULL, 1), (51, 'S50', NULL, NULL, 1), (52, 'S51', NULL, NULL, 1), (53, 'S52', NULL, NULL, 1), (54, 'S53', NULL, NULL, 1), (55, 'S54', NULL, NULL, 1), (56, 'S55', NULL, NULL, 1), (57, 'S56', NULL, NULL, 1), (58, 'S57', NULL, NULL, 1), (59, 'S58', NULL, NULL, 1), (60, 'S59', NULL, NULL, 1), (61, 'B0', NULL, NULL, 2), (62, 'B1', NULL, NULL, 2), (63, 'B2', NULL, NULL, 2), (64, 'B3', NULL, NULL, 2), (65, 'B4', NULL, NULL, 2), (66, 'B5', NULL, NULL, 2), (67, 'B6', NULL, NULL, 2), (68, 'B7', NULL, NULL, 2), (69, 'B8', NULL, NULL, 2), (70, 'B9', NULL, NULL, 2), (71, 'B10', NULL, NULL, 2), (72, 'B11', NULL, NULL, 2), (73, 'B12', NULL, NULL, 2), (74, 'B13', NULL, NULL, 2), (75, 'B14', NULL, NULL, 2), (76, 'B15', NULL, NULL, 2), (77, 'B16', NULL, NULL, 2), (78, 'B17', NULL, NULL, 2), (79, 'B18', NULL, NULL, 2), (80, 'B19', NULL, NULL, 2), (81, 'B20', NULL, NULL, 2), (82, 'B21', NULL, NULL, 2), (83, 'B22', NULL, NULL, 2), (84, 'B23', NULL, NULL, 2), (85, 'B24', NULL, NULL, 2), (86, 'B25', NULL, NULL, 2), (87, 'B26', NULL, NULL, 2), (88, 'B27', NULL, NULL, 2), (89, 'B28', NULL, NULL, 2), (90, 'B29', NULL, NULL, 2), (91, 'T0', NULL, NULL, 3), (92, 'T1', NULL, NULL, 3), (93, 'T2', NULL, NULL, 3), (94, 'T3', NULL, NULL, 3), (95, 'T4', NULL, NULL, 3), (96, 'T5', NULL, NULL, 3), (97, 'T6', NULL, NULL, 3), (98, 'T7', NULL, NULL, 3), (99, 'T8', NULL, NULL, 3), (100, 'T9', NULL, NULL, 3), (101, 'T10', NULL, NULL, 3), (102, 'T11', NULL, NULL, 3), (103, 'T12', NULL, NULL, 3), (104, 'T13', NULL, NULL, 3), (105, 'T14', NULL, NULL, 3), (106, 'T15', NULL, NULL, 3), (107, 'T16', NULL, NULL, 3), (108, 'T17', NULL, NULL, 3), (109, 'T18', NULL, NULL, 3), (110, 'T19', NULL, NULL, 3);");
            }
            
            if (!Schema.Table("evraklar").Column("Masa_Id").Exists())
            {
                // The column is nullable so that existing documents with no table stay valid. The
                // constraint is added only after the column exists.
                Create.Column("Masa_Id").OnTable("evraklar").AsInt32().Nullable();
                Execute.Sql(Settings.ForeignKeyNoAction("evraklar", "TBL_EVRAKLAR_Masa", "Masa_Id", "MASALAR", "Id"));
            }

            if (!Schema.Table("MASA_HAREKET").Exists()) //Masa hareketlerini tutacağımız tablo
            {
                // Deleting a table or a unit cascades to its item lines, while a user or product
                // that lines refer to cannot be deleted. DurumId is a plain column with no index
                // or key.
                Execute.Sql("CREATE TABLE `MASA_HAREKET` (`Id` INT(11) NOT NULL AUTO_INCREMENT, `MasaId` INT(11) NOT NULL, `UrunId` INT(11) NOT NULL, `Ikram` TINYINT(1) NOT NULL, `Fiyat` DOUBLE NOT NULL, `Miktar` DOUBLE NOT NULL, `KayitTarih` DATETIME NOT NULL, `KullaniciId` INT(11) NOT NULL, `Indirim_Tutar` INT(11) NOT NULL, `DurumId` INT(11) NOT NULL, `AdisyonId` INT(11) NOT NULL, `KdvOran` INT(11) NOT NULL, `SiparisId` INT(11) NOT NULL, `BirimId` INT(11) NOT NULL, PRIMARY KEY (`Id`), UNIQUE INDEX `Id` (`Id`), INDEX `BirimId` (`BirimId`), INDEX `MasaId` (`MasaId`), INDEX `UrunId` (`UrunId`), INDEX `KullaniciId` (`KullaniciId`), CONSTRAINT `TBL_MASA_HAREKET_Kullanici` FOREIGN KEY (`KullaniciId`) REFERENCES `kullanicilar` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION, CONSTRAINT `TBL_MASA_HAREKET_Birim` FOREIGN KEY (`BirimId`) REFERENCES `urun_birimler` (`Id`) ON UPDATE NO ACTION ON DELETE CASCADE, CONSTRAINT `TBL_MASA_HAREKET_Masa` FOREIGN KEY (`MasaId`) REFERENCES `MASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE CASCADE, CONSTRAINT `TBL_MASA_HAREKET_Urun` FOREIGN KEY (`UrunId`) REFERENCES `urunler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION) COLLATE='latin1_swedish_ci'  ENGINE=InnoDB");
            }
            else
            {
                // An older layout had an index and a TBL_MASA_HAREKET_Durum key on DurumId. Both
                // are dropped in one ALTER, and the DurumId column itself stays.
                if (Schema.Table("MASA_HAREKET").Index("DurumId").Exists())
                {
                    Execute.Sql("ALTER TABLE MASA_HAREKET DROP INDEX DurumId,\tDROP FOREIGN KEY TBL_MASA_HAREKET_Durum");
                }
                if (!Schema.Table("MASA_HAREKET").Column("BirimId").Exists())
                {
                    // The column is added nullable, every existing line is then set to unit 1, and
                    // the key goes on last. urun_birimler must therefore hold Id 1, or the
                    // constraint fails. The column stays nullable in this branch.
                    Create.Column("BirimId").OnTable("MASA_HAREKET").AsInt32().Nullable();
                    Execute.Sql("UPDATE MASA_HAREKET SET MASA_HAREKET.BirimId=1 WHERE MASA_HAREKET.BirimId is null");
                    Execute.Sql(Settings.ForeignKeyNoAction("MASA_HAREKET", "TBL_MASA_HAREKET_Birim", "BirimId", "urun_birimler", "Id"));
                }
            }
            if (!Schema.Table("MASA_ODEME_KAYITLARI").Exists()) //Bu ödemeleri tutacağımız tablo
            {
                // All four keys use NO ACTION, so deleting a table fails while payments point at
                // it or at one of its item lines, even though MASA_HAREKET cascades from MASALAR.
                Execute.Sql("CREATE TABLE `MASA_ODEME_KAYITLARI` (`Id` INT(11) NOT NULL AUTO_INCREMENT,`Masa_Id` INT(11) NOT NULL, `Hareket_Id` INT(11) NOT NULL, `Tutar` DOUBLE NOT NULL, `Kasa_Id` INT(11) NOT NULL, `Odeme_Kayit_Tarih` DATETIME NOT NULL, `Kullanici_Id` INT(11) NOT NULL, PRIMARY KEY (`Id`), UNIQUE INDEX `Id` (`Id`), INDEX `Kullanici_Id` (`Kullanici_Id`), INDEX `Hareket_Id` (`Hareket_Id`), INDEX `Masa_Id` (`Masa_Id`), INDEX `Kasa_Id` (`Kasa_Id`), CONSTRAINT `TBL_MASA_ODEME_KAYIT_Hareket` FOREIGN KEY (`Hareket_Id`) REFERENCES `MASA_HAREKET` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION, CONSTRAINT `TBL_MASA_ODEME_KAYIT_Kasa` FOREIGN KEY (`Kasa_Id`) REFERENCES `kasalar` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION, CONSTRAINT `TBL_MASA_ODEME_KAYIT_Kullanici` FOREIGN KEY (`Kullanici_Id`) REFERENCES `kullanicilar` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION, CONSTRAINT `TBL_MASA_ODEME_KAYIT_Masa` FOREIGN KEY (`Masa_Id`) REFERENCES `MASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION )COLLATE='latin1_swedish_ci' ENGINE=InnoDB ;");
            }
            else
            {
                if (Schema.Table("MASA_ODEME_KAYITLARI").Column("TBL_MASA_Id").Exists())
                {
                    // Removes the column, index and key of an older layout in one statement.
                    Execute.Sql("ALTER TABLE `masa_odeme_kayitlari`\tDROP COLUMN `TBL_MASA_Id`,\tDROP INDEX `TBL_MASA_Id`,\tDROP FOREIGN KEY `TBL_MASA_Masa_Odeme_Kayitlari`");
                }
            }
        }

        public override void Down()
        {

        }
    }
}
