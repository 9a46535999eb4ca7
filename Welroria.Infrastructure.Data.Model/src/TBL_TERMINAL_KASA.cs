using Welroria.Infrastructure.Data.Model.Finans;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Terminalin hangi kasaları kullanacağını tabloe anlatıyoruz
    /// </summary>
    [Table("TERMINAL_KASALAR")]
    public class TBL_TERMINAL_KASA : IEntity
    {
        /// <summary>
        /// A join row that assigns a cash box to a terminal; only the terminal has a navigation
        /// property here.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Hangi Terminal
        /// </summary>
        public int Terminal_Id { get; set; }

        /// <summary>
        /// Hangi Kasayı?
        /// </summary>
        public int Kasa_Id { get; set; }


        #region Tablolar Arası İlişki
        /// <summary>
        /// Kasayı kullanan terminal
        /// </summary>
        public virtual TBL_TERMINAL Terminal { get; set; }
        #endregion
    }
}
