/*
 * Creates the URUN_DEPO_STOK_DETAYLAR table, where each row pairs a required Urun_Id and Depo_Id
 * with three double columns that default to 0. On MySql it also adds the table's two foreign key
 * constraints through raw SQL. Migration 57 adds the same links for every other database type.
 */
using FluentMigrator;
using System;
using System.Linq;

namespace Welroria.Persistance.DBMigration
{
    [Migration(56)]
    public class Migration_056 : Migration
    {
        public override void Down()
        {
            Delete.Table(Tables.URUN_DEPO_STOK_DETAYLAR);
        }

        public override void Up()
        {
            Create.Table(Tables.URUN_DEPO_STOK_DETAYLAR)
                .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                .WithColumn("Urun_Id").AsInt32().Indexed().ForeignKey().NotNullable()
                .WithColumn("Depo_Id").AsInt32().Indexed().ForeignKey().NotNullable()
                .WithColumn("MinimumStok").AsDouble().NotNullable().WithDefaultValue(0)
                .WithColumn("MaximumStok").AsDouble().NotNullable().WithDefaultValue(0)
                .WithColumn("Stok").AsDouble().NotNullable().WithDefaultValue(0);

            // These explicitly named indexes are created in addition to the Indexed() marks on the
            // same column definitions.
            Create.Index("Urun_Id").OnTable(Tables.URUN_DEPO_STOK_DETAYLAR).OnColumn("Urun_Id");
            Create.Index("Depo_Id").OnTable(Tables.URUN_DEPO_STOK_DETAYLAR).OnColumn("Depo_Id");

            // Only MySql takes this branch, and Migration 57 skips MySql, so each constraint is
            // created once whatever the DBType.
            if(Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.MySql)
            {
                Execute.Sql("ALTER TABLE `URUN_DEPO_STOK_DETAYLAR`\tADD CONSTRAINT `TBL_URUN_DEPO_STOK_DETAYLAR_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `URUNLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                Execute.Sql("ALTER TABLE `URUN_DEPO_STOK_DETAYLAR`\tADD CONSTRAINT `TBL_URUN_DEPO_STOK_DETAYLAR_Depo` FOREIGN KEY (`Depo_Id`) REFERENCES `DEPOLAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
        }
    }
}
