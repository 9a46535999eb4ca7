using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Müşteri Belirli ürünleri kullanıyorsa buraya giriliyor
    /// </summary>
    [Table("CARI_KULLANILAN_URUNLER")]
    public class TBL_CARI_KULLANILAN_URUN : IEntity
    {
        /// <summary>
        /// The product usage is limited by the start and end dates; a null at either end leaves
        /// that side of the range open.
        /// </summary>
        public int Id { get; set; }
        public int Cari_Id { get; set; }
        public int Urun_Id { get; set; }
        public DateTime? Baslangic_Tarih { get; set; }
        public DateTime? Bitis_Tarih { get; set; }

        /// <summary>
        /// Nereden geldiğini bilmek için projele bağlantı
        /// </summary>
        public Guid? Baglanti_Guid { get; set; }
    }
}
