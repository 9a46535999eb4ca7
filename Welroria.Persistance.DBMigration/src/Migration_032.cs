/*
 * Adds a nullable SorumlulukMerkezi_Id column to URUN_HAREKETLERI as version 32, with an index and
 * a foreign key to SORUMLULUK_MERKEZI.Id. All three are skipped when the column already exists.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(32)]
    public class Migration_032 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUN_HAREKETLERI").Column("SorumlulukMerkezi_Id").Exists())
            {
                Create.Column("SorumlulukMerkezi_Id")
                .OnTable("URUN_HAREKETLERI")
                .AsInt32()
                .Nullable();

                Create.Index("SorumlulukMerkezi_Id")
                    .OnTable("URUN_HAREKETLERI")
                    .OnColumn("SorumlulukMerkezi_Id");

                // The referenced SORUMLULUK_MERKEZI table comes from version 31. FluentMigrator
                // applies versions in ascending order, so on a fresh database that table exists
                // before this constraint is added.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
                {
                    Execute.Sql(
                        "ALTER TABLE `URUN_HAREKETLERI`\t" +
                        "ADD CONSTRAINT `TBL_URUN_HAREKETLERI_SorumlulukMerkezi` FOREIGN KEY (`SorumlulukMerkezi_Id`) REFERENCES `SORUMLULUK_MERKEZI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    // Outside MySQL the key uses SetDefault for both delete and update, not the NO
                    // ACTION of the SQL branch.
                    Create.ForeignKey(Settings.ForeignKeyName("URUN_HAREKETLERI", "SorumlulukMerkezi"))
                        .FromTable("URUN_HAREKETLERI")
                        .ForeignColumn("SorumlulukMerkezi_Id")
                        .ToTable("SORUMLULUK_MERKEZI")
                        .PrimaryColumn("Id")
                        .OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
