/*
 * Creates BELGELER. Its rows hold an integer type code, two required large text columns (Belge and
 * BelgeDegerler), a required name, an optional Cari_Id, and a required record timestamp and user
 * id. No index or foreign key is added, so Cari_Id and Kayit_Kullanici_Id stay plain integers that
 * the database does not check against other tables. Down drops the table along with all its rows.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using Welroria.Persistance.DBMigration;


namespace Welroria.Persistance.DBMigration
{
    [Migration(107)]
    public class Migration_107 : Migration
    {
        public override void Down()
        {
            Delete.Table("BELGELER");
        }

        public override void Up()
        {
            // Only the two large text columns differ between branches: TEXT on MySQL and
            // AsString(int.MaxValue) elsewhere.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                Create.Table("BELGELER")
                    .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                    .WithColumn("Belge_Turu").AsInt32().NotNullable()
                    .WithColumn("Belge").AsCustom("TEXT").NotNullable()
                    .WithColumn("BelgeAdi").AsString().NotNullable()
                    .WithColumn("Cari_Id").AsInt32().Nullable()
                    .WithColumn("BelgeDegerler").AsCustom("TEXT").NotNullable()
                    .WithColumn("Kayit_Tarih").AsDateTime().NotNullable()
                    .WithColumn("Kayit_Kullanici_Id").AsInt32().NotNullable();
            }
            else
            {
                Create.Table("BELGELER")
                    .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                    .WithColumn("Belge_Turu").AsInt32().NotNullable()
                    .WithColumn("Belge").AsString(int.MaxValue).NotNullable()
                    .WithColumn("BelgeAdi").AsString().NotNullable()
                    .WithColumn("Cari_Id").AsInt32().Nullable()
                    .WithColumn("BelgeDegerler").AsString(int.MaxValue).NotNullable()
                    .WithColumn("Kayit_Tarih").AsDateTime().NotNullable()
                    .WithColumn("Kayit_Kullanici_Id").AsInt32().NotNullable();
            }
        }
    }
}
