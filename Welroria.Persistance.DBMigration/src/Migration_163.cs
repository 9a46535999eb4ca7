/*
 * Adds a nullable Tahsilat_Tarih date-time column to CEK_SENETLER, which is NULL on existing rows,
 * and Down drops it.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(163)]
    public class Migration_163 : Migration
    {
        public override void Up()
        {
            Create.Column("Tahsilat_Tarih").OnTable("CEK_SENETLER").AsDateTime().Nullable();
        }
        public override void Down()
        {
            Delete.Column("Tahsilat_Tarih").FromTable("CEK_SENETLER");
        }
    }
}
