/*
 * Adds, for non-MySQL databases only, the URUN_BEDENLER.Urun_Id to URUNLER foreign key that
 * Migration_044 created only on MySQL. It uses Rule.None, and Down is empty.
 */
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(48)]
    public class Migration_048 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_BEDENLER", "Urun"))
               .FromTable("URUN_BEDENLER").ForeignColumn("Urun_Id")
               .ToTable("URUNLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
