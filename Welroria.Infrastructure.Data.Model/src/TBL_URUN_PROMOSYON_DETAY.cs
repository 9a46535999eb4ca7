using Welroria.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Belli bir promosyona kapsamındaki ürünler ve ürünlerden hangi şartlarda promosyon oluşuyor açıklayan detay tablo
    /// </summary>
    [Table("URUN_PROMOSYON_DETAYLARI")]
    public class TBL_URUN_PROMOSYON_DETAY : IEntity
    {
        /// <summary>
        /// Promosyonun PK Değeri
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Promosyonun bulunduğu ürünlerin FK Değeri
        /// </summary>
        public int Urun_Id { get; set; }

        /// <summary>
        /// Promosyonun miktarı değeri
        /// </summary>
        public double Miktar { get; set; }

        /// <summary>
        /// Promosyonun oranı değeri
        /// </summary>
        public double IndirimOran { get; set; }

        /// <summary>
        /// Promosyonun birim fiyat değeri
        /// </summary>
        public double BirimFiyat { get; set; }

        /// <summary>
        /// Promosyonun tutarının değeri
        /// </summary>
        public double Tutar { get; set; }

        #region Tablolar Arası
        /// <summary>
        /// Urun is not virtual, so it is not lazy loaded and must be loaded explicitly.
        /// </summary>
        public TBL_URUN Urun { get; set; }
        #endregion
    }
}
