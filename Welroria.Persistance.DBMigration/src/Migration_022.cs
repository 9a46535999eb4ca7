/*
 * Links KULLANICILAR to PLASIYERLER through a new nullable PlasiyerId column, added only when it
 * is missing.
 */
using System.Linq;
using FluentMigrator;
using System.Linq;
using Welroria.Infrastructure;
using System.Data;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(22)]
    public class Migration_022 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("KULLANICILAR").Column("PlasiyerId").Exists())
            {
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    // The raw MySQL statement places the column after VarsayilanEvrak, which must
                    // already exist. It creates the constraint with no action on delete or update.
                    Execute.Sql("ALTER TABLE `KULLANICILAR`\tADD COLUMN `PlasiyerId` INT(11) NULL AFTER `VarsayilanEvrak`,\tADD CONSTRAINT `TBL_KULLANICI_Plasiyer` FOREIGN KEY (`PlasiyerId`) REFERENCES `PLASIYERLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    Create.Column("PlasiyerId").OnTable("KULLANICILAR").AsInt32().Nullable();
                    Create.Index("PlasiyerId").OnTable("KULLANICILAR").OnColumn("PlasiyerId");
                    // On other engines the key name comes from Settings.ForeignKeyName. Deleting
                    // or updating a referenced row sets PlasiyerId to its default.
                    Create.ForeignKey(Settings.ForeignKeyName("KULLANICILAR", "Plasiyer")).FromTable("KULLANICILAR").ForeignColumn("PlasiyerId").ToTable("PLASIYERLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
