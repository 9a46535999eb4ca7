/*
 * Link row in SUBE_KASALAR that pairs a Sube_Id with a Kasa_Id as bare integers, with no
 * navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Ayar
{
    [Table(name: "SUBE_KASALAR")]
    public class TBL_SUBE_KASA : IEntity
    {
        public int Id { get; set; }

        public int Sube_Id { get; set; }

        public int Kasa_Id { get; set; }
    }
}
