/*
 * Adds a nullable CekSenet_Id column to CARI_HESAP_HAREKETLERI as version 35, indexes it and links
 * it by a foreign key to CEK_SENETLER.Id, the table from version 34. Nothing is created when the
 * column is already there.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(35)]
    public class Migration_035 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("CARI_HESAP_HAREKETLERI").Column("CekSenet_Id").Exists())
            {
                Create.Column("CekSenet_Id")
                .OnTable("CARI_HESAP_HAREKETLERI")
                .AsInt32()
                .Nullable();

                Create.Index("CekSenet_Id")
                    .OnTable("CARI_HESAP_HAREKETLERI")
                    .OnColumn("CekSenet_Id");

                if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
                {
                    Execute.Sql(
                        "ALTER TABLE `CARI_HESAP_HAREKETLERI`\t" +
                        "ADD CONSTRAINT `TBL_CARI_HESAP_HAREKET_CekSenet` FOREIGN KEY (`CekSenet_Id`) REFERENCES `CEK_SENETLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    // The first argument is CARI_HESAP_HAREKET rather than the full table name,
                    // matching the wording of the MySQL constraint name. This key uses SetDefault,
                    // while the SQL branch uses NO ACTION.
                    Create.ForeignKey(Settings.ForeignKeyName("CARI_HESAP_HAREKET", "CekSenet"))
                        .FromTable("CARI_HESAP_HAREKETLERI")
                        .ForeignColumn("CekSenet_Id")
                        .ToTable("CEK_SENETLER")
                        .PrimaryColumn("Id")
                        .OnDeleteOrUpdate(Rule.SetDefault);
                }
            }
        }
    }
}
