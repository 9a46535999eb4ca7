/*
 * Creates VARDIYA_HAREKETLERI only when no table of that name exists, so a database that already
 * has it is left untouched, even if its columns differ. Each row has a required start time, an
 * optional end time, a required large text Belge, and three required ids. Each id is indexed and
 * becomes a foreign key to KULLANICILAR, TERMINALLER or SUBELER, so those tables must already
 * exist. Inside the check, the steps run in order: table, then indexes, then constraints.
 */
using System.Data;
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(108)]
    public class Migration_108 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // The indexes and constraints sit inside this check too, so none of them is added to a
            // table that already exists.
            if (!Schema.Table("VARDIYA_HAREKETLERI").Exists())
            {
                // Belge is TEXT on MySQL and AsString(int.MaxValue) elsewhere. The remaining
                // columns match across branches, and Bitis_Tarih is the only timestamp that may be
                // null.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    Create.Table("VARDIYA_HAREKETLERI")
                        .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                        .WithColumn("Kullanici_Id").AsInt32().NotNullable()
                        .WithColumn("Baslangic_Tarih").AsDateTime().NotNullable()
                        .WithColumn("Bitis_Tarih").AsDateTime().Nullable()
                        .WithColumn("Terminal_Id").AsInt32().NotNullable()
                        .WithColumn("Belge").AsCustom("TEXT").NotNullable()
                        .WithColumn("Sube_Id").AsInt32().NotNullable();
                }
                else
                {
                    Create.Table("VARDIYA_HAREKETLERI")
                        .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                        .WithColumn("Kullanici_Id").AsInt32().NotNullable()
                        .WithColumn("Baslangic_Tarih").AsDateTime().NotNullable()
                        .WithColumn("Bitis_Tarih").AsDateTime().Nullable()
                        .WithColumn("Terminal_Id").AsInt32().NotNullable()
                        .WithColumn("Belge").AsString(int.MaxValue).NotNullable()
                        .WithColumn("Sube_Id").AsInt32().NotNullable();                        
                }
                // Each index is named after its column. All three are created after the table and
                // before the constraints that reference the same columns.
                Create.Index("Kullanici_Id").OnTable("VARDIYA_HAREKETLERI")
                .OnColumn("Kullanici_Id");

                Create.Index("Terminal_Id").OnTable("VARDIYA_HAREKETLERI")
                  .OnColumn("Terminal_Id");

                Create.Index("Sube_Id").OnTable("VARDIYA_HAREKETLERI")
                  .OnColumn("Sube_Id");


                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    // On MySQL each statement adds one constraint with a fixed
                    // TBL_VARDIYA_HAREKETLERI_ name and NO ACTION on update and delete. The
                    // leading tab separates the table name from ADD.
                    Execute.Sql("ALTER TABLE `VARDIYA_HAREKETLERI`" +
                                "\tADD CONSTRAINT `TBL_VARDIYA_HAREKETLERI_Kullanici` FOREIGN KEY (`Kullanici_Id`) REFERENCES `KULLANICILAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");

                    Execute.Sql("ALTER TABLE `VARDIYA_HAREKETLERI`" +
                               "\tADD CONSTRAINT `TBL_VARDIYA_HAREKETLERI_Terminal` FOREIGN KEY (`Terminal_Id`) REFERENCES `TERMINALLER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");

                    Execute.Sql("ALTER TABLE `VARDIYA_HAREKETLERI`" +
                               "\tADD CONSTRAINT `TBL_VARDIYA_HAREKETLERI_Sube` FOREIGN KEY (`Sube_Id`) REFERENCES `SUBELER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");

                }
                else
                {
                    // Other databases name the constraints through Settings.ForeignKeyName with
                    // the same suffixes. Rule.None gives the same NO ACTION behaviour as the MySQL
                    // branch.
                    Create.ForeignKey(Settings.ForeignKeyName("VARDIYA_HAREKETLERI", "Kullanici"))
                       .FromTable("VARDIYA_HAREKETLERI").ForeignColumn("Kullanici_Id")
                       .ToTable("KULLANICILAR").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);

                    Create.ForeignKey(Settings.ForeignKeyName("VARDIYA_HAREKETLERI", "Terminal"))
                     .FromTable("VARDIYA_HAREKETLERI").ForeignColumn("Terminal_Id")
                     .ToTable("TERMINALLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);

                    Create.ForeignKey(Settings.ForeignKeyName("VARDIYA_HAREKETLERI", "Sube"))
                     .FromTable("VARDIYA_HAREKETLERI").ForeignColumn("Sube_Id")
                     .ToTable("SUBELER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
                }
            }
        }
    }
}
