/*
 * Creates YAKIT_AKTARIM_AYARLARI, a table of settings tied to SUBELER through a required Sube_Id,
 * with path, format, code and two integer type columns. It then indexes Sube_Id and adds the
 * foreign key to SUBELER. As in the other migrations, MariaDB gets a hand-written ALTER TABLE and
 * other databases get the builder's foreign key. Down drops the table along with its index and
 * constraint.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using System.Data;

namespace Welroria.Persistance.DBMigration
{
    [Migration(112)]
    public class Migration_112 : Migration
    {
        public override void Down()
        {
            Delete.Table("YAKIT_AKTARIM_AYARLARI");
        }

        public override void Up()
        {
            // Besides the identity key, Sure is the only nullable column. None of the columns has
            // a default, so every other column must be supplied on insert.
            Create.Table("YAKIT_AKTARIM_AYARLARI")
                .WithColumn("Id")
                .AsInt32()
                .Unique()
                .PrimaryKey()
                .Indexed()
                .Identity()

                .WithColumn("Sube_Id")
                .AsInt32()
                .NotNullable()

                .WithColumn("Sure")
                .AsInt32()
                .Nullable()

                .WithColumn("Dosya_Yolu")
                .AsString(150)
                .NotNullable()

                .WithColumn("Aktarim_Format")
                .AsString(50)
                .NotNullable()

                .WithColumn("Filo_CariKodu")
                .AsString(50)
                .NotNullable()

                .WithColumn("Evrak_Tipi")
                .AsInt32()
                .NotNullable()

                .WithColumn("Filo_Evrak_Tipi")
                .AsInt32()
                .NotNullable();

            Create
                .Index("Sube_Id")
                .OnTable("YAKIT_AKTARIM_AYARLARI")
                .OnColumn("Sube_Id");

            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MARIA)
            {
                // On MariaDB the constraint carries the literal name in this statement, so any
                // later MariaDB drop of this key has to use exactly that name.
                Execute.Sql("ALTER TABLE `YAKIT_AKTARIM_AYARLARI`\tADD CONSTRAINT `TBL_YAKIT_HAREKETLERI_Sube` FOREIGN KEY (`Sube_Id`) REFERENCES `SUBELER` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
            }
            else
            {
                Create.ForeignKey(Settings.ForeignKeyName("YAKIT_AKTARIM_AYARLARI", "Sube"))
                .FromTable("YAKIT_AKTARIM_AYARLARI")
                .ForeignColumn("Sube_Id")
                .ToTable("SUBELER")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.None);
            }
        }
    }
}
