/*
 * Maps an EVRAK_EFATURA_DETAYLARI row that stores, for one document, its e-invoice XML and HTML
 * text along with an error code and message.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// e-Fatura detayları
    /// </summary>
    [Table("EVRAK_EFATURA_DETAYLARI")]
    public class TBL_EVRAK_EFATURA_DETAY : IEntity
    {
        public int Id { get; set; }
        public int Evrak_Id { get; set; }

        public string Xml { get; set; }
        public string Html { get; set; }
        public int HataKodu { get; set; }

        /// <summary>
        /// Error text longer than 150 characters exceeds the declared column length.
        /// </summary>
        [MaxLength(150)]
        public string HataMesaj { get; set; }

        #region Tablolar Arası
        /// <summary>
        /// Navigation to the owning document; Evrak_Id holds the same document's key as a plain
        /// integer.
        /// </summary>
        public virtual TBL_EVRAK Evrak { get; set; }
        #endregion
    }
}
