using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Hangi terminalin hangi kdv seçeğinde hangi departman da çalıtığını kaydediyoruz
    /// </summary>
    [Table("KDV_DEPARTMAN_AYAR")]
    public class TBL_KDV_DEPARTMAN_AYAR : IEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// 1-2-3 (Liste No) Hangi kdv ye göre ayrı departman çalıştıracağını söyler
        /// </summary>
        public int KDV { get; set; }
        
        /// <summary>
        /// Hangi Depertmanda Çalışacağın görüyoruz
        /// </summary>
        public int DepartmanId { get; set; }

        /// <summary>
        /// Hangi terminale bağlı buna göre?
        /// </summary>
        public int? Terminal_Id { get; set; }
    }
}
