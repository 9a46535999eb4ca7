using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Ürün kartının alacağı ve desteklayeceği evrak türleri
    /// </summary>
    [Table("URUN_KART_TURLERI")]
    public class TBL_URUN_KART_TURU : IEntity
    {
        /// <summary>
        /// DestekleyenEvrakTipleri keeps the supported document types together in a single string.
        /// </summary>
        public int Id { get; set; }

        public string TurAdi { get; set; }

        public string DestekleyenEvrakTipleri { get; set; } 
    }
}
