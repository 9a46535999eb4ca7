/*
 * Migration 175 adds three nullable columns: two GUIDs on EVRAKLAR and a string on KARGOLAR. Down
 * removes the same three columns.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(175)]
    public class Migration_175 : Migration
    {
        public override void Down()
        {
            Delete.Column("Kargo_Guid").FromTable("EVRAKLAR");
            Delete.Column("Kargo_Gonderim_Guid").FromTable("EVRAKLAR");
            Delete.Column("Kargo_Kisa_Adi").FromTable("KARGOLAR");

        }

        public override void Up()
        {
            // Marking the columns Nullable lets them be added to tables that already hold rows
            // without supplying a default value.
            Create.Column("Kargo_Guid").OnTable("EVRAKLAR").AsGuid().Nullable();
            Create.Column("Kargo_Gonderim_Guid").OnTable("EVRAKLAR").AsGuid().Nullable();
            Create.Column("Kargo_Kisa_Adi").OnTable("KARGOLAR").AsString().Nullable();
        }
    }
}
