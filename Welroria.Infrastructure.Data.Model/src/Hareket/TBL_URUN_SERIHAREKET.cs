using Welroria.Infrastructure.Data.Model.Urun;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Hareket
{
    /// <summary>
    /// Ürün Hareketlerinin Bestlediği Seri Hareket Olarak Görebileceğimiz Fiziki Ürünün Fiziksel Hareketlerine Ait Barındırdığı Bilgilerin Barındırılmasını Sağlayan Tablo
    /// </summary>
    [Table("URUN_SERIHAREKETLER")]
    public class TBL_URUN_SERIHAREKET : IEntity, ISube
    {
        /// <summary>
        /// Seri Hareketin Id Bilgisini Barındırır
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Hareketin Bağlandığı Ürün Seri Objesi Bilgisini Barındırır
        /// </summary>
        public TBL_URUN_SERI Seri
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Hareketin Bağlandığı Ürün Seri Id Bilgisini Barındırır
        /// </summary>
        public int Seri_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Harektin Bağlandığı Ürün Hareket Objesi
        /// </summary>
        public TBL_URUN_HAREKET Urun_Hareket
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Harektin Bağlandığı Ürün Hareket Idsi
        /// </summary>
        public int Urun_Hareket_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Harektin Bağlandığı Ürün Objesi
        /// </summary>
        public TBL_URUN Urun
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Harektin Bağlandığı Ürün Id
        /// </summary>
        public int Urun_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Hareketin Bağlandığı Şube Objesi Bilgisini Barındırır
        /// </summary>
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        /// <summary>
        /// Seri Hareketin Bağlandığı Şube Id Bilgisini Barındırır
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
    }
}
