/*
 * Adds foreign keys from URUN_DEPO_STOK_DETAYLAR to URUNLER and DEPOLAR for every database type
 * except MySql, which got them as raw SQL in Migration 56. It needs the table from Migration 56,
 * and the version numbers make 56 run first.
 */
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(57)]
    public class Migration_057 : Migration
    {
        public override void Down()
        {
            // This is the same DBType test as in Up, so Down drops only the keys Up created and
            // does nothing on MySql.
            if (Infrastructure.LocalSettings.EnabledCompany.DBType != Infrastructure.DatabaseType.MySql)
            {
                Delete.ForeignKey(Settings.ForeignKeyName(Tables.URUN_DEPO_STOK_DETAYLAR, "URUN_DEPO_STOK_DETAYLAR_Urun")).OnTable(Tables.URUN_DEPO_STOK_DETAYLAR);
                Delete.ForeignKey(Settings.ForeignKeyName(Tables.URUN_DEPO_STOK_DETAYLAR, "URUN_DEPO_STOK_DETAYLAR_Depo")).OnTable(Tables.URUN_DEPO_STOK_DETAYLAR);

            }

        }

        public override void Up()
        {
            if (Infrastructure.LocalSettings.EnabledCompany.DBType != Infrastructure.DatabaseType.MySql)
            {
                // Rule.None gives no cascading on delete or update, matching the NO ACTION clauses
                // of the MySql path.
                Create.ForeignKey(Settings.ForeignKeyName(Tables.URUN_DEPO_STOK_DETAYLAR, "URUN_DEPO_STOK_DETAYLAR_Urun")).FromTable(Tables.URUN_DEPO_STOK_DETAYLAR).ForeignColumn("Urun_Id").ToTable(Tables.URUNLER).PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
                Create.ForeignKey(Settings.ForeignKeyName(Tables.URUN_DEPO_STOK_DETAYLAR, "URUN_DEPO_STOK_DETAYLAR_Depo")).FromTable(Tables.URUN_DEPO_STOK_DETAYLAR).ForeignColumn("Depo_Id").ToTable(Tables.DEPOLAR).PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);

            }
        }
    }
}
