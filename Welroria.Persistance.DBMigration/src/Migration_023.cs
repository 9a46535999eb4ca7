/*
 * Creates the KASA_TAKSITLER table only when it is absent, using a hand-written CREATE TABLE for
 * each engine instead of the fluent API. Both versions have the same eight columns and an
 * auto-increment Id key. Both add foreign keys from Kasa_Id and Sube_Id to the Id of KASALAR and
 * SUBELER, so those tables must exist first.
 */
using FluentMigrator;
using Welroria.Infrastructure;

namespace Welroria.Persistance.DBMigration
{
    [Migration(23)]
    public class Migration_023 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            if (!Schema.Table("KASA_TAKSITLER").Exists())
            {
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    // The MySQL version names the referenced tables in lower case, sets
                    // latin1_swedish_ci collation and the InnoDB engine, and adds separate indexes
                    // on Kasa_Id and Sube_Id.
                    Execute.Sql("CREATE TABLE `KASA_TAKSITLER` (`Id` INT(11) NOT NULL AUTO_INCREMENT,`Kasa_Id` INT(11) NOT NULL,`Taksit` INT(11) NOT NULL,`Komisyon_Gider` DOUBLE NOT NULL,`Komisyon_Gelir` DOUBLE NOT NULL,`Taksit_Adi` LONGTEXT NOT NULL,`Minimum_Tutar` DOUBLE NOT NULL,`Sube_Id` INT(11) NOT NULL,\tPRIMARY KEY (`Id`),\tUNIQUE INDEX `Id` (`Id`),\tINDEX `Kasa_Id` (`Kasa_Id`),\tINDEX `Sube_Id` (`Sube_Id`),\tCONSTRAINT `TBL_KASA_TAKSIT_Sube` FOREIGN KEY (`Sube_Id`) REFERENCES `subeler` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION,\tCONSTRAINT `TBL_KASA_TAKSIT_Kasa` FOREIGN KEY (`Kasa_Id`) REFERENCES `kasalar` (`Id`) ON UPDATE NO ACTION ON DELETE NO ACTION )COLLATE='latin1_swedish_ci'ENGINE=InnoDB;");
                }
                else
                {
                    // Every engine other than MySQL gets this T-SQL, so this branch assumes SQL
                    // Server. Each foreign key is added WITH CHECK, which validates existing rows,
                    // and is then enabled with CHECK CONSTRAINT.
                    var sql = @"CREATE TABLE [dbo].[KASA_TAKSITLER](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Kasa_Id] [int] NOT NULL,
	[Taksit] [int] NOT NULL,
	[Komisyon_Gider] [float] NOT NULL,
	[Komisyon_Gelir] [float] NOT NULL,
	[Taksit_Adi] [nvarchar](max) NOT NULL,
	[Minimum_Tutar] [float] NOT NULL,
	[Sube_Id] [int] NOT NULL,
 CONSTRAINT [PK_dbo.KASA_TAKSITLER] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[KASA_TAKSITLER]  WITH CHECK ADD  CONSTRAINT [FK_dbo.KASA_TAKSITLER_dbo.KASALAR_Kasa_Id] FOREIGN KEY([Kasa_Id])
REFERENCES [dbo].[KASALAR] ([Id])

ALTER TABLE [dbo].[KASA_TAKSITLER] CHECK CONSTRAINT [FK_dbo.KASA_TAKSITLER_dbo.KASALAR_Kasa_Id]

ALTER TABLE [dbo].[KASA_TAKSITLER]  WITH CHECK ADD  CONSTRAINT [FK_dbo.KASA_TAKSITLER_dbo.SUBELER_Sube_Id] FOREIGN KEY([Sube_Id])
REFERENCES [dbo].[SUBELER] ([Id])

ALTER TABLE [dbo].[KASA_TAKSITLER] CHECK CONSTRAINT [FK_dbo.KASA_TAKSITLER_dbo.SUBELER_Sube_Id]";
                    Execute.Sql(sql);
                }
            }
        }
    }
}
