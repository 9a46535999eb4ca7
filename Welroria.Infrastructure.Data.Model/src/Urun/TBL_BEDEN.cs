using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Bedenler - the size codes a variant stock row of the accounting integration (122) names.
    /// </summary>
    [Table("BEDENLER")]
    public class TBL_BEDEN : IEntity
    {
        public int Id { get; set; }

        public string BedenKod { get; set; }
    }
}
