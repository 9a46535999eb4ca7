using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Her terminal dizayn ve boyutlanırmayı kendi kendisine hatırlmamaı için
    /// Bu tablo her bir terminal için hangi tuolonun ne boyutta geldiğini/dizaynını 
    /// Kaydediyoruz
    /// </summary>
    [Table("TERMINAL_TABLO_DIZAYNLAR")]
    public class TBL_TERMINAL_DIZAYN_TABLO : IEntity
    {
        /// <summary>
        /// One row for each grid column on each panel of each terminal, holding that column's
        /// layout.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Terminalin hangi panelini kişiselleştiriyor 
        /// </summary>
        public string Panel { get; set; }

        /// <summary>
        /// Gridin adı
        /// </summary>
        public string Grid { get; set; }

        /// <summary>
        /// Fiziksel sıranın kayıt edilemediğini aslında governingbounds.left i baz alıyoruz Grid de onu hallacağız
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Genişlik
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Sütünu gizledik mi gösterdik mi?
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Sütunu grit üzerinde kaytırınca değişiliğini hatrılamak için
        /// </summary>
        public int DisplayIndex { get; set; }

        /// <summary>
        /// Hang i terminal
        /// </summary>
        public int Terminal_Id { get; set; }

        #region Tablolar Arası
        public virtual TBL_TERMINAL Terminal { get; set; }
        #endregion
    }
}
