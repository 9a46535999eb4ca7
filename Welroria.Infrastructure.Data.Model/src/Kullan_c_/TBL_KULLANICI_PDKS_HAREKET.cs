using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kullanıcı
{
    /// <summary>
    /// One row per attendance event. A user's day is rebuilt from the ordered Tarih values, not
    /// from a single in/out pair.
    /// </summary>
    [Table("KULLANICI_PDKS_HAREKETLERI")]
    /// <summary>
    /// Tablodaki kullanıcılara ait Pdks hareketleri
    /// </summary>
    public class TBL_KULLANICI_PDKS_HAREKET : IEntityGuid
    {
        /// <summary>
        /// Unique Identity
        /// </summary>
        public System.Guid Guid
        {
            get;
            set;
        }
        /// <summary>
        /// Pdks hareketi Id'si
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının Id'si bilgisi
        /// </summary>
        public int Kullanici_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hangi tarihe ait Pdks hareketi onun bilgisini tutar.
        /// </summary>
        public System.DateTime Tarih
        {
            get;
            set;
        }
        /// <summary>
        /// Pdks nin hareket tipini barındırır Giris mi? Çıkış mız onun bilgisini girişte true geri kalan durumlarda false 
        /// </summary>
        public bool Giris
        {
            get;
            set;
        }
        /// <summary>
        /// Hareketin hangi terminalden gerçekleştiğini belirtir.
        /// </summary>
        public int Terminal_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Hangi şubeye ait olduğunu belirtir
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Devir pusulasına ait tarih hareket guid değerini içerir.
        /// </summary>
        public Nullable<System.Guid> Devir_Hareket_Guid
        {
            get;
            set;
        }
    }
}
