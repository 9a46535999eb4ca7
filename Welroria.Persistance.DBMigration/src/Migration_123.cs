/*
 * Adds a nullable, indexed Sube_Id to YAKIT_HAREKETLERI; its foreign key and backfill come in
 * migration 124. Down drops the index before the column it covers.
 */
using Welroria.Infrastructure;
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(123)]
    public class Migration_123 : Migration
    {
        public override void Down()
        {
            Delete.Index("Sube_Id").OnTable("YAKIT_HAREKETLERI").OnColumn("Sube_Id");
            Delete.Column("Sube_Id").FromTable("YAKIT_HAREKETLERI");
        }

        public override void Up()
        {
            Create.Column("Sube_Id")
                .OnTable("YAKIT_HAREKETLERI")
                .AsInt32()
                .Nullable();

            Create.Index("Sube_Id")
                .OnTable("YAKIT_HAREKETLERI")
                .OnColumn("Sube_Id");
        }
    }
}
