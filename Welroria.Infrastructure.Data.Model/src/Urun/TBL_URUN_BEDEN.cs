using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Ürünün bedenleri - Hangi beden ürünün hangisine karşılık geliyor?
    /// </summary>
    [Table("URUN_BEDENLER")]
    public class TBL_URUN_BEDEN : IEntity
    {
        /// <summary>
        /// One row per size of a product, stored as free text.
        /// </summary>
        public int Id { get; set; }

        public int Urun_Id { get; set; }

        public string Beden { get; set; }

        public virtual TBL_URUN Urun { get; set; }
    }
}
