/*
 * Migration 169 creates the KARGOLAR table, with a Guid column, an identity Id primary key, two
 * string columns and an Aktif flag. Down drops the whole table.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(169)]
    public class Migration_169 : Migration
    {
        public override void Down()
        {
            Delete.Table("KARGOLAR");
        }

        public override void Up()
        {
            // Guid comes before Id but is not a key. AsString() with no length leaves the size to
            // the provider's default.
            Create.Table("KARGOLAR")
                .WithColumn("Guid").AsGuid()
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Kargo_Adi").AsString()
                .WithColumn("Musteri_Numarasi").AsString()
                .WithColumn("Aktif").AsBoolean();

        }

    }
}
