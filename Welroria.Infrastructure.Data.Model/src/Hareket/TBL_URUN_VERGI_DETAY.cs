using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// Per-line special taxes (withholding, OIV, OTV), stored as one row per product line.
    /// </summary>
    [Table("URUN_VERGI_DETAYLARI")]
    /// <summary>
    /// Ürün Hareketlerinin tevkifat, OIV ve OTV gibi özel vergi değerlerini tutar.
    /// </summary>
    public class TBL_URUN_VERGI_DETAY : IEntity
    {
        #region Constant Properties
        /// <summary>
        /// Vergi detayının Id'si
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin Tevkifat Tutarı
        /// </summary>
        public double Tevkifat_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin Tevkifat Oranı2
        /// </summary>
        [MaxLength(10)]
        public string Tevkifat_Oran2
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin Tevkifat Oranı
        /// </summary>
        public double Tevkifat_Oran
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin OIV Oranı
        /// </summary>
        public double OIV_Oran
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin OIV Tutarı
        /// </summary>
        public double OIV_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin OTV Oranı
        /// </summary>
        public double OTV_Oran
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin OTV Tutarı
        /// </summary>
        public double OTV_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Vergilerindeki Kayıtlı Olduğu Ürün Hareketi Id'si
        /// </summary>
        public int Urun_Hareket_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Verginin Tevkifat Kodu
        /// </summary>
        [MaxLength(4)]
        public string Tevkifat_Kodu
        {
            get;
            set;
        }
      
        #endregion

        #region Reference Properties
        /// <summary>
        /// Hareket Detaylarının bağlı olduğu TBL_URUN_HAREKET objesi.
        /// </summary>
        public TBL_URUN_HAREKET Urun_Hareket
        {
            get;
            set;
        }
        #endregion
    }
}
