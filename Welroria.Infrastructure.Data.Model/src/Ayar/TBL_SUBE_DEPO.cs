/*
 * Link row in SUBE_DEPOLAR that pairs a Sube_Id with a Depo_Id as bare integers, with no
 * navigation property to load either side.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Infrastructure.Data.Model.Ayar
{
    [Table(name: "SUBE_DEPOLAR")]
    public class TBL_SUBE_DEPO : IEntity
    {
        public int Id { get; set; }

        public int Sube_Id { get; set; }

        public int Depo_Id { get; set; }
    }
}
