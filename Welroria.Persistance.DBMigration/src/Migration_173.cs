/*
 * Migration 173 adds a nullable integer Teslimat_Cari_Id to EVRAKLAR, so existing rows hold NULL.
 * Down drops the column.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(173)]
    public class Migration_173 : Migration
    {
        public override void Down()
        {
            Delete.Column("Teslimat_Cari_Id").FromTable("EVRAKLAR");
        }

        public override void Up()
        {
            Create.Column("Teslimat_Cari_Id").OnTable("EVRAKLAR").AsInt32().Nullable();
        }
    }
}
