/*
 * Schema steps 74 to 79 add nullable button width and height to URUN_GRUPLAR, add
 * URUNLER.ResimYolu and move image paths into it, add CARILER.HesapKesimGunu with a default of 0,
 * and add MASALAR.Kilitli with a default of false.
 */
using Welroria.Infrastructure;
using FluentMigrator;
using FluentMigrator.Runner;
using System;

namespace Welroria.Persistance.DBMigration
{
    [Migration(74)]
    public class Migration_074 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("Restoran_Button_Genislik").OnTable("URUN_GRUPLAR").AsInt32().Nullable();
            Create.Column("Restoran_Button_Yukseklik").OnTable("URUN_GRUPLAR").AsInt32().Nullable();
        }
    }

    [Migration(75)]
    public class Migration_075 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {

            Create.Column("ResimYolu").OnTable("URUNLER").AsString().Nullable();
            


        }
    }

    [Migration(76)]
    public class Migration_076 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        { 
            // Runs after step 75 creates ResimYolu. Any product whose Model contains .jpg, .png or
            // .gif in any letter case has that value moved to ResimYolu, and its Model is set to
            // empty. For example, Model 'Tea.PNG' becomes ResimYolu 'Tea.PNG' and Model ''. The
            // match is a substring test, so a value like 'a.jpg.old' moves too.
            Execute.Sql("UPDATE urunler SET URUNLER.ResimYolu=Model, Model='' where LOWER(Model) LIKE '%.jpg%' or lower(model) LIKE '%.png%'or lower(model) LIKE '%.gif%'");

        }
    }

    [Migration(77)]
    public class Migration_077 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("HesapKesimGunu").OnTable("CARILER").AsInt32().WithDefaultValue(0);
        }
    }

    [Migration(78)]
    public class Migration_078 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Alter.Column("ResimYolu").OnTable("URUNLER").AsString().Nullable();
        }
    }

    [Migration(79)]
    public class Migration_079 : Migration
    {
        public override void Down()
        {

        }

        public override void Up()
        {
            Create.Column("Kilitli").OnTable("MASALAR").AsBoolean().WithDefaultValue(false);

        }
    }
}
