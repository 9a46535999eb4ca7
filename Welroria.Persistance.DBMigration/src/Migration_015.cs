/*
 * Adds six nullable string columns of length 100 (MuhasebeKodu, En, Boy, Yukseklik, Hacim,
 * Agirlik) to the product table. Each column is added only when a schema lookup shows it is
 * missing, so running Up on a database that already has some of them adds just the rest.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(15)]
    public class Migration_015 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {

            // The existence check reads the live schema when Up runs. Each column is checked
            // separately, so a partly upgraded table gets completed.
            if (!Schema.Table("URUNLER").Column("MuhasebeKodu").Exists())
            {
                Create.Column("MuhasebeKodu").OnTable("Urunler").AsString(100).Nullable();
            }
            if (!Schema.Table("URUNLER").Column("En").Exists())
            {
                Create.Column("En").OnTable("Urunler").AsString(100).Nullable();
            }
            if (!Schema.Table("URUNLER").Column("Boy").Exists())
            {
                Create.Column("Boy").OnTable("Urunler").AsString(100).Nullable();
            }
            if (!Schema.Table("URUNLER").Column("Yukseklik").Exists())
            {
                Create.Column("Yukseklik").OnTable("Urunler").AsString(100).Nullable();
            }
            if (!Schema.Table("URUNLER").Column("Hacim").Exists())
            {
                Create.Column("Hacim").OnTable("Urunler").AsString(100).Nullable();
            }
            if (!Schema.Table("URUNLER").Column("Agirlik").Exists())
            {
                Create.Column("Agirlik").OnTable("Urunler").AsString(100).Nullable();
            }
        }
    }
}
