/*
 * Schema migrations 189 to 198 for FluentMigrator. Each class carries its version, and the runner
 * applies Up in ascending version order and Down when rolling back. The Up methods create link
 * tables and tax-detail tables and add columns to existing tables. Most steps first check the
 * current schema, so a table or column that is already present is left alone. Where column types
 * or SQL differ by engine, LocalSettings.EnabledCompany.DBType selects a MySQL path or a generic
 * FluentMigrator path. The last migration deletes orphaned tax rows before it adds a foreign key
 * to URUN_HAREKETLERI.
 */
using System;
using System.Linq;
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    #region 189
    /// <summary>
    /// The runner sorts migrations by this number and records it once Up completes, so Up does not
    /// run again on a database that already lists 189.
    /// </summary>
    [Migration(189)]
    public class Migration_189 : Migration
    {
        /// <summary>
        /// Creates three tables of integer id pairs and adds columns to SUBELER and TERMINALLER.
        /// Every step checks the live schema first, so a database that already has one object skips
        /// only that step.
        /// </summary>
        public override void Up()
        {
            #region SUBE_KASALAR
            if (!Schema.Table("SUBE_KASALAR").Exists())
            {
                // Id is an auto-increment primary key; Sube_Id and Kasa_Id are plain integers with
                // no foreign key declared here.
                Create.Table("SUBE_KASALAR")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Sube_Id")
                .AsInt32()
                .WithColumn("Kasa_Id")
                .AsInt32();
            }
            #endregion

            #region SUBE_DEPOLAR
            if (!Schema.Table("SUBE_DEPOLAR").Exists())
            {
                Create.Table("SUBE_DEPOLAR")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Sube_Id")
                .AsInt32()
                .WithColumn("Depo_Id")
                .AsInt32();
            }
            #endregion

            #region TERMINAL_SUBELER
            if (!Schema.Table("TERMINAL_SUBELER").Exists())
            {
                Create.Table("TERMINAL_SUBELER")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Terminal_Id")
                .AsInt32()
                .WithColumn("Sube_Id")
                .AsInt32();
            }
            #endregion

            #region SUBELER
            if (!Schema.Table("SUBELER").Column("Depo_Id").Exists())
            {
                // Nullable, so existing SUBELER rows can receive the new column without needing a
                // default value.
                Create.Column("Depo_Id").OnTable("SUBELER").AsInt32().Nullable();
            }
            #endregion

            #region TERMINALLER
            if (!Schema.Table("TERMINALLER").Column("Yazarkasa_Seri").Exists())
            {
                Create.Column("Yazarkasa_Seri").OnTable("TERMINALLER").AsString(50).Nullable();
            }
            if (!Schema.Table("TERMINALLER").Column("Yazarkasa_IP").Exists())
            {
                Create.Column("Yazarkasa_IP").OnTable("TERMINALLER").AsString(50).Nullable();
            }
            if (!Schema.Table("TERMINALLER").Column("Lisans_Key").Exists())
            {
                // MySQL gets a raw TEXT column; other engines get AsString(int.MaxValue), so the
                // key is not limited to 50 characters like the serial and IP columns.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    Create.Column("Lisans_Key").OnTable("TERMINALLER").AsCustom("TEXT").Nullable();
                }
                else { Create.Column("Lisans_Key").OnTable("TERMINALLER").AsString(int.MaxValue).Nullable(); }
            }
            if (!Schema.Table("TERMINALLER").Column("Son_Aktif_Tarih").Exists())
            {
                Create.Column("Son_Aktif_Tarih").OnTable("TERMINALLER").AsDateTime().Nullable();
            }
            #endregion
        }

        /// <summary>
        /// Drops the three tables and SUBELER.Depo_Id without existence checks; the four
        /// TERMINALLER columns added by Up are left in place.
        /// </summary>
        public override void Down()
        {
            Delete.Table("SUBE_KASALAR");
            Delete.Table("SUBE_DEPOLAR");
            Delete.Table("TERMINAL_SUBELER");
            Delete.Column("Depo_Id").FromTable("SUBELER");
        }
    }
    #endregion

    #region 190
    [Migration(190)]
    public class Migration_190 : Migration
    {
        public override void Up()
        {
            #region TERMINALLER
            if (!Schema.Table("TERMINALLER").Column("Satis_Aktarim_Yolu").Exists())
            {
                // Nullable 200-character column, so existing terminal rows hold NULL until they
                // are written.
                Create.Column("Satis_Aktarim_Yolu").OnTable("TERMINALLER").AsString(200).Nullable();
            }
            
            #endregion
        }

        /// <summary>
        /// Empty, so rolling back 190 keeps Satis_Aktarim_Yolu.
        /// </summary>
        public override void Down()
        {
            
        }
    }
    #endregion

    #region 191
    [Migration(191)]
    public class Migration_191 : Migration
    {
        /// <summary>
        /// Adds nullable columns across several tables, gives KULLANICILAR and DEPOLAR a GUID
        /// column filled for existing rows, and adds boolean flags with defaults.
        /// </summary>
        public override void Up()
        {
            #region KULLANICI_ROLLER
            if (!Schema.Table("KULLANICI_ROLLER").Column("Maksimum_Iskonto").Exists())
            {
                Create.Column("Maksimum_Iskonto").OnTable("KULLANICI_ROLLER").AsDouble().Nullable();
            }
            #endregion

            #region SUBELER
            // Each of the five SUBELER columns is guarded on its own, so a database that already
            // has some of them still gets the rest.
            if (!Schema.Table("SUBELER").Column("Telefon").Exists())
            {
                Create.Column("Telefon").OnTable("SUBELER").AsString(40).Nullable();
            }

            if (!Schema.Table("SUBELER").Column("Faks").Exists())
            {
                Create.Column("Faks").OnTable("SUBELER").AsString(40).Nullable();
            }

            if (!Schema.Table("SUBELER").Column("TicaretSicilNo").Exists())
            {
                Create.Column("TicaretSicilNo").OnTable("SUBELER").AsString(40).Nullable();
            }

            if (!Schema.Table("SUBELER").Column("EPosta").Exists())
            {
                Create.Column("EPosta").OnTable("SUBELER").AsString(100).Nullable();
            }

            if (!Schema.Table("SUBELER").Column("KEPAdresi").Exists())
            {
                Create.Column("KEPAdresi").OnTable("SUBELER").AsString(100).Nullable();
            }
            #endregion

            #region KULLANICILAR 
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                if (!Schema.Table("KULLANICILAR").Column("Kullanici_Guid").Exists())
                {
                    // Added NOT NULL with the literal default 'uuid', which fills every existing
                    // row with that placeholder. The UPDATE that follows replaces each placeholder
                    // with a per-row uuid(); for example, three users holding 'uuid' end up with
                    // three distinct 36-character values.
                    Create.Column("Kullanici_Guid").OnTable("KULLANICILAR").AsCustom("CHAR(36)").NotNullable().WithDefaultValue("uuid");
                }
                // Runs even when the column already existed, but it touches only rows that still
                // hold the placeholder, so real GUIDs are kept. Rows inserted later without a
                // value receive 'uuid' again.
                Execute.Sql("UPDATE KULLANICILAR SET Kullanici_Guid = uuid() where Kullanici_Guid = 'uuid'");

                if (!Schema.Table("DEPOLAR").Column("Depo_Guid").Exists())
                {
                    Create.Column("Depo_Guid").OnTable("DEPOLAR").AsCustom("CHAR(36)").NotNullable().WithDefaultValue("uuid");
                }
                // Same placeholder-then-replace sequence as for KULLANICILAR, applied to
                // DEPOLAR.Depo_Guid.
                Execute.Sql("UPDATE DEPOLAR SET Depo_Guid = uuid() where Depo_Guid = 'uuid'");
            }
            else
            {
                if (!Schema.Table("KULLANICILAR").Column("Kullanici_Guid").Exists())
                {
                    // Other engines use the database's new-GUID function as the column default
                    // instead of a placeholder and a follow-up UPDATE.
                    Create.Column("Kullanici_Guid").OnTable("KULLANICILAR").AsGuid().WithDefaultValue(SystemMethods.NewGuid);
                }
                if (!Schema.Table("DEPOLAR").Column("Depo_Guid").Exists())
                {
                    Create.Column("Depo_Guid").OnTable("DEPOLAR").AsGuid().WithDefaultValue(SystemMethods.NewGuid);
                }
            }
            #endregion

            #region DEPOLAR
            if (!Schema.Table("DEPOLAR").Column("Giris_Kilitli").Exists())
            {
                // Defaulting to false means existing DEPOLAR rows start with both lock flags
                // false, and the timestamp and user columns stay NULL.
                Create.Column("Giris_Kilitli").OnTable("DEPOLAR").AsBoolean().WithDefaultValue(false);
            }
            if (!Schema.Table("DEPOLAR").Column("Cikis_Kilitli").Exists())
            {
                Create.Column("Cikis_Kilitli").OnTable("DEPOLAR").AsBoolean().WithDefaultValue(false);
            }
            if (!Schema.Table("DEPOLAR").Column("Kilit_Guncelleme_Tarih").Exists())
            {
                Create.Column("Kilit_Guncelleme_Tarih").OnTable("DEPOLAR").AsDateTime().Nullable();
            }
            if (!Schema.Table("DEPOLAR").Column("Kilit_Son_Kullanici_Id").Exists())
            {
                Create.Column("Kilit_Son_Kullanici_Id").OnTable("DEPOLAR").AsInt32().Nullable();
            }
            #endregion

            #region KDV_DEPARTMAN_AYAR
            if (!Schema.Table("KDV_DEPARTMAN_AYAR").Column("Terminal_Id").Exists())
            {
                Create.Column("Terminal_Id").OnTable("KDV_DEPARTMAN_AYAR").AsInt32().Nullable();
            }
            #endregion

            #region CARILER
            if (!Schema.Table("CARILER").Column("Ulke").Exists())
            {
                Create.Column("Ulke").OnTable("CARILER").AsString(100).Nullable();
            }
            #endregion

            #region TERMINALLER
            if (!Schema.Table("TERMINALLER").Column("Yonetici").Exists())
            {
                // Yonetici defaults to false and Giris_Onay to true for any TERMINALLER row that
                // supplies no value, including rows present when the column is added.
                Create.Column("Yonetici").OnTable("TERMINALLER").AsBoolean().WithDefaultValue(false);
            }
            if (!Schema.Table("TERMINALLER").Column("Giris_Onay").Exists())
            {
                Create.Column("Giris_Onay").OnTable("TERMINALLER").AsBoolean().WithDefaultValue(true);
            }
            #endregion
        }

        /// <summary>
        /// Rollback removes only Maksimum_Iskonto; the SUBELER, GUID, DEPOLAR and TERMINALLER
        /// columns from Up remain.
        /// </summary>
        public override void Down()
        {
            Delete.Column("Maksimum_Iskonto").FromTable("KULLANICI_ROLLER");
        }
    }
    #endregion

    #region 192
    [Migration(192)]
    public class Migration_192 : Migration
    {
        public override void Up()
        {
            if (!Schema.Table("URUN_PROMOSYONLAR").Column("Uygulama_Turu").Exists())
            {
                // Nullable integer, so existing promotions hold NULL.
                Create.Column("Uygulama_Turu").OnTable("URUN_PROMOSYONLAR").AsInt32().Nullable();
            }
        }

        public override void Down()
        {
            Delete.Column("Uygulama_Turu").FromTable("URUN_PROMOSYONLAR");
        }
    }
    #endregion

    #region 193
    [Migration(193)]
    public class Migration_193 : Migration
    {
        public override void Up()
        {
            #region TERMINALLER
            // Repeats the TERMINALLER steps of Migration_189. Where a column already exists, its
            // check skips the create, so this version adds only the columns a database still
            // lacks.
            if (!Schema.Table("TERMINALLER").Column("Yazarkasa_Seri").Exists())
            {
                Create.Column("Yazarkasa_Seri").OnTable("TERMINALLER").AsString(50).Nullable();
            }
            if (!Schema.Table("TERMINALLER").Column("Yazarkasa_IP").Exists())
            {
                Create.Column("Yazarkasa_IP").OnTable("TERMINALLER").AsString(50).Nullable();
            }
            if (!Schema.Table("TERMINALLER").Column("Lisans_Key").Exists())
            {
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    Create.Column("Lisans_Key").OnTable("TERMINALLER").AsCustom("TEXT").Nullable();
                }
                else { Create.Column("Lisans_Key").OnTable("TERMINALLER").AsString(int.MaxValue).Nullable(); }
            }
            if (!Schema.Table("TERMINALLER").Column("Son_Aktif_Tarih").Exists())
            {
                Create.Column("Son_Aktif_Tarih").OnTable("TERMINALLER").AsDateTime().Nullable();
            }
            #endregion
        }

        /// <summary>
        /// Empty, so rolling back 193 keeps all four columns.
        /// </summary>
        public override void Down()
        {

        }
    }
    #endregion

    #region 194
    [Migration(194)]
    public class Migration_194 : Migration
    {
        public override void Up()
        {
            #region DEPOLAR - Cari_Id
            // No existence check here: DEPOLAR must not already have Cari_Id when this version
            // runs, or the create errors.
            Create.Column("Cari_Id").OnTable("DEPOLAR").AsInt32().Nullable();
            #endregion
        }

        public override void Down()
        {
            Delete.Column("Cari_Id").FromTable("DEPOLAR");
        }
    }
    #endregion

    #region 195
    [Migration(195)]
    public class Migration_195 : Migration
    {
        public override void Up()
        {
            #region URUN_VERGI_DETAYLARI
            if (!Schema.Table("URUN_VERGI_DETAYLARI").Exists())
            {
                // Urun_Hareket_Id is declared NotNullable, so every row must name a movement.
                // Migration_198 later indexes this column and links it to URUN_HAREKETLERI.
                Create.Table("URUN_VERGI_DETAYLARI")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Tevkifat_Tutar")
                .AsDouble()
                .WithColumn("Tevkifat_Oran2")
                .AsString(10)
                .WithColumn("Tevkifat_Oran")
                .AsDouble()
                .WithColumn("OIV_Oran")
                .AsDouble()
                .WithColumn("OIV_Tutar")
                .AsDouble()
                .WithColumn("OTV_Oran")
                .AsDouble()
                .WithColumn("OTV_Tutar")
                .AsDouble()
                .WithColumn("Urun_Hareket_Id")
                .AsInt32()
                .NotNullable();
            }
            #endregion
        }

        public override void Down()
        {
            Delete.Table("URUN_VERGI_DETAYLARI");
        }
    }
    #endregion

    #region 196
    [Migration(196)]
    public class Migration_196 : Migration
    {
        public override void Up()
        {
            #region URUN_TEVKIFAT_ORANLARI
            if (!Schema.Table("URUN_TEVKIFAT_ORANLARI").Exists())
            {
                // Tevkifat_Kodu is 4 characters, and Tevkifat_Oran is stored as text of up to 7
                // characters, unlike the double-typed Tevkifat_Oran in URUN_VERGI_DETAYLARI.
                Create.Table("URUN_TEVKIFAT_ORANLARI")
                .WithColumn("Id")
                .AsInt32()
                .PrimaryKey()
                .Unique()
                .Indexed()
                .Identity()
                .WithColumn("Tevkifat_Kodu")
                .AsString(4)
                .WithColumn("Tevkifat_Adi")
                .AsString()
                .WithColumn("Tevkifat_Oran")
                .AsString(7);
            }
            #endregion
        }

        public override void Down()
        {
            Delete.Table("URUN_TEVKIFAT_ORANLARI");
        }
    }
    #endregion

    #region 197

    [Migration(197)]
    public class Migration_197 : Migration
    {
        public override void Up()
        {
            #region URUN_VERGI_DETAYLARI
            // Same 4-character width as URUN_TEVKIFAT_ORANLARI.Tevkifat_Kodu. It is unguarded, so
            // the column must not exist yet; the empty Down leaves it in place.
            Create.Column("Tevkifat_Kodu").OnTable("URUN_VERGI_DETAYLARI").AsString(4).Nullable();
            #endregion
        }

        public override void Down()
        {
            
        }
    }
    #endregion

    #region 198

    [Migration(198)]
    public class Migration_198 : Migration
    {
        public override void Up()
        {
            #region URUN_VERGI_DETAYLARI

            // Everything below depends on the table from Migration_195; without that table the
            // whole version changes nothing.
            if (Schema.Table("URUN_VERGI_DETAYLARI").Exists())
            {
                // Indexes the column that the foreign key will use, before the key is added.
                Create.Index("Urun_Hareket_Id").OnTable("URUN_VERGI_DETAYLARI").OnColumn("Urun_Hareket_Id");

                // Deletes rows whose Urun_Hareket_Id matches no URUN_HAREKETLERI.Id. For example,
                // a row pointing at 42 when no movement 42 exists gets a count of 0 and is
                // deleted. This must run before the constraint, because adding a foreign key fails
                // while such rows remain.
                Execute.Sql("DELETE FROM URUN_VERGI_DETAYLARI WHERE (SELECT COUNT(*) FROM URUN_HAREKETLERI WHERE URUN_HAREKETLERI.Id = URUN_VERGI_DETAYLARI.Urun_Hareket_Id)=0");

                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    // MySQL gets a hand-written ALTER with a fixed constraint name. NO ACTION on
                    // update and delete means changing or deleting a referenced movement is
                    // rejected rather than cascaded.
                    Execute.Sql(@"ALTER TABLE `URUN_VERGI_DETAYLARI`	ADD CONSTRAINT `TBL_URUN_VERGI_DETAYLARI_UrunVergiDetay` FOREIGN KEY (`Urun_Hareket_Id`) REFERENCES `URUN_HAREKETLERI` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION;");
                }
                else
                {
                    // Other engines build the same key through FluentMigrator, with the name
                    // produced by Settings.ForeignKeyName. Rule.None gives the same no-cascade
                    // behaviour as the MySQL branch.
                    Create.ForeignKey(Settings.ForeignKeyName("URUN_VERGI_DETAYLARI", "UrunVergiDetay")).FromTable("URUN_VERGI_DETAYLARI").ForeignColumn("Urun_Hareket_Id").ToTable("URUN_HAREKETLERI").PrimaryColumn("Id").OnDeleteOrUpdate(System.Data.Rule.None);
                }
            }
            #endregion
        }

        /// <summary>
        /// Empty, so rolling back 198 keeps the index and the key, and the deleted rows stay
        /// deleted.
        /// </summary>
        public override void Down()
        {

        }
    }
    #endregion

}
