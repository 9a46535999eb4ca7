/*
 * Creates TERMINALLER and a TERMINAL_KASALAR table that pairs a Terminal_Id with a Kasa_Id, as
 * version 37. Neither table is checked for existence first, so the version assumes both are
 * absent. Each pairing column gets an index followed by its foreign key, to TERMINALLER.Id and to
 * KASALAR.Id. As in earlier versions, the constraint is chosen by database type.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(37)]
    public class Migration_037 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            // TerminalAdi and TerminalMakineKodu are required strings and TerminalEntegrasyonSeri
            // is optional. AsString() without a size leaves the length to the database generator.
            Create.Table("TERMINALLER")
                .WithColumn("Id")
                .AsInt32()
                .Identity()
                .Indexed()
                .PrimaryKey()
                .NotNullable()
                .WithColumn("TerminalAdi")
                .AsString()
                .NotNullable()
                .WithColumn("TerminalMakineKodu")
                .AsString()
                .NotNullable()
                .WithColumn("TerminalEntegrasyonSeri")
                .AsString()
                .Nullable(); 
            
            Create.Table("TERMINAL_KASALAR")
                .WithColumn("Id")
                .AsInt32()
                .Identity()
                .Indexed()
                .PrimaryKey()
                .NotNullable()
                .WithColumn("Terminal_Id")
                .AsInt32()
                .NotNullable()
                .WithColumn("Kasa_Id")
                .AsInt32()
                .NotNullable();

            // The Terminal_Id constraint needs TERMINALLER to exist, which the Create.Table above
            // ensures because queued expressions run in order.
            Create.Index("Terminal_Id")
                .OnTable("TERMINAL_KASALAR")
                .OnColumn("Terminal_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
            {
                Execute.Sql(
                    "ALTER TABLE `TERMINAL_KASALAR`\t" +
                    "ADD CONSTRAINT `TBL_TERMINAL_KASALAR_Terminal` FOREIGN KEY (`Terminal_Id`) REFERENCES `TERMINALLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                // Rule.None gives the key no ON DELETE or ON UPDATE action, so the database's
                // default behaviour applies, unlike the SetDefault of earlier versions.
                Create.ForeignKey(Settings.ForeignKeyName("TERMINAL_KASALAR", "Terminal"))
                    .FromTable("TERMINAL_KASALAR")
                    .ForeignColumn("Terminal_Id")
                    .ToTable("TERMINALLER")
                    .PrimaryColumn("Id")
                    .OnDeleteOrUpdate(Rule.None);
            } 
            
            Create.Index("Kasa_Id")
                .OnTable("TERMINAL_KASALAR")
                .OnColumn("Kasa_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mysql)
            {
                // KASALAR is not created in this version, so it must already exist with an Id
                // column before this constraint runs.
                Execute.Sql(
                    "ALTER TABLE `TERMINAL_KASALAR`\t" +
                    "ADD CONSTRAINT `TBL_TERMINAL_KASALAR_Kasa` FOREIGN KEY (`Kasa_Id`) REFERENCES `KASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("TERMINAL_KASALAR", "Kasa"))
                    .FromTable("TERMINAL_KASALAR")
                    .ForeignColumn("Kasa_Id")
                    .ToTable("KASALAR")
                    .PrimaryColumn("Id")
                    .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
