/*
 * Adds a nullable FiyatTipi_Id column to URUN_BIRIM_KAYITLARI, indexes it, and on MySQL links it
 * to CARI_FIYATTIPLERI. The non-MySQL link comes in Migration_053.
 */
using System;
using System.Linq;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Ürün Cari Butonu Tasarlandı.
    //       Bu Özellik İçin Ürün Birim Kayıtları Tablosu Güncellendi ve Fiyat Tipi Eklendi.

    [Migration(52)]
    public class Migration_052 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // The existence check makes Up skip everything, MySQL constraint included, when the
            // column is already there. Running it against such a database therefore changes
            // nothing.
            if (!Schema.Table("URUN_BIRIM_KAYITLARI").Column("FiyatTipi_Id").Exists())
            {
                Create.Column("FiyatTipi_Id").OnTable("URUN_BIRIM_KAYITLARI").AsInt32().Nullable().Indexed();
                Create.Index("FiyatTipi_Id").OnTable("URUN_BIRIM_KAYITLARI").OnColumn("FiyatTipi_Id");
                if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                    Execute.Sql("ALTER TABLE `URUN_BIRIM_KAYITLARI`" +
                    "\tADD CONSTRAINT `TBL_URUN_BIRIM_KAYITLARI_Urun_CariFiyatTipi` FOREIGN KEY (`FiyatTipi_Id`) REFERENCES `CARI_FIYATTIPLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
        }
    }
}
