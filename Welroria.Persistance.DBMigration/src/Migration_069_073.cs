/*
 * Evolves the schema in FluentMigrator steps 69 to 73, which the runner applies in ascending
 * version order. Step 69 indexes TERMINAL_TABLO_DIZAYNLAR.Terminal_Id and ties it to
 * TERMINALLER.Id. Steps 70 and 71 add nullable cost and document-id columns to URUN_HAREKETLERI.
 * Step 72 adds SORUMLULUK_MERKEZI.Cari_Id, which step 73 then indexes and ties to CARILER.Id. Both
 * foreign-key steps read LocalSettings.EnabledCompany.DBType at run time: on MySQL they write raw
 * ALTER TABLE SQL, and on every other database they use the fluent foreign-key builder.
 */
using System;
using System.Linq;
using FluentMigrator;
using FluentMigrator.Runner;
using Welroria.Infrastructure;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    //TERMINAL_TABLO_DIZAYNLAR
    [Migration(69)]
    public class Migration_069 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {

            Create.Index("Terminal_Id").OnTable("TERMINAL_TABLO_DIZAYNLAR").OnColumn("Terminal_Id");
            // The MySQL constraint takes no action on update or delete, while the fluent branch
            // uses SetDefault. The two database types therefore behave differently when a
            // referenced terminal row changes or is removed.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                Execute.Sql("ALTER TABLE `TERMINAL_TABLO_DIZAYNLAR`\tADD CONSTRAINT `TBL_TERMINAL_TABLO_DIZAYNLAR_Terminal` FOREIGN KEY (`Terminal_Id`) REFERENCES `TERMINALLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("TERMINAL_TABLO_DIZAYNLAR", "Terminal"))
                    .FromTable("TERMINAL_TABLO_DIZAYNLAR").ForeignColumn("Terminal_Id")
                    .ToTable("TERMINALLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }

    [Migration(70)]
    public class Migration_070 : Migration
    {
        public override void Down()
        {

        }
        
        public override void Up()
        {
            // All three cost columns are nullable doubles, so existing movement rows hold NULL
            // rather than a computed cost.
            Create.Column("Fifo_Maliyet").OnTable("URUN_HAREKETLERI").AsDouble().Nullable();
            Create.Column("Lifo_Maliyet").OnTable("URUN_HAREKETLERI").AsDouble().Nullable();
            Create.Column("Ortalama_Maliyet").OnTable("URUN_HAREKETLERI").AsDouble().Nullable();
        }
    }

    [Migration(71)]
    public class Migration_071 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("Fifo_Evrak_Id").OnTable("URUN_HAREKETLERI").AsString().Nullable();
        }
    }

    [Migration(72)]
    public class Migration_072 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("Cari_Id").OnTable("SORUMLULUK_MERKEZI").AsInt32().Nullable();
        }
    }

    [Migration(73)]
    public class Migration_073 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            // Cari_Id comes from step 72 and is nullable, so rows with no linked account hold
            // NULL, which the foreign key accepts.
            Create.Index("Cari_Id").OnTable("SORUMLULUK_MERKEZI").OnColumn("Cari_Id");
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                Execute.Sql("ALTER TABLE `SORUMLULUK_MERKEZI`\tADD CONSTRAINT `TBL_SORUMLULUK_MERKEZI_Terminal` FOREIGN KEY (`Cari_Id`) REFERENCES `CARILER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("SORUMLULUK_MERKEZI", "Cari"))
                    .FromTable("SORUMLULUK_MERKEZI").ForeignColumn("Cari_Id")
                    .ToTable("CARILER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
