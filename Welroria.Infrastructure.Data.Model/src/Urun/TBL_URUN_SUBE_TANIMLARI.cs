using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    #region Ürün Alanları
    /// <summary>
    /// Hangi ürünler şubelere tanımlanıyor-Hangi depolar hangi şubeler arasında-satılıyor buraya bu tanımlar kaydediliyor
    /// </summary>
    [Table("URUN_SUBE_TANIMLARI")]
    public class TBL_URUN_SUBE_TANIMLARI : IEntity, ISube
    {
        /// <summary>
        /// Satırın kendi numarası
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Hangi Şubede yada o şubeninkiler arasında kullanılabilir
        /// </summary>
        public int Sube_Id { get; set; }

        /// <summary>
        /// Hangi Ürün Kullanılacak?
        /// </summary>
        public int Urun_Id { get; set; }

        /// <summary>
        /// Şubeyi aldık
        /// </summary>
        public TBL_SUBE Sube { get; set; }
    }
    #endregion
}
