/*
 * Adds a nullable integer Tahsilat_Onay_Kullanici_Id and a nullable date-time Tahsilat_Onay_Tarih
 * to CEK_SENETLER. Both start as NULL on existing rows, and Down drops both.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(164)]
    public class Migration_164 : Migration
    {
        public override void Up()
        {
            Create.Column("Tahsilat_Onay_Kullanici_Id").OnTable("CEK_SENETLER")
                .AsInt32().Nullable();
            Create.Column("Tahsilat_Onay_Tarih").OnTable("CEK_SENETLER")
                .AsDateTime().Nullable();
        }
        public override void Down()
        {
            Delete.Column("Tahsilat_Onay_Kullanici_Id").FromTable("CEK_SENETLER");
            Delete.Column("Tahsilat_Onay_Tarih").FromTable("CEK_SENETLER");
        }
    }
}
