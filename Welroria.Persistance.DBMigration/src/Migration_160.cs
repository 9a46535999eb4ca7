/*
 * Adds foreign keys from the Fiyat_Tipi_Id columns of TERMINALLER and SUBELER to
 * CARI_FIYATTIPLERI.Id, both with no action on update or delete. SQL Server uses the fluent
 * builder with an FK_dbo-style name. MySQL uses raw ALTER TABLE with the TBL_ name. Any other
 * database type gets no constraint. Both Fiyat_Tipi_Id columns must already exist.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(160)]
    public class Migration_160 : Migration
    {
        public override void Up()
        {
            // This default name is used only on MySQL; the SQL Server branch replaces it before
            // use.
            var constraint = "TBL_TERMINALLER_Fiyat_Tipi";

            if ((LocalSettings.EnabledCompany.DBType == DatabaseType.SqlServer))
            {
                constraint = "FK_dbo.TERMINALLER_Fiyat_Tipi_Id";
                Create
                    .ForeignKey(constraint).FromTable("TERMINALLER").ForeignColumn("Fiyat_Tipi_Id").ToTable("CARI_FIYATTIPLERI").PrimaryColumn("Id")
                    .OnDelete(Rule.None).OnUpdate(Rule.None);
            }
            if ((LocalSettings.EnabledCompany.DBType == DatabaseType.MySql))
            {
                Execute.Sql("ALTER TABLE `TERMINALLER`\tADD CONSTRAINT `" + constraint + "` FOREIGN KEY (`Fiyat_Tipi_Id`) REFERENCES `CARI_FIYATTIPLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }

            // Reassigned so that the MySQL branch below names the SUBELER constraint and does not
            // reuse TBL_TERMINALLER_Fiyat_Tipi.
            constraint = "TBL_SUBELER_Fiyat_Tipi";

            if ((LocalSettings.EnabledCompany.DBType == DatabaseType.SqlServer))
            {
                constraint = "FK_dbo.SUBELER_Fiyat_Tipi_Id";
                Create
                    .ForeignKey(constraint).FromTable("SUBELER").ForeignColumn("Fiyat_Tipi_Id").ToTable("CARI_FIYATTIPLERI").PrimaryColumn("Id")
                    .OnDelete(Rule.None).OnUpdate(Rule.None);
            }
            if ((LocalSettings.EnabledCompany.DBType == DatabaseType.MySql))
            {
                Execute.Sql("ALTER TABLE `SUBELER`\tADD CONSTRAINT `" + constraint + "` FOREIGN KEY (`Fiyat_Tipi_Id`) REFERENCES `CARI_FIYATTIPLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
        }
        public override void Down()
        {
        }
    }
}
