/*
 * Adds a nullable DateTime column, SonKullanmaTarihi, to MASA_HAREKET. No default is set, so rows
 * already present get NULL.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(63)]
    public class Migration_063 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Create.Column("SonKullanmaTarihi").OnTable(Tables.MASA_HAREKET).AsDateTime().Nullable();
              
        }
    }
}
