/*
 * Adds seven nullable columns to EVRAKLAR. Three are strings (EFatura_Guid, EFatura_Hata_Mesaj,
 * EFatura_Fatura_Numarasi), three are Int32 (EFatura_Turu, EFatura_Onay_Kullanici_Id,
 * EFatura_Onay_Terminal) and one is DateTime (EFatura_Onay_Tarih). None has a default, so existing
 * rows read NULL in each.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(64)]
    public class Migration_064 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Column("EFatura_Guid").OnTable(Tables.EVRAKLAR).AsString().Nullable();
            Create.Column("EFatura_Hata_Mesaj").OnTable(Tables.EVRAKLAR).AsString().Nullable();
            Create.Column("EFatura_Turu").OnTable(Tables.EVRAKLAR).AsInt32().Nullable();
            Create.Column("EFatura_Onay_Tarih").OnTable(Tables.EVRAKLAR).AsDateTime().Nullable();
            Create.Column("EFatura_Onay_Kullanici_Id").OnTable(Tables.EVRAKLAR).AsInt32().Nullable();
            Create.Column("EFatura_Onay_Terminal").OnTable(Tables.EVRAKLAR).AsInt32().Nullable();
            Create.Column("EFatura_Fatura_Numarasi").OnTable(Tables.EVRAKLAR).AsString().Nullable();

        }
    }
}
