/*
 * Creates the YAKIT_HAREKETLERI table with an identity key, a required link to URUN_HAREKETLERI
 * and an optional link to EVRAKLAR, then indexes both link columns and adds their foreign keys.
 * MariaDB gets the foreign keys as raw SQL and other databases get them from the FluentMigrator
 * builder, so a new constraint has to be added in both branches. Down drops the whole table, and
 * its indexes and constraints go with it.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(111)]
    public class Migration_111 : Migration
    {
        public override void Down()
        {
            Delete.Table("YAKIT_HAREKETLERI");
        }

        public override void Up()
        {
            // Urun_Hareket_Id is not nullable, so once the key exists every row must point at an
            // existing URUN_HAREKETLERI row. Evrak_Id is nullable, and a null value is not checked
            // against EVRAKLAR.
            Create.Table("YAKIT_HAREKETLERI")
                .WithColumn("Id")
                .AsInt32()
                .Unique()
                .PrimaryKey()
                .Indexed()
                .Identity()

                .WithColumn("Urun_Hareket_Id")
                .AsInt32()
                .NotNullable()

                .WithColumn("Evrak_Id")
                .AsInt32()
                .Nullable()

                .WithColumn("Islem_Numarasi")
                .AsString(50)
                .NotNullable()

                .WithColumn("Plaka")
                .AsString(50)
                .NotNullable()

                .WithColumn("Tarih")
                .AsDateTime()
                .NotNullable()

                .WithColumn("Filo_Unvan")
                .AsString()
                .Nullable()

                .WithColumn("Filo_Kodu")
                .AsString()
                .Nullable();

            // Both branches create the indexes before the constraints, so each foreign key column
            // already has its own index.
            Create
                .Index("Urun_Hareket_Id")
                .OnTable("YAKIT_HAREKETLERI")
                .OnColumn("Urun_Hareket_Id");

            Create
                .Index("Evrak_Id")
                .OnTable("YAKIT_HAREKETLERI")
                .OnColumn("Evrak_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                // NO ACTION on update and delete means a URUN_HAREKETLERI or EVRAKLAR row cannot
                // be removed or rekeyed while a YAKIT_HAREKETLERI row still references it.
                Execute.Sql("ALTER TABLE `YAKIT_HAREKETLERI`\tADD CONSTRAINT `TBL_YAKIT_HAREKETLERI_Urun_Hareket` FOREIGN KEY (`Urun_Hareket_Id`) REFERENCES `URUN_HAREKETLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                Execute.Sql("ALTER TABLE `YAKIT_HAREKETLERI`\tADD CONSTRAINT `TBL_YAKIT_HAREKETLERI_Evrak` FOREIGN KEY (`Evrak_Id`) REFERENCES `EVRAKLAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                // Rule.None gives the same no-action behaviour as the MariaDB statements, and the
                // constraint name comes from Settings.ForeignKeyName instead of a literal.
                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_HAREKETLERI", "Urun_Hareket"))
                .FromTable("YAKIT_HAREKETLERI")
                .ForeignColumn("Urun_Hareket_Id")
                .ToTable("URUN_HAREKETLERI")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.None);

                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_HAREKETLERI", "Evrak"))
                .FromTable("YAKIT_HAREKETLERI")
                .ForeignColumn("Evrak_Id")
                .ToTable("EVRAKLAR")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
