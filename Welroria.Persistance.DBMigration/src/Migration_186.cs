/*
 * Migration 186 for FluentMigrator: Up adds three nullable columns to EVRAKLAR, and Down drops the
 * same three so the step can be rolled back.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(186)]
    public class Migration_186 : Migration
    {
        public override void Down()
        {
            Delete.Column("Kargo_Takip_URL").FromTable("EVRAKLAR");
            Delete.Column("Kargo_Durumu").FromTable("EVRAKLAR");
            Delete.Column("Kargo_Desi").FromTable("EVRAKLAR");
        }

        public override void Up()
        {
            // Up has no existence checks, and Nullable lets rows already in EVRAKLAR take the new
            // columns without a default.
            Create.Column("Kargo_Takip_URL").OnTable("EVRAKLAR").AsString(300).Nullable();
            Create.Column("Kargo_Durumu").OnTable("EVRAKLAR").AsString(300).Nullable();
            Create.Column("Kargo_Desi").OnTable("EVRAKLAR").AsDouble().Nullable();
        }
    }
}
