/*
 * Migration 140 links both EVRAKLAR and CARI_HESAP_HAREKETLERI to VARDIYA_HAREKETLERI. Each table
 * gets a new nullable Vardiya_Id column, an index on it, and a foreign key. The key is written as
 * raw SQL on MySQL and through a FluentMigrator builder elsewhere, and the key name Down deletes
 * in each branch must equal the name Up created. Down undoes Up in dependency order: keys first,
 * then indexes, then columns.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;


namespace Welroria.Persistance.DBMigration
{
    [Migration(140)]
    public class Migration_140 : Migration
    {
        public override void Down()
        {
            // On MySQL, Down deletes the constraint names written literally in Up's SQL. On other
            // databases it uses the names from Settings.ForeignKeyName.
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.Mysql)
            {
                Delete.ForeignKey("TBL_EVRAK_Vardiya").OnTable("EVRAKLAR");
                Delete.ForeignKey("TBL_CARI_HESAP_HAREKET_Vardiya").OnTable("CARI_HESAP_HAREKETLERI");
            }
            else
            {
                Delete.ForeignKey(Settings.ForeignKeyName("EVRAKLAR", "Vardiya")).OnTable("EVRAKLAR");
                Delete.ForeignKey(Settings.ForeignKeyName("CARI_HESAP_HAREKETLERI", "Vardiya")).OnTable("CARI_HESAP_HAREKETLERI");
            }

            // Each index is removed before the column it covers.
            Delete.Index("Vardiya_Id").OnTable("EVRAKLAR");
            Delete.Column("Vardiya_Id").FromTable("EVRAKLAR");
            Delete.Index("Vardiya_Id").OnTable("CARI_HESAP_HAREKETLERI");
            Delete.Column("Vardiya_Id").FromTable("CARI_HESAP_HAREKETLERI");

        }

        public override void Up()
        {
            #region Evraklar 

            // The column is nullable, so rows already in EVRAKLAR stay valid without a Vardiya_Id
            // value.
            Create.Column("Vardiya_Id").OnTable("EVRAKLAR").AsInt32().Nullable();
            Create.Index("Vardiya_Id").OnTable("EVRAKLAR").OnColumn("Vardiya_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.Mysql)
	        {
		         // NO ACTION on update and delete means a VARDIYA_HAREKETLERI row that is still
		         // referenced here cannot be deleted, and its Id cannot be changed.
		         Execute.Sql("ALTER TABLE `EVRAKLAR`"+
				"\tADD CONSTRAINT `TBL_EVRAK_Vardiya` FOREIGN KEY (`Vardiya_Id`) REFERENCES `VARDIYA_HAREKETLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
	        }
            else
            {
                // Rule.None gives the same no-action behaviour on databases other than MySQL.
                Create.ForeignKey(Settings.ForeignKeyName("EVRAKLAR", "Vardiya"))
                    .FromTable("EVRAKLAR").ForeignColumn("Vardiya_Id")
                    .ToTable("VARDIYA_HAREKETLERI").PrimaryColumn("Id").OnDeleteOrUpdate(System.Data.Rule.None);
            }
            #endregion

            #region CARI_HESAP_HAREKETLERI
            
            // Same shift link for account movements. Down removes this column, index and key.
            Create.Column("Vardiya_Id").OnTable("CARI_HESAP_HAREKETLERI").AsInt32().Nullable();
            // These steps repeat the EVRAKLAR steps. The MySQL constraint here is named
            // TBL_CARI_HESAP_HAREKET_Vardiya, which is the name Down deletes.
            Create.Index("Vardiya_Id").OnTable("CARI_HESAP_HAREKETLERI").OnColumn("Vardiya_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.Mysql)
            {
                Execute.Sql("ALTER TABLE `CARI_HESAP_HAREKETLERI`" +
                    "\tADD CONSTRAINT `TBL_CARI_HESAP_HAREKET_Vardiya` FOREIGN KEY (`Vardiya_Id`) REFERENCES `VARDIYA_HAREKETLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("CARI_HESAP_HAREKETLERI", "Vardiya"))
                    .FromTable("CARI_HESAP_HAREKETLERI").ForeignColumn("Vardiya_Id")
                    .ToTable("VARDIYA_HAREKETLERI").PrimaryColumn("Id").OnDeleteOrUpdate(System.Data.Rule.None);
            }
            #endregion
         


        }
    }
}
