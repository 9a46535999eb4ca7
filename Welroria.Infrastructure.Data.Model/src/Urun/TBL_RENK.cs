using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Renkler - the colour codes a variant stock row of the accounting integration (122) names.
    /// </summary>
    [Table("RENKLER")]
    public class TBL_RENK : IEntity
    {
        public int Id { get; set; }

        public string RenkKod { get; set; }
    }
}
