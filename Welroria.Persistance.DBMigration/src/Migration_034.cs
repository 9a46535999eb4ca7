/*
 * Creates CEK_SENETLER as version 34 when it is absent, with no foreign keys or extra indexes.
 * Cek_Numarasi, Sahibi and Banka_Adi are required strings of up to 100 characters, Sube_Adi is
 * required with up to 60, and Vade_Tarih is a required date-time. HesapNumarasi and Aciklama may
 * be NULL.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(34)]
    public class Migration_034 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("CEK_SENETLER").Exists())
            {
                // SonPozisyonId, Tip and Tutar at the end set no nullability, so they take
                // FluentMigrator's default. Tutar is a double, like the Fiyat column of version
                // 29.
                Create.Table("CEK_SENETLER")
                    .WithColumn("Id")
                    .AsInt32()
                    .Unique()
                    .PrimaryKey()
                    .Identity()
                    .Indexed()
                    .WithColumn("Cek_Numarasi")
                    .AsString(100)
                    .NotNullable()
                    .WithColumn("Vade_Tarih")
                    .AsDateTime()
                    .NotNullable()
                    .WithColumn("Sahibi")
                    .AsString(100)
                    .NotNullable()

                    .WithColumn("Banka_Adi")
                    .AsString(100)
                    .NotNullable()
                    .WithColumn("Sube_Adi")
                    .AsString(60)
                    .NotNullable()
                    .WithColumn("HesapNumarasi")
                    .AsString(100)
                    .Nullable()
                    .WithColumn("Aciklama")
                    .AsString(100) 
                    .Nullable()
                    .WithColumn("SonPozisyonId")
                    .AsInt32()
                    .WithColumn("Tip")
                    .AsInt32()
                    .WithColumn("Tutar")
                    .AsDouble();
                
            }
        }
    }
}
