/*
 * Adds, on non-MySQL databases, the URUN_BIRIM_KAYITLARI.FiyatTipi_Id foreign key to
 * CARI_FIYATTIPLERI that Migration_052 creates only on MySQL.
 */
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(53)]
    public class Migration_053 : Migration
    {
        public override void Down()
        {
            // Rollback removes the constraint by the same Settings.ForeignKeyName result used in
            // Up. MySQL is skipped because this migration added nothing there.
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.MySQL)
                Delete.ForeignKey(Settings.ForeignKeyName("URUN_BIRIM_KAYITLARI", "Urun_CariFiyatTipi")).OnTable("URUN_BIRIM_KAYITLARI");
        }

        public override void Up()
        {
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BIRIM_KAYITLARI", "Urun_CariFiyatTipi"))
                    .FromTable("URUN_BIRIM_KAYITLARI").ForeignColumn("FiyatTipi_Id")
                    .ToTable("CARI_FIYATTIPLERI").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
            }


        }
    }
}
