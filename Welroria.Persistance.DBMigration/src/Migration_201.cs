/*
 * Migration 201 indexes CARI_KULLANILAN_URUNLER.Cari_Id and adds two foreign keys: Cari_Id to
 * CARILER.Id and Urun_Id to URUNLER.Id, both with no action on update or delete. Every step is
 * skipped when the table does not exist. On MySQL the keys are added with raw ALTER TABLE
 * statements; other databases use FluentMigrator's builder.
 */
using System;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(201)]
    public class Migration_201 : Migration
    {
        public override void Down()
        {
            if (Schema.Table("CARI_KULLANILAN_URUNLER").Exists())
            {
                Delete.Index("Cari_Id").OnTable("CARI_KULLANILAN_URUNLER");
            }

        }
        public override void Up()
        {
            if (Schema.Table("CARI_KULLANILAN_URUNLER").Exists())
            {

                Create.Index("Cari_Id").OnTable("CARI_KULLANILAN_URUNLER").OnColumn("Cari_Id");
                // The configured company's database type decides at migration time which branch
                // runs.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {

                    // Backticks quote the identifiers in MySQL syntax. The constraint names are
                    // used as written, without the table-name prefix of the other branch.
                    Execute.Sql("ALTER TABLE `CARI_KULLANILAN_URUNLER`\t" +
	                                "ADD CONSTRAINT `TBL_CARI_KULLANILAN_URUN_Cari` " +
		                            "FOREIGN KEY (`Cari_Id`) REFERENCES `CARILER` (`Id`) " +
		                            "ON UPDATE NO ACTION ON DELETE NO ACTION;");
                    Execute.Sql("ALTER TABLE `CARI_KULLANILAN_URUNLER`\t" +
	                                "ADD CONSTRAINT `TBL_CARI_KULLANILAN_URUN_Urun` " +
		                            "FOREIGN KEY (`Urun_Id`) REFERENCES `URUNLER` (`Id`) " +
		                            "ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else 
                {
                    // Settings.ForeignKeyName produces
                    // "CARI_KULLANILAN_URUNLER_TBL_CARI_KULLANILAN_URUN_Cari" here. Rule.None maps
                    // to NO ACTION.
                    Create.ForeignKey(Settings.ForeignKeyName("CARI_KULLANILAN_URUNLER", "TBL_CARI_KULLANILAN_URUN_Cari"))
                        .FromTable("CARI_KULLANILAN_URUNLER").ForeignColumn("Cari_Id").ToTable("CARILER").PrimaryColumn("Id")
                        .OnDeleteOrUpdate(System.Data.Rule.None);
                    Create.ForeignKey(Settings.ForeignKeyName("CARI_KULLANILAN_URUNLER", "TBL_CARI_KULLANILAN_URUN_Urun"))
                        .FromTable("CARI_KULLANILAN_URUNLER").ForeignColumn("Urun_Id").ToTable("URUNLER").PrimaryColumn("Id")
                        .OnDeleteOrUpdate(System.Data.Rule.None);
                }

            }
        }
    }
}
