/*
 * Upgrading creates two code lists, RENKLER and BEDENLER, each with an identity Id and a nullable
 * code, and URUN_VARYANTLAR, whose nullable SKU_Id references urunler.Id. Down drops all three
 * again.
 */
using System;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(203)]
    public class Migration_203 : Migration
    {
        /// <summary>
        /// Drops the tables in reverse order of creation, starting with the table that holds the
        /// foreign key.
        /// </summary>
        public override void Down()
        {
            Delete.Table("URUN_VARYANTLAR");
            Delete.Table("BEDENLER");
            Delete.Table("RENKLER");
        }

        /// <summary>
        /// The colour, size and product variant tables that the integration's stock step reads.
        /// </summary>
        public override void Up()
        {
            Create.Table("RENKLER")
                .WithColumn("Id").AsInt32().PrimaryKey().Identity()
                .WithColumn("RenkKod").AsString().Nullable();
            Create.Table("BEDENLER")
                .WithColumn("Id").AsInt32().PrimaryKey().Identity()
                .WithColumn("BedenKod").AsString().Nullable();
            Create.Table("URUN_VARYANTLAR")
                .WithColumn("Id").AsInt32().PrimaryKey().Identity()
                .WithColumn("Beden_Id").AsInt32()
                .WithColumn("Varyant_Id").AsInt32()
                .WithColumn("SKU_Id").AsInt32().Nullable().ForeignKey("urunler", "Id");
        }
    }
}
