/*
 * Schema migration that adds three nullable columns to TERMINALLER and one nullable double column
 * to CARI_FIYATTIPI_URUNLER in Up, while Down drops the same four columns.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    /// <summary>
    /// FluentMigrator orders migrations by this number and records it once applied, so it must stay
    /// unique and unchanged.
    /// </summary>
    [Migration(202)]
    public class Migration_202 : Migration
    {
        /// <summary>
        /// Also drops Iskonto_Oran, which Up adds to CARI_FIYATTIPI_URUNLER.
        /// </summary>
        public override void Down()
        {
            Delete.Column("Musteri_Ekrani_DizaynAdi").FromTable("TERMINALLER");
            Delete.Column("Maksimum_Sepet_Cesit_Sayisi").FromTable("TERMINALLER");
            Delete.Column("Maksimum_Sepet_Miktar").FromTable("TERMINALLER");
            Delete.Column("Iskonto_Oran").FromTable("CARI_FIYATTIPI_URUNLER");
        
        }
        public override void Up()
        {
            // AsString() without a length takes the provider's default string size.
            Create.Column("Musteri_Ekrani_DizaynAdi").OnTable("TERMINALLER").AsString().Nullable();
            // Nullable columns let existing rows take the new columns without needing a default
            // value.
            Create.Column("Maksimum_Sepet_Cesit_Sayisi").OnTable("TERMINALLER").AsInt32().Nullable();
            Create.Column("Maksimum_Sepet_Miktar").OnTable("TERMINALLER").AsInt32().Nullable();

            Create.Column("Iskonto_Oran").OnTable("CARI_FIYATTIPI_URUNLER").AsDouble().Nullable();

        }
    }
}
