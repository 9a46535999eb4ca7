/*
 * Adds a nullable integer Ust_Grup_Id column to URUN_GRUPLAR when it is missing; no index or
 * foreign key is created for it.
 */
using FluentMigrator;
using Welroria.Infrastructure;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(16)]
    public class Migration_016 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("URUN_GRUPLAR").Column("Ust_Grup_Id").Exists())
            {
                Create.Column("Ust_Grup_Id").OnTable("URUN_GRUPLAR").AsInt32().Nullable();
            }
        }
    }
}
