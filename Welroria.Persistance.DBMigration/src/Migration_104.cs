/*
 * Adds a table of detail rows tied to EVRAKLAR, each holding XML and HTML text, an optional
 * integer error code and a required error message of up to 150 characters. Up creates the table,
 * then indexes Evrak_Id, then adds the foreign key to EVRAKLAR.Id, so EVRAKLAR must already exist.
 * Down drops the table, which removes its index and constraint with it.
 */
using System.Data;
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(104)]
    public class Migration_104 : Migration
    {
        public override void Down()
        {
            Delete.Table("EVRAK_EFATURA_DETAYLARI");
        }

        public override void Up()
        {
            // MySQL gets TEXT columns through AsCustom, and other databases get an unbounded
            // string from AsString(int.MaxValue). All other columns are identical in both
            // branches, so any column change must be made in both.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                Create.Table("EVRAK_EFATURA_DETAYLARI")
                    .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                    .WithColumn("Evrak_Id").AsInt32().Indexed().ForeignKey().NotNullable()
                    .WithColumn("Xml").AsCustom("TEXT").Nullable()
                    .WithColumn("Html").AsCustom("TEXT").Nullable()
                    .WithColumn("HataKodu").AsInt32().Nullable()
                    .WithColumn("HataMesaj").AsString(150).NotNullable();
            }
            else
            {
                    Create.Table("EVRAK_EFATURA_DETAYLARI")
                    .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                    .WithColumn("Evrak_Id").AsInt32().Indexed().ForeignKey().NotNullable()
                    .WithColumn("Xml").AsString(int.MaxValue).Nullable()
                    .WithColumn("Html").AsString(int.MaxValue).Nullable()
                    .WithColumn("HataKodu").AsInt32().Nullable()
                    .WithColumn("HataMesaj").AsString(150).NotNullable();
            }

            // This runs after the table exists, and the index takes its column's name.
            Create.Index("Evrak_Id").OnTable("EVRAK_EFATURA_DETAYLARI")
                     .OnColumn("Evrak_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                // On MySQL the constraint name is fixed in raw SQL. The tab keeps the quoted table
                // name and ADD apart in the joined string.
                Execute.Sql("ALTER TABLE `EVRAK_EFATURA_DETAYLARI`" +
                                "\tADD CONSTRAINT `TBL_EVRAK_EFATURA_DETAY_Evrak` FOREIGN KEY (`Evrak_Id`) REFERENCES `EVRAKLAR` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                // Rule.None means NO ACTION, matching the MySQL branch, so a referenced EVRAKLAR
                // row is not cascaded on delete or update.
                Create.ForeignKey(Settings.ForeignKeyName("EVRAK_EFATURA_DETAYLARI", "Evrak"))
                   .FromTable("EVRAK_EFATURA_DETAYLARI").ForeignColumn("Evrak_Id")
                   .ToTable("EVRAKLAR").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
