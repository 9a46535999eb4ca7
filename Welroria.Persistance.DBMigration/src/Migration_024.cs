/*
 * Gives the installment table from migration 23 an Aktif flag. It also links
 * CARI_HESAP_HAREKETLERI rows to an installment through a nullable Taksit_Id. Each step is skipped
 * when its column already exists.
 */
using System.Linq;
using FluentMigrator;
using System.Linq;
using Welroria.Infrastructure;
using System.Data;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(24)]
    public class Migration_024 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // Aktif is NOT NULL with a default, so rows already in the table take that value.
            if (!Schema.Table("KASA_TAKSITLER").Column("Aktif").Exists())
            {
                Create.Column("Aktif").OnTable("KASA_TAKSITLER").AsBoolean().NotNullable().WithDefaultValue(true);
            }

            // Taksit_Id references KASA_TAKSITLER.Id, so migration 23 must have created that table
            // before this key is added.
            if (!Schema.Table("CARI_HESAP_HAREKETLERI").Column("Taksit_Id").Exists())
            {
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    // MySQL places the column after Sube_Id, with no action on delete or update.
                    // Other engines add an index and use SetDefault for both delete and update.
                    Execute.Sql("ALTER TABLE `CARI_HESAP_HAREKETLERI`\tADD COLUMN `Taksit_Id` INT NULL AFTER `Sube_Id`,\tADD CONSTRAINT `TBL_CARI_HESAP_HAREKET_Taksit` FOREIGN KEY (`Taksit_Id`) REFERENCES `KASA_TAKSITLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    Create.Column("Taksit_Id").OnTable("CARI_HESAP_HAREKETLERI").AsInt32().Nullable();
                    Create.Index("Taksit_Id").OnTable("CARI_HESAP_HAREKETLERI").OnColumn("Taksit_Id");
                    Create.ForeignKey(Settings.ForeignKeyName("CARI_HESAP_HAREKETLERI", "Taksit")).FromTable("CARI_HESAP_HAREKETLERI").ForeignColumn("Taksit_Id").ToTable("KASA_TAKSITLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
            
        }
    }
}
