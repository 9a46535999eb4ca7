/*
 * Entity for YAZICI_SABLONLAR that holds a printer template as three design strings
 * (Baslik_Tasarim, Satir_Tasarim and Son_Tasarim), plus a name, a form name, a table name and the
 * TBL_YAZICI rows in Yazıcılar.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Ayar
{
    [Table(name: "YAZICI_SABLONLAR")]
    public class TBL_YAZICI_SABLON : IEntity
    {
        public int Id { get; set; }
        public string Baslik_Tasarim { get; set; }
        public string Satir_Tasarim { get; set; }
        public string Son_Tasarim { get; set; }
        public string Ad { get; set; }

        public virtual IList<TBL_YAZICI> Yazıcılar { get; set; }
        public string FormAdi { get; set; }
        public string TabloAdi { get; set; }
    }
}
