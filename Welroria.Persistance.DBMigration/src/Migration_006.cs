/*
 * When URUN_GRUPLAR has no Yazici_Id, adds it as a nullable int after Hizli_Tuslar_Sabit, together
 * with an index and a foreign key to YAZICILAR, in one MySQL ALTER TABLE. Down is empty.
 */
using FluentMigrator;

namespace Welroria.Persistance.DBMigration
{
    [Migration(006)]
    public class Migration_006 : Migration
    {
        public override void Up()
        {
            if(!Schema.Table("URUN_GRUPLAR").Column("Yazici_Id").Exists())
            Execute.Sql("ALTER TABLE URUN_GRUPLAR\tADD COLUMN Yazici_Id INT NULL AFTER Hizli_Tuslar_Sabit,\tADD INDEX Yazici_Id (Yazici_Id),\tADD CONSTRAINT TBL_URUN_GRUPLAR_Yazici FOREIGN KEY (Yazici_Id) REFERENCES YAZICILAR (Id) ON UPDATE NO ACTION ON DELETE NO ACTION");
        }

        public override void Down()
        {
            
        } 
    }
}
