using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Terminalin yetkili olduğu şubeler
    /// </summary>
    [Table("TERMINAL_SUBELER")]
    public class TBL_TERMINAL_SUBE : IEntity
    {        
        /// <summary>
        /// A join row between a terminal and a branch it may work in; a terminal can have several
        /// such rows.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Hangi terminale ait
        /// </summary>
        public int Terminal_Id { get; set; }

        /// <summary>
        /// Hangi Şubede yetkisi var
        /// </summary>
        public int Sube_Id { get; set; }
    }
}
