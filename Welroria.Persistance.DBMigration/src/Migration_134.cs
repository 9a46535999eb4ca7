/*
 * Migration 134 adds a per-row GUID column, Evrak_Guid, to EVRAKLAR, plus four nullable columns:
 * Teslim_Tarih, Teslim_Kullanici_Id, Kargo_Takip_Numarasi and Kargo. The GUID column is built
 * differently depending on the database type, and Down drops all five columns.
 */
using System;
using FluentMigrator;


namespace Welroria.Persistance.DBMigration
{
    [Migration(134)]
    public class Migration_134 : Migration
    {
        public override void Down()
        {
            Delete.Column("Evrak_Guid").FromTable("EVRAKLAR");
            Delete.Column("Teslim_Tarih").FromTable("EVRAKLAR");
            Delete.Column("Teslim_Kullanici_Id").FromTable("EVRAKLAR");
            Delete.Column("Kargo_Takip_Numarasi").FromTable("EVRAKLAR");
            Delete.Column("Kargo").FromTable("EVRAKLAR");
        }

        public override void Up()
        {
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Infrastructure.DatabaseType.Mysql)
            {
                // On MySQL the column is CHAR(36) with the literal text 'uuid' as its default, so
                // every existing row first gets that same text.
                Create.Column("Evrak_Guid").OnTable("EVRAKLAR").AsCustom("CHAR(36)").NotNullable().WithDefaultValue("uuid");
                // This step replaces the placeholder in each row with a value from uuid(). MySQL
                // evaluates uuid() once per row, so the rows end up with distinct values.
                Execute.Sql("UPDATE EVRAKLAR SET Evrak_Guid = uuid() where Evrak_Guid = 'uuid'");
            }
            else
            {
                // On other databases, SystemMethods.NewGuid asks the database to produce a new
                // GUID as the column default.
                Create.Column("Evrak_Guid").OnTable("EVRAKLAR").AsGuid().WithDefaultValue(SystemMethods.NewGuid);
            }
            
            Create.Column("Teslim_Tarih").OnTable("EVRAKLAR").AsDateTime().Nullable();
            Create.Column("Teslim_Kullanici_Id").OnTable("EVRAKLAR").AsInt32().Nullable();
            Create.Column("Kargo_Takip_Numarasi").OnTable("EVRAKLAR").AsString().Nullable();
            Create.Column("Kargo").OnTable("EVRAKLAR").AsString().Nullable();
        }
    }
}
