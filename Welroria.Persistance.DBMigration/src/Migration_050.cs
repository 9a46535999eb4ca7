/*
 * On databases other than MySQL, adds the URUN_RECETELER.Beden_Id foreign key to URUN_BEDENLER
 * that Migration_049 left out. It uses Rule.None, and Down does nothing.
 */
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(50)]
    public class Migration_050 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.MySQL)
            {
                Create.ForeignKey(Settings.ForeignKeyName("URUN_RECETELER", "Urun_Beden"))
                  .FromTable("URUN_RECETELER").ForeignColumn("Beden_Id")
                  .ToTable("URUN_BEDENLER").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
