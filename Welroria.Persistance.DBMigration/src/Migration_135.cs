/*
 * Migration 135 adds a nullable integer column YazarkasaKrediSira to KASALAR. Down removes it
 * again.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(135)]
    public class Migration_135 : Migration
    {
        public override void Down()
        {
            Delete.Column("YazarkasaKrediSira").FromTable("KASALAR");
        }

        public override void Up()
        {
            Create.Column("YazarkasaKrediSira").OnTable("KASALAR").AsInt32().Nullable();
        }
    }
}
