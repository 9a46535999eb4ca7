/*
 * Creates SORUMLULUK_MERKEZI as version 31 when it is missing, with an identity Id, a required
 * SorumlulukMerkeziAdi of up to 100 characters and an optional FiyatTipi_Id. The index and the
 * foreign key to CARI_FIYATTIPLERI.Id run only inside the same check, so they are built together
 * with the table and skipped along with it.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(31)]
    public class Migration_031 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("SORUMLULUK_MERKEZI").Exists())
            {
                Create.Table("SORUMLULUK_MERKEZI")
                    .WithColumn("Id")
                    .AsInt32()
                    .Unique()
                    .PrimaryKey()
                    .Identity()
                    .Indexed()
                    .WithColumn("SorumlulukMerkeziAdi")
                    .AsString(100)
                    .NotNullable()
                    .WithColumn("FiyatTipi_Id")
                    .AsInt32()
                    .Nullable();
                
                Create.Index("FiyatTipi_Id")
                    .OnTable("SORUMLULUK_MERKEZI")
                    .OnColumn("FiyatTipi_Id");

                // The MySQL branch spells out the constraint name and the NO ACTION rules in SQL,
                // while the other branch takes its name from Settings.ForeignKeyName and uses
                // SetDefault. Either way, FiyatTipi_Id must match an existing CARI_FIYATTIPLERI.Id
                // or be NULL.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
                {
                    Execute.Sql(
                        "ALTER TABLE `SORUMLULUK_MERKEZI`\t" +
                        "ADD CONSTRAINT `TBL_SORUMLULUK_MERKEZI_FiyatTipi` FOREIGN KEY (`FiyatTipi_Id`) REFERENCES `CARI_FIYATTIPLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    Create.ForeignKey(Settings.ForeignKeyName("SORUMLULUK_MERKEZI", "FiyatTipi"))
                        .FromTable("SORUMLULUK_MERKEZI")
                        .ForeignColumn("FiyatTipi_Id")
                        .ToTable("CARI_FIYATTIPLERI")
                        .PrimaryColumn("Id")
                        .OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
