/*
 * Adds an optional Cari_Id column to KULLANICILAR, indexes it and ties it to CARILER with a
 * no-action foreign key. The key is raw SQL on MariaDB and built through FluentMigrator elsewhere.
 * Down removes only the column.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(116)]
    public class Migration_116 : Migration
    {
        public override void Down()
        {
            Delete.Column("Cari_Id").FromTable("KULLANICILAR");
        }

        public override void Up()
        {
            // The column is nullable, so existing users hold NULL here and satisfy the new
            // constraint until a CARILER row is assigned.
            Create.Column("Cari_Id")
                .OnTable("KULLANICILAR")
                .AsInt32()
                .Nullable();

            Create.Index("Cari_Id")
                .OnTable("KULLANICILAR")
                .OnColumn("Cari_Id");


            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                // TBL_KULLANICI_Cari is the literal name any MariaDB drop of this key would have
                // to reference.
                Execute.Sql("ALTER TABLE `KULLANICILAR`\tADD CONSTRAINT `TBL_KULLANICI_Cari` FOREIGN KEY (`Cari_Id`) REFERENCES `CARILER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("KULLANICILAR", "Cari"))
                     .FromTable("KULLANICILAR")
                     .ForeignColumn("Cari_Id")
                     .ToTable("CARILER")
                     .PrimaryColumn("Id")
                     .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
