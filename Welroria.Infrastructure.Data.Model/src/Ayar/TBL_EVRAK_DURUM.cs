/*
 * Entity Framework entity mapped to the EVRAK_DURUMLAR table that holds a Durum_Ad and points to
 * one TBL_YAZICI row through Yazici_Id and Yazici.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Ayar
{
    [Table(name: "EVRAK_DURUMLAR")]
    public class TBL_EVRAK_DURUM : IEntity
    {
        public int Id { get; set; }

        public string Durum_Ad { get; set; }

        public int Yazici_Id { get; set; }

        public virtual TBL_YAZICI Yazici { get; set; }
    }
}
