/*
 * Gives EVRAKLAR a nullable SorumlulukMerkezi_Id column as version 33, indexed and bound by a
 * foreign key to SORUMLULUK_MERKEZI.Id. The column check guards the whole step, so if the column
 * exists neither the index nor the constraint is created.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(33)]
    public class Migration_033 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("EVRAKLAR").Column("SorumlulukMerkezi_Id").Exists())
            {
                Create.Column("SorumlulukMerkezi_Id")
                .OnTable("EVRAKLAR")
                .AsInt32()
                .Nullable();

                Create.Index("SorumlulukMerkezi_Id")
                    .OnTable("EVRAKLAR")
                    .OnColumn("SorumlulukMerkezi_Id");

                // Like version 32, this relies on SORUMLULUK_MERKEZI from version 31. MySQL gets
                // literal SQL with NO ACTION, and other engines get a SetDefault key through the
                // fluent API.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
                {
                    Execute.Sql(
                        "ALTER TABLE `EVRAKLAR`\t" +
                        "ADD CONSTRAINT `TBL_EVRAKLAR_SorumlulukMerkezi` FOREIGN KEY (`SorumlulukMerkezi_Id`) REFERENCES `SORUMLULUK_MERKEZI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    Create.ForeignKey(Settings.ForeignKeyName("EVRAKLAR", "SorumlulukMerkezi"))
                        .FromTable("EVRAKLAR")
                        .ForeignColumn("SorumlulukMerkezi_Id")
                        .ToTable("SORUMLULUK_MERKEZI")
                        .PrimaryColumn("Id")
                        .OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
