/*
 * Schema and data steps 80 to 100 add a supplier product-code mapping table, user roles, e-invoice
 * unit names and exemption codes, cheque flags and product margin columns, plus several nullable
 * columns on existing tables. Step 84 rewrites CEK_SENETLER.Tip from the cash box linked through
 * CARI_HESAP_HAREKETLERI, using different SQL for MSSQL than for other databases. Steps 86 to 88
 * build CARI_HESAP_HAREKETLERI.Karsiliksiz in stages: they create it nullable, fill every row with
 * 0 and make it NOT NULL, then give it a default. Where Down is filled in, it deletes just what
 * the matching Up created.
 */
using System;
using FluentMigrator;
using FluentMigrator.Runner;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(80)]
    public class Migration_080 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            // Cari_Id and Urun_Id must be present on every mapping row, but no foreign key is
            // declared here, so the database does not check them against other tables. Supplier
            // codes are capped at 70 characters.
            Create.Table("URUN_TEDARIKCI_ESLESTIRME")
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Cari_Id").AsInt32().NotNullable()
                .WithColumn("Urun_Id").AsInt32().NotNullable()
                .WithColumn("Tedarikci_Urun_Kodu").AsString(70).NotNullable();
        }
    }

    [Migration(81)]
    public class Migration_081 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Alter.Column("AlternatifUrunAdi").OnTable("URUNLER").AsString(400).Nullable();
        }
    }

    [Migration(82)]
    public class Migration_082 : Migration
    {
        public override void Down()
        {
            Delete.Column("ERP_Entegrasyon_Kodu").FromTable("URUN_GRUPLAR");
        }

        public override void Up()
        {
            // Nullable, so existing product groups hold NULL; Down removes the column again.
            Create.Column("ERP_Entegrasyon_Kodu").OnTable("URUN_GRUPLAR").AsString(40).Nullable();

        }
    }
    [Migration(83)]
    public class Migration_083 : Migration
    {
        public override void Down()
        {
            Delete.Column("Grup_Sorumlusu").FromTable("URUN_GRUPLAR");
        }

        public override void Up()
        {
            Create.Column("Grup_Sorumlusu").OnTable("URUN_GRUPLAR").AsString(40).Nullable();

        }
    }

    [Migration(84)]
    public class Migration_084 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL)
            {
                // The MSSQL-only first statement copies CekSenet_Id onto sibling rows of the same
                // Evrak_Id that lack it. The COUNT guard skips documents that have no cheque at
                // all. TOP 1 keeps the subquery to one row when several sibling rows hold a
                // CekSenet_Id.
                Execute.Sql("UPDATE CARI_HESAP_HAREKETLERI SET CekSenet_Id=(SELECT TOP 1 T.CekSenet_Id FROM CARI_HESAP_HAREKETLERI AS T WHERE T.Evrak_Id=CARI_HESAP_HAREKETLERI.Evrak_Id AND CekSenet_Id IS NOT NULL)" +
                            "WHERE CARI_HESAP_HAREKETLERI.CekSenet_Id IS  NULL AND (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI AS A WHERE A.CekSenet_Id IS NOT NULL AND A.Evrak_Id=CARI_HESAP_HAREKETLERI.Evrak_Id)>0");
                // For each cheque with at least one linked movement, Tip becomes the Kasa_Cinsi of
                // the cash box on the first such movement that has a Kasa_Id. If none of its
                // movements has a Kasa_Id, the inner subquery yields no row and Tip becomes NULL.
                // The COUNT guard makes cheques with no movements keep their Tip.
                Execute.Sql("UPDATE CEK_SENETLER SET Tip=(SELECT KASALAR.Kasa_Cinsi FROM KASALAR WHERE KASALAR.Id=(SELECT TOP 1 CARI_HESAP_HAREKETLERI.Kasa_Id FROM CARI_HESAP_HAREKETLERI WHERE CARI_HESAP_HAREKETLERI.CekSenet_Id=CEK_SENETLER.Id and Kasa_Id IS NOT NULL))"
                        + "  WHERE (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE CARI_HESAP_HAREKETLERI.CekSenet_Id=CEK_SENETLER.Id)>0");
            }
            else
            {
                // Same rewrite for other databases, using LIMIT 1 in place of TOP 1. The step that
                // copies CekSenet_Id across rows of one Evrak_Id runs only on MSSQL.
                Execute.Sql("UPDATE CEK_SENETLER SET Tip=(SELECT KASALAR.Kasa_Cinsi FROM KASALAR WHERE KASALAR.Id=(SELECT CARI_HESAP_HAREKETLERI.Kasa_Id FROM CARI_HESAP_HAREKETLERI WHERE CARI_HESAP_HAREKETLERI.CekSenet_Id=CEK_SENETLER.Id and Kasa_Id IS NOT NULL LIMIT 1))"
                            + "  WHERE (SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE CARI_HESAP_HAREKETLERI.CekSenet_Id=CEK_SENETLER.Id)>0");
            }


            // Runs on every database after the rewrite above, so any Tip of 3, whether copied from
            // Kasa_Cinsi or already stored, ends as 0, and any 4 ends as 1. The remap must follow
            // the rewrite, or copied values of 3 and 4 would survive.
            Execute.Sql("UPDATE CEK_SENETLER SET Tip=0 where Tip=3");
            Execute.Sql("update CEK_SENETLER set Tip=1 where Tip=4");
        }
    }

    [Migration(85)]
    public class Migration_085 : Migration
    {
        public override void Down()
        {
            Delete.Column("Karsiliksiz").FromTable("CEK_SENETLER");
            Delete.Column("Iade").FromTable("CEK_SENETLER");
        }

        public override void Up()
        {
            // Both flags default to false, so inserts that omit them store false.
            Create.Column("Karsiliksiz").OnTable("CEK_SENETLER").AsBoolean().WithDefaultValue(false);
            Create.Column("Iade").OnTable("CEK_SENETLER").AsBoolean().WithDefaultValue(false);
        }
    }

    [Migration(86)]
    public class Migration_086 : Migration
    {
        public override void Down()
        {
            Delete.Column("Karsiliksiz").FromTable("CARI_HESAP_HAREKETLERI");

        }

        public override void Up()
        {
            // Added as nullable so the column can be created on a table that already has rows;
            // step 87 then fills it and tightens it.
            Create.Column("Karsiliksiz").OnTable("CARI_HESAP_HAREKETLERI").AsBoolean().Nullable();
        }
    }

    [Migration(87)]
    public class Migration_087 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // Every row is set to 0 first, overwriting any value already stored. Without this
            // step, NULLs left by step 86 would make the NOT NULL change fail.
            Execute.Sql("UPDATE CARI_HESAP_HAREKETLERI SET Karsiliksiz=0");
            Alter.Column("Karsiliksiz").OnTable("CARI_HESAP_HAREKETLERI").AsBoolean().NotNullable();
        }
    }

    [Migration(88)]
    public class Migration_088 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            // Repeats the NOT NULL definition and adds a default of 0, so inserts that omit
            // Karsiliksiz no longer fail.
            Alter.Column("Karsiliksiz").OnTable("CARI_HESAP_HAREKETLERI").AsBoolean().NotNullable().WithDefaultValue(0);
            
        }
    }

    [Migration(89)]
    public class Migration_089 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            // Inserts that omit KDVOran store -1.
            Create.Column("KDVOran").OnTable("URUN_RECETELER").AsDouble().WithDefaultValue(-1);

            
        }
    }

    [Migration(90)]
    public class Migration_090 : Migration
    {
        public override void Down()
        {
            Delete.Column("Mensei").FromTable("URUNLER");
        }

        public override void Up()
        {
            // Nullable but with an empty-string default, so inserts that omit Mensei store ''
            // rather than NULL.
            Create.Column("Mensei").OnTable("URUNLER").AsString().Nullable().WithDefaultValue("");
        }
    }

    [Migration(92)]
    public class Migration_092 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("SorumlulukMerkezi").OnTable("MASALAR").AsString().Nullable();

            
        }
    }

    [Migration(93)]
    public class Migration_093 : Migration
        {
            public override void Down()
            {   
            }

        public override void Up()
        {
            // The new role table and both role columns are independent: no foreign key links
            // Rol_Id or RolId to KULLANICI_ROLLER.Id. Both columns are nullable, so existing users
            // and permissions stay valid with NULL.
            Create.Table("KULLANICI_ROLLER")
             .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
             .WithColumn("RolAdi").AsString().NotNullable();

            Create.Column("Rol_Id").OnTable("KULLANICI_YETKILER").AsInt32().Nullable();

            Create.Column("RolId").OnTable("KULLANICILAR").AsInt32().Nullable();

        }
    }

    [Migration(94)]
    public class Migration_094 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("EFatura_BirimAdi").OnTable("URUN_BIRIMLER").AsString().Nullable();
        }
    }

    [Migration(95)]
    public class Migration_095 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // Fills EFatura_BirimAdi, created by step 94, from BirimAdi only where it is still
            // NULL, so a unit that already has an e-invoice name keeps it.
            Execute.Sql("UPDATE URUN_BIRIMLER SET EFatura_BirimAdi=BirimAdi where EFatura_BirimAdi IS NULL");
        }
    }

    [Migration(96)]
    public class Migration_096 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            Create.Column("Iskonto_Oran").OnTable("URUN_HAREKETLERI").AsString().Nullable();
        }
    }

    [Migration(97)]
    public class Migration_097 : Migration
    {
        public override void Down()
        {
            Delete.Column("KDV_Muafiyet_Kodu").FromTable("URUN_HAREKETLERI");
        }

        public override void Up()
        {
            Create.Column("KDV_Muafiyet_Kodu").OnTable("URUN_HAREKETLERI").AsString(20).Nullable();
        }
    }

    [Migration(98)]
    public class Migration_098 : Migration
    {
        public override void Down()
        {
            Delete.Table("EFATURA_ISTISNA_KODLARI");
        }

        public override void Up()
        {
            Create.Table("EFATURA_ISTISNA_KODLARI")
                .WithColumn("Id").AsInt32().Unique().PrimaryKey().Indexed().Identity()
                .WithColumn("Istisna_Kodu").AsString().NotNullable()
                .WithColumn("Istisna_Adi").AsString().NotNullable()
                .WithColumn("Aktif").AsBoolean().NotNullable();
        }
    }

    [Migration(99)]
    public class Migration_099 : Migration
    {
        public override void Down()
        {
            Delete.Column("KDV_Muafiyet_Kodu").FromTable("URUNLER");
            Delete.Column("Minimum_Kar_Orani").FromTable("URUNLER");
            Delete.Column("Maximum_Kar_Orani").FromTable("URUNLER");
            Delete.Column("Kar_Orani").FromTable("URUNLER");
        }

        public override void Up()
        {
            // The three margin columns default to 0 while the exemption code is nullable; Down
            // removes all four.
            Create.Column("KDV_Muafiyet_Kodu").OnTable("URUNLER").AsString(20).Nullable();
            Create.Column("Minimum_Kar_Orani").OnTable("URUNLER").AsInt32().WithDefaultValue(0);
            Create.Column("Maximum_Kar_Orani").OnTable("URUNLER").AsInt32().WithDefaultValue(0);
            Create.Column("Kar_Orani").OnTable("URUNLER").AsInt32().WithDefaultValue(0);
        }
    }

    [Migration(100)]
    public class Migration_100 : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            Create.Column("MersisNumarasi").OnTable("SUBELER").AsString().Nullable();
        }
    }
}
