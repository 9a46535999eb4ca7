/*
 * Maps a URUN_RECETE_LISTELER row holding a named recipe list, its description and the user who
 * created it.
 */
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Ürün reçete listelerinin kayıt edildiği tablo
    /// </summary>
    [Table("URUN_RECETE_LISTELER")]
    public class TBL_URUN_RECETE_LISTE : IEntity
    {
        public int Id { get; set; }

        public string Adi { get; set; }

        /// <summary>
        /// This key is not nullable, so every list records a creator id, and the
        /// Olusturan_Kullanici navigation below exposes that user's row.
        /// </summary>
        public int Olusturan_KullaniciId { get; set; }

        public string Aciklama { get; set; }
        
        //TABLOLAR ARASI
        //===============================================================
        public virtual TBL_KULLANICI Olusturan_Kullanici { get; set; }
        //===============================================================
    }
}
