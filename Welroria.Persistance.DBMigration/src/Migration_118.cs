/*
 * Adds two optional KASALAR references, Nakit_Kasa_Id and Kredi_Kasa_Id, to
 * YAKIT_AKTARIM_AYARLARI. Up creates each column, then its index, then its foreign key, and Down
 * removes them in reverse order. Both branches of Down must name the constraints exactly as Up
 * did. MariaDB uses the literal names from the ALTER TABLE statements, and other databases rebuild
 * the names through Settings.ForeignKeyName with the same suffixes.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(118)]
    public class Migration_118 : Migration
    {
        public override void Down()
        {
            // Each column's foreign key and index are dropped first, then the column itself.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                // These literal names match the CONSTRAINT clauses in Up's MariaDB statements.
                // Changing one without the other leaves the rollback unable to find the key.
                Delete.ForeignKey("TBL_YAKIT_AKTARIM_AYAR_Nakit_Kasa").OnTable("YAKIT_AKTARIM_AYARLARI");
                Delete.ForeignKey("TBL_YAKIT_AKTARIM_AYAR_Kredi_Kasa").OnTable("YAKIT_AKTARIM_AYARLARI");
            }
            else
            {
                // The same table and suffix pairs as in Up are passed, so the rollback looks for
                // the keys that Up created through that helper.
                Delete.ForeignKey(Settings.ForeignKeyName("YAKIT_AKTARIM_AYARLARI", "Nakit_Kasa")).OnTable("YAKIT_AKTARIM_AYARLARI");
                Delete.ForeignKey(Settings.ForeignKeyName("YAKIT_AKTARIM_AYARLARI", "Kredi_Kasa")).OnTable("YAKIT_AKTARIM_AYARLARI");
            }

            // The indexes are dropped after the keys, because a foreign key can depend on the
            // index over its column. They are also dropped before the columns they cover.
            Delete.Index("Nakit_Kasa_Id").OnTable("YAKIT_AKTARIM_AYARLARI");
            Delete.Index("Kredi_Kasa_Id").OnTable("YAKIT_AKTARIM_AYARLARI");

            Delete.Column("Nakit_Kasa_Id").FromTable("YAKIT_AKTARIM_AYARLARI");
            Delete.Column("Kredi_Kasa_Id").FromTable("YAKIT_AKTARIM_AYARLARI");
        }

        public override void Up()
        {
            // Both columns are nullable, so existing settings rows stay valid under the new keys
            // without a backfill.
            Create.Column("Nakit_Kasa_Id")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .AsInt32()
                .Nullable();

            Create.Column("Kredi_Kasa_Id")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .AsInt32()
                .Nullable();

            Create.Index("Nakit_Kasa_Id")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .OnColumn("Nakit_Kasa_Id");

            Create.Index("Kredi_Kasa_Id")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .OnColumn("Kredi_Kasa_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                // Both keys point at KASALAR with NO ACTION, so a KASALAR row referenced by either
                // column cannot be deleted.
                Execute.Sql("ALTER TABLE `YAKIT_AKTARIM_AYARLARI`\tADD CONSTRAINT `TBL_YAKIT_AKTARIM_AYAR_Nakit_Kasa` FOREIGN KEY (`Nakit_Kasa_Id`) REFERENCES `KASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                Execute.Sql("ALTER TABLE `YAKIT_AKTARIM_AYARLARI`\tADD CONSTRAINT `TBL_YAKIT_AKTARIM_AYAR_Kredi_Kasa` FOREIGN KEY (`Kredi_Kasa_Id`) REFERENCES `KASALAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_AKTARIM_AYARLARI", "Nakit_Kasa"))
                     .FromTable("YAKIT_AKTARIM_AYARLARI")
                     .ForeignColumn("Nakit_Kasa_Id")
                     .ToTable("KASALAR")
                     .PrimaryColumn("Id")
                     .OnDeleteOrUpdate(Rule.None);

                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_AKTARIM_AYARLARI", "Kredi_Kasa"))
                     .FromTable("YAKIT_AKTARIM_AYARLARI")
                     .ForeignColumn("Kredi_Kasa_Id")
                     .ToTable("KASALAR")
                     .PrimaryColumn("Id")
                     .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
