/*
 * Migration 185 adds a nullable integer Aktif_Kullanici_Id to MASALAR, so existing rows hold NULL
 * until it is set. Down removes the column.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(185)]
    public class Migration_185 : Migration
    {
        public override void Down()
        {
            Delete.Column("Aktif_Kullanici_Id").FromTable("MASALAR");
        }

        public override void Up()
        {
            Create.Column("Aktif_Kullanici_Id").OnTable("MASALAR").AsInt32().Nullable();
        }
    }
}
