using System;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// A per-unit summary of a product line inside a document. It links back to both the line
    /// (Urun_Hareket_Id) and the document (Evrak_Id), so the two must point to the same document.
    /// </summary>
    [Table("URUN_HAREKET_OZET")]
    /// <summary>
    /// Bir evrak içerisinde bir ürünün birimli hareketlerinin özetini gösterir.
    /// </summary>
    public class TBL_URUN_HAREKET_OZET : IEntity, ISube
    {
        #region Constant Properties
        /// <summary>
        /// Özet Hareketin Id'sini tutar
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin yaşandığı şube id`si.
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Ürün tablosunun Ürün_Id değeri
        /// </summary>
        public int Urun_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Ürün tablosunun nesnesi
        /// </summary>
        public virtual TBL_URUN Urun
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin bağlı olduğu Ürün ambarının Depo_Id değeri
        /// </summary>
        public int Depo_Id { get; set; }
        /// <summary>
        /// Ürün Hareketlerinin Ana Miktarının Giriş sütunu
        /// </summary>
        public double Ana_Giris
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Orjin Miktarının Giriş sütunu
        /// </summary>
        public double Orj_Giris
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Ana Miktarının Çıkış sütunu
        /// </summary>
        public double Ana_Cikis
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Orjin Miktarının Çıkış sütunu
        /// </summary>
        public double Orj_Cikis
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Ana Birim değerleri
        /// </summary>
        public virtual TBL_URUN_BIRIM Ana_Birim
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Ana Birim Id değeri
        /// </summary>
        public int Ana_Birim_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Orjin Birim değerleri
        /// </summary>
        public virtual TBL_URUN_BIRIM Orj_Birim
        {
            get;
            set;
        }
        /// <summary>
        /// Ürün Hareketlerinin Orjin Birim Id değeri
        /// </summary>
        public int Orj_Birim_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Özetin bağlı olduğu ürün hareketi
        /// </summary>
        public virtual TBL_URUN_HAREKET Urun_Hareket
        {
            get;
            set;
        }
        /// <summary>
        /// Özetin bağlı olduğu ürün hareketi Id'si
        /// </summary>
        public int Urun_Hareket_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket fatura içerisinde bağlı olduğu evrak
        /// </summary>
        public virtual TBL_EVRAK Evrak
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket fatura içerisinde bağlı olduğu evrak Id'si
        /// </summary>
        public int Evrak_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket yapıldığı depo bilgisi
        /// </summary>
        public virtual TBL_DEPO Depo
        {
            get;
            set;
        }
        /// <summary>
        /// Hareket Yapıldığı Şube
        ///  Bilgisi
        /// </summary>
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Lot Parti Bilgisi
        /// </summary>
        public Nullable<int> LotParti_Id
        {
            get;
            set;
        }
        /// <summary>
        /// LotParti
        /// </summary>
        public virtual TBL_URUN_LOTPARTI LotParti
        {
            get;
            set;
        }
        /// <summary>
        /// Beden Bilgisi
        /// </summary>
        public Nullable<int> Beden_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Beden
        /// </summary>
        public virtual TBL_URUN_BEDEN Urun_Beden
        {
            get;
            set;
        }
        
        #endregion
    }
}
