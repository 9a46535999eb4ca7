/*
 * Creates KULLANICI_PDKS_HAREKETLERI with an identity Id key, a Guid, user, terminal and branch
 * ids, a timestamp, a Giris flag and a nullable Devir_Hareket_Guid. No existence check is made, so
 * the create fails if the table is already present. Down is empty.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(182)]
    public class Migration_182:Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Table("KULLANICI_PDKS_HAREKETLERI")
                .WithColumn("Guid").AsGuid()
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Kullanici_Id").AsInt32()
                .WithColumn("Tarih").AsDateTime()
                .WithColumn("Giris").AsBoolean()
                .WithColumn("Terminal_Id").AsInt32()
                .WithColumn("Sube_Id").AsInt32()
                .WithColumn("Devir_Hareket_Guid").AsGuid().Nullable();
        }
    }
}
