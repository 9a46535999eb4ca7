/*
 * Indexes URUN_SIPARIS_KARSILIKLARI.Urun_Id, then adds a foreign key from that column to the
 * product table's Id with no action on update or delete.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(144)]
    public class Migration_144 : Migration
    {
        public override void Up()
        {
            Create.Index("Urun_Id").OnTable("URUN_SIPARIS_KARSILIKLARI").OnColumn("Urun_Id");

            // The index is created on every database type. Only the foreign key step branches:
            // MySQL gets raw ALTER TABLE, every other type gets the fluent builder.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                Execute.Sql("ALTER TABLE `URUN_SIPARIS_KARSILIKLARI`\tADD CONSTRAINT `TBL_URUN_SIPARIS_KARSILIK_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `urunler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_SIPARIS_KARSILIK", "Urun")).FromTable("URUN_SIPARIS_KARSILIKLARI").ForeignColumn("Urun_Id").ToTable("URUNLER").PrimaryColumn("Id").OnDeleteOrUpdate(System.Data.Rule.None);
            }
        }
        public override void Down()
        {
        }
    }

}
