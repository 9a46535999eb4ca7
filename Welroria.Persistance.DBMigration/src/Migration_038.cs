/*
 * Adds a nullable Terminal_Id column to EVRAKLAR as version 38, indexes it and links it by a
 * foreign key to TERMINALLER.Id from version 37. Unlike versions 32 and 33, no check on the column
 * comes first, so the column must not exist yet.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(38)]
    public class Migration_038: Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Column("Terminal_Id")
                    .OnTable("EVRAKLAR")
                    .AsInt32()
                    .Nullable();

            Create.Index("Terminal_Id")
                .OnTable("EVRAKLAR")
                .OnColumn("Terminal_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
            {
                Execute.Sql(
                    "ALTER TABLE `EVRAKLAR`\t" +
                    "ADD CONSTRAINT `TBL_EVRAK_Terminal` FOREIGN KEY (`Terminal_Id`) REFERENCES `TERMINALLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                // The fluent key uses Rule.None, as in version 37, while the MySQL SQL states NO
                // ACTION explicitly.
                Create.ForeignKey(Settings.ForeignKeyName("EVRAKLAR", "Terminal"))
                    .FromTable("EVRAKLAR")
                    .ForeignColumn("Terminal_Id")
                    .ToTable("TERMINALLER")
                    .PrimaryColumn("Id")
                    .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
