using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Ürün varyantları - one colour and size of a product (SKU), by their ids in RENKLER
    /// (Varyant_Id) and BEDENLER (Beden_Id).
    /// </summary>
    [Table("URUN_VARYANTLAR")]
    public class TBL_URUN_VARYANT : IEntity
    {
        public int Id { get; set; }

        public int Beden_Id { get; set; }

        public int Varyant_Id { get; set; }

        public virtual TBL_URUN SKU { get; set; }
    }
}
