/*
 * Adds the same five nullable columns to both URUNLER and CARILER. KayitTarih and GuncellemeTarih
 * are DateTime, KayitKullaniciId and GuncellemeKullaniciId are Int32, and EskiKodu is a string. No
 * defaults are set, so rows that existed before this migration hold NULL in each.
 */
using FluentMigrator;
using FluentMigrator.Builders;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(62)]
    public class Migration_062 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("KayitTarih").OnTable(Tables.URUNLER).AsDateTime().Nullable();
            Create.Column("KayitKullaniciId").OnTable(Tables.URUNLER).AsInt32().Nullable();
            Create.Column("GuncellemeTarih").OnTable(Tables.URUNLER).AsDateTime().Nullable();
            Create.Column("GuncellemeKullaniciId").OnTable(Tables.URUNLER).AsInt32().Nullable();
            Create.Column("EskiKodu").OnTable(Tables.URUNLER).AsString().Nullable();

            // This block mirrors the URUNLER block above column for column; keep the two lists in
            // step when editing either one.
            Create.Column("KayitTarih").OnTable(Tables.CARILER).AsDateTime().Nullable();
            Create.Column("KayitKullaniciId").OnTable(Tables.CARILER).AsInt32().Nullable();
            Create.Column("GuncellemeTarih").OnTable(Tables.CARILER).AsDateTime().Nullable();
            Create.Column("GuncellemeKullaniciId").OnTable(Tables.CARILER).AsInt32().Nullable();
            Create.Column("EskiKodu").OnTable(Tables.CARILER).AsString().Nullable();

            
        }
    }
}
