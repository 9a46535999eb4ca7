using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kullanıcı
{
    /// <summary>
    /// Each row grants one named permission to one user, with four independent flags. A user with
    /// no rows for a Name gets none of these grants from this table.
    /// </summary>
    [Table("KULLANICI_YETKILER")]
    /// <summary>
    /// Tablodaki kullanıcılara ait Yetki listesi.
    /// Kullanıcı tablosu ile ilişkili bir yetki tablosudur.
    /// </summary>
    public class TBL_KULLANICI_YETKI : IEntity
    {
        /// <summary>
        /// Kullanıcı Yetki tablosunun id'sidir.
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Yetki Eklenen kullanıcıyı taşıyan Kullanıcı tablosu ile ilişkilidir.
        /// </summary>
        public virtual TBL_KULLANICI Kullanici
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcı Yetki tablosundaki Kullanıcı_Id değişkenidir.
        /// </summary>
        public int Kullanici_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcı Yetki tablosundaki Name değişkenidir.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının ilgili Yetki sayfalarında kayıt güncelleme yetkisini belirten değişkendir.
        /// </summary>
        public bool Guncelle
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının ilgili Yetki sayfalarında kayıt inceleme yetkisini belirten değişkendir.
        /// </summary>
        public bool Incele
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının ilgili Yetki sayfalarında Kayıt ekleme yetkisini belirten değişkendir.
        /// </summary>
        public bool Ekle
        {
            get;
            set;
        }
        /// <summary>
        /// Kullanıcının ilgili Yetki sayfalarında Kayıt silme yetkisini belirten değişkendir.
        /// </summary>
        public bool Sil
        {
            get;
            set;
        }
        /// <summary>
        /// Tanımlı Rol Id'lerinin değişkenini tutar.
        /// </summary>
        public int? Rol_Id
        {
            get;
            set;
        }
    }
}
