/*
 * Rebuilds the URUN_BIRIM_KAYITLARI table, whose rows tie an Urun_Id to two unit ids (Birim1_Id,
 * Birim2_Id) with non-null Pay and Payda values. It then links each of those three id columns to
 * its parent table. For every such column Up first creates an index and then adds the constraint.
 * On MySQL the constraint is raw ALTER TABLE SQL with NO ACTION rules. On other databases it goes
 * through FluentMigrator with Rule.SetDefault and a name built by Settings.ForeignKeyName.
 */
using System;
using System.Linq;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    // Konu: Stok Modülü Çoklu Birim(Koli,Kartela,Metre ...) Desteği için Tablo Oluşturuldu.

    [Migration(41)]
    public class Migration_041 : Migration
    {
        /// <summary>
        /// Down is empty, so rolling back past version 41 leaves the rebuilt table and its
        /// constraints in place.
        /// </summary>
        public override void Down()
        {
           
        }

        public override void Up()
        {
            // The table is dropped with no existence check before it is recreated, so Up expects
            // URUN_BIRIM_KAYITLARI to exist already, and any rows it held are lost.
            Delete.Table("URUN_BIRIM_KAYITLARI");
            Create.Table("URUN_BIRIM_KAYITLARI")
              .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
              .WithColumn("Urun_Id").AsInt32().Indexed().ForeignKey()
              .WithColumn("Birim1_Id").AsInt32().NotNullable()
              .WithColumn("Birim2_Id").AsInt32().NotNullable()
              .WithColumn("Pay").AsDouble().NotNullable()
              .WithColumn("Payda").AsDouble().NotNullable();

            Create.Index("Birim1_Id").OnTable("URUN_BIRIM_KAYITLARI").OnColumn("Birim1_Id");
            // The database type comes from the active company's settings at run time. The same
            // check repeats for each of the three columns.
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_BIRIM_KAYITLARI`" +
                "\tADD CONSTRAINT `TBL_URUN_BIRIM_KAYITLARI_Birim` FOREIGN KEY (`Birim1_Id`) REFERENCES `URUN_BIRIMLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                // Unlike the MySQL branch's NO ACTION, this constraint uses SET DEFAULT for both
                // delete and update.
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BIRIM_KAYITLARI", "Birim"))
                  .FromTable("URUN_BIRIM_KAYITLARI").ForeignColumn("Birim1_Id")
                  .ToTable("URUN_BIRIMLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }

            Create.Index("Birim2_Id").OnTable("URUN_BIRIM_KAYITLARI").OnColumn("Birim2_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_BIRIM_KAYITLARI`" +
                "\tADD CONSTRAINT `TBL_URUN_BIRIM_KAYITLARI_Birim2` FOREIGN KEY (`Birim2_Id`) REFERENCES `URUN_BIRIMLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BIRIM_KAYITLARI", "Birim2"))
                  .FromTable("URUN_BIRIM_KAYITLARI").ForeignColumn("Birim2_Id")
                  .ToTable("URUN_BIRIMLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }

            Create.Index("Urun_Id").OnTable("URUN_BIRIM_KAYITLARI").OnColumn("Urun_Id");
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.MySQL)
                Execute.Sql("ALTER TABLE `URUN_BIRIM_KAYITLARI`" +
                "\tADD CONSTRAINT `TBL_URUN_BIRIM_KAYITLARI_Urun` FOREIGN KEY (`Urun_Id`) REFERENCES `URUNLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BIRIM_KAYITLARI", "Urun"))
                 .FromTable("URUN_BIRIM_KAYITLARI").ForeignColumn("Urun_Id")
                 .ToTable("URUNLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.SetDefault);
            }
        }
    }
}
