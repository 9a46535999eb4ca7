using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Bazı Ürünlerde Otomatik İndirim Olup Bazılarında Olmadığı için Aktif-Pasif Özelliği Kazandırıldı.

    [Migration(43)]
    public class Migration_043 : Migration
    {
        public override void Down()
        {
            // Rolling back drops the flag together with all stored values.
            Delete.Column("OtomatikIndirimAktif").FromTable("URUNLER");
        }

        public override void Up()
        {
            // Nullable, so existing products get null rather than false and readers must handle
            // that.
            Create.Column("OtomatikIndirimAktif").OnTable("URUNLER").AsBoolean().Nullable();
        }
    }
}
