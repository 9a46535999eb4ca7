using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    #region Promosyon Alanları

    /// <summary>
    /// Promosyonu tanımlarken hangi şubeler kullansın karar verdiğimiz alan
    /// Promosyonları Tanımlamak için kullanılıyor
    /// </summary>
    [Table("URUN_PROMOSYON_SUBE_TANIMLARI")]
    public class TBL_URUN_PROMOSYON_SUBE : IEntity
    {
        /// <summary>
        /// A join row listing which branches may use a promotion.
        /// </summary>
        public int Id { get; set; }

        public int Sube_Id { get; set; }

        public int Promosyon_Id { get; set; }
    }
    #endregion
}
