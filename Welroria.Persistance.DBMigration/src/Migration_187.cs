/*
 * Migration 187 adds a nullable LotAciklama column of up to 150 characters to URUN_LOTPARTI, and
 * Down removes it.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(187)]
    public class Migration_187 : Migration
    {

        public override void Down()
        {
            Delete.Column("LotAciklama").FromTable("URUN_LOTPARTI");
        }

        public override void Up()
        {

            Create.Column("LotAciklama").OnTable("URUN_LOTPARTI").AsString(150).Nullable();
        }
    }
}
