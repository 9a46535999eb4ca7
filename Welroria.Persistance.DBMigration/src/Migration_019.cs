/*
 * Adds a card type column to URUNLER. It also adds a shipping date and ten free-text columns,
 * Aciklama1 to Aciklama10, to EVRAKLAR. Each column sits behind its own existence check, so a
 * rerun adds only what is absent.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(19)]
    public class Migration_019 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {            
            if (!Schema.Table("URUNLER").Column("Kart_Turu").Exists())
            {
                // Kart_Turu has a default of 0, so existing product rows get 0 when the column is
                // added.
                Create.Column("Kart_Turu").OnTable("URUNLER").AsInt32().WithDefaultValue(0);
            }

            if (!Schema.Table("EVRAKLAR").Column("Sevk_Tarih").Exists())
            {
                // Sevk_Tarih is nullable with no default, so existing documents start with no
                // date.
                Create.Column("Sevk_Tarih").OnTable("EVRAKLAR").AsDateTime().Nullable();
            }

            // The Aciklama columns are unsized, nullable strings. They are added in numeric order,
            // so Aciklama10 is appended last.
            if (!Schema.Table("EVRAKLAR").Column("Aciklama1").Exists())
            {                
                Create.Column("Aciklama1").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama2").Exists())
            {
                Create.Column("Aciklama2").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama3").Exists())
            {
                Create.Column("Aciklama3").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama4").Exists())
            {
                Create.Column("Aciklama4").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama5").Exists())
            {
                Create.Column("Aciklama5").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama6").Exists())
            {
                Create.Column("Aciklama6").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama7").Exists())
            {
                Create.Column("Aciklama7").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama8").Exists())
            {
                Create.Column("Aciklama8").OnTable("EVRAKLAR").AsString().Nullable();
            }

            if (!Schema.Table("EVRAKLAR").Column("Aciklama9").Exists())
            {
                Create.Column("Aciklama9").OnTable("EVRAKLAR").AsString().Nullable();
            }

            // Migration 21's MySQL statement places its new columns after Aciklama10, so this
            // column must exist before that migration runs.
            if (!Schema.Table("EVRAKLAR").Column("Aciklama10").Exists())
            {
                Create.Column("Aciklama10").OnTable("EVRAKLAR").AsString().Nullable();
            }
        }
    }
}
