using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kargo
{
    /// <summary>
    /// Several packaging rows can hang off one document, matched only through the Evrak_Guid value
    /// with no navigation property.
    /// </summary>
    [Table("EVRAK_GONDERIM_AMBALAJLAR")]
    /// <summary>
    /// Bir evrak birçok ambalaj barındırabilir.
    /// </summary>
    public class TBL_KARGO_GONDERIM_AMBALAJ : IEntityGuid
    {
        #region Constant Properties
        public System.Guid Guid
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalajın bağlı olduğu Evrak_Guid
        /// </summary>
        public System.Guid Evrak_Guid
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalaj olarak hangi ürünün kullanıldığına ilişkin Ürün_Id'si
        /// </summary>
        public int Urun_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalaj Miktarı
        /// </summary>
        public double Miktar
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalaj Adı
        /// </summary>
        public string Ambalaj_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Ambalaj Desi
        /// </summary>
        public double Ambalaj_Desi
        {
            get;
            set;
        }
        /// <summary>
        /// Gönderim esnasındaki sıralama 
        /// </summary>
        public int Ambalaj_Sira { get; set; }
        #endregion
    }
}
