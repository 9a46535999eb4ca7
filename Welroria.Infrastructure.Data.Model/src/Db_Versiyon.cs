/*
 * Maps one row of the VERSIYON table, holding an integer version number together with an IsDelete
 * flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    [Table("VERSIYON")]
    public class Db_Versiyon : IEntity
    {

        public int Id { get; set; }

        public bool IsDelete { get; set; }

        public int Versiyon { get; set; }
    }
}
