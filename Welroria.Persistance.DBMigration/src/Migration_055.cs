/*
 * For databases other than MySQL, adds the MASALAR.Cari_Id foreign key to CARILER with Rule.None;
 * Migration_054 created it only on MySQL.
 */
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(55)]
    public class Migration_055 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                Create.ForeignKey(Settings.ForeignKeyName("MASALAR", "Cari"))
                .FromTable("MASALAR").ForeignColumn("Cari_Id")
                .ToTable("CARILER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
