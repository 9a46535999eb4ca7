using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// Extra fuel-sale data attached to a product line. Urun_Hareket_Id is required, but Evrak_Id
    /// is nullable, so a fuel row can exist without a direct document link.
    /// </summary>
    [Table("YAKIT_HAREKETLERI")]
    /// <summary>
    /// Yakıt hareketi niteliği taşıyan ürün hareketlerine ilişkin ek bilgilerin tutulduğu tablodur.
    /// </summary>
    public class TBL_YAKIT_HAREKET : IEntity
    {
        #region Constant Properties
        /// <summary>
        /// Hareket ID
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketi Id'si ile ilişkisi 
        /// </summary>
        public int Urun_Hareket_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Evrak Bilgisi Id Değeri
        /// </summary>
        public Nullable<int> Evrak_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Akaryakıt işleminin numarası
        /// </summary>
        [MaxLength(50)]
        public string Islem_Numarasi
        {
            get;
            set;
        }
        /// <summary>
        /// Plaka bilgisi
        /// </summary>
        [MaxLength(50)]
        public string Plaka
        {
            get;
            set;
        }
        /// <summary>
        /// Yakıt hareketi tarihi
        /// </summary>
        public DateTime Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Akaryakıt tedarikçisinden gelen filo ünvan bilgisi
        /// </summary>
        public string Filo_Unvan
        {
            get;
            set;
        }
        /// <summary>
        /// Akaryakıt tedarikçisinden gelen filo kodu bilgisi
        /// </summary>
        public string Filo_Kodu
        {
            get;
            set;
        }
        /// <summary>
        /// Yakıt Hareketinin Bağlı Olduğu Şube
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        #endregion
        #region Reference Properties
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Detaylarının bağlı olduğu TBL_EVRAK objesi.
        /// </summary>
        public virtual TBL_EVRAK Evrak
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Detaylarının bağlı olduğu TBL_URUN_HAREKET objesi.
        /// </summary>
        public virtual TBL_URUN_HAREKET Urun_Hareket
        {
            get;
            set;
        }
        #endregion
    }
}
