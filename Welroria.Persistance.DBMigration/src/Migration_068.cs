/*
 * Creates the TERMINAL_TABLO_DIZAYNLAR table. Its rows hold Panel and Grid strings, Index, Width
 * and DisplayIndex integers, a Visible flag and an indexed Terminal_Id.
 */
using FluentMigrator;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(68)]
    public class Migration_068 : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            // Every non-key column is NOT NULL with a default, so an insert may set only some of
            // them. Panel and Grid default to string.Empty, Index, Width and DisplayIndex default
            // to 0, Visible defaults to true and Terminal_Id defaults to 1. No foreign key is
            // declared on Terminal_Id.
            Create.Table(Tables.TERMINAL_TABLO_DIZAYNLAR)
                .WithColumn("Id").AsInt32().PrimaryKey().Unique().Indexed().Identity()
                .WithColumn("Panel").AsString().WithDefaultValue(string.Empty).NotNullable()
                .WithColumn("Grid").AsString().WithDefaultValue(string.Empty).NotNullable()
                .WithColumn("Index").AsInt32().WithDefaultValue(0).NotNullable()
                .WithColumn("Width").AsInt32().WithDefaultValue(0).NotNullable()
                .WithColumn("Visible").AsBoolean().NotNullable().WithDefaultValue(true)
                .WithColumn("DisplayIndex").AsInt32().WithDefaultValue(0).NotNullable()
                .WithColumn("Terminal_Id").AsInt32().NotNullable().WithDefaultValue(1).Indexed();

        }
    }
}
