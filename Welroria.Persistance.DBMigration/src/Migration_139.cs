/*
 * Migration 139 adds a nullable string column Satir_Aciklama to URUN_RECETELER. Down drops that
 * column, so the step can be reversed.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(139)]
    public class Migration_139 : Migration
    {
        public override void Down()
        {
            Delete.Column("Satir_Aciklama").FromTable("URUN_RECETELER");
        }

        public override void Up()
        {
            Create.Column("Satir_Aciklama").OnTable("URUN_RECETELER").AsString().Nullable();
        }
    }
}
