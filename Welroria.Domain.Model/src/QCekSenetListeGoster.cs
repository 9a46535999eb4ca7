namespace Welroria.Domain.Model
{
    /// <summary>
    /// Çek veya senet listelemek için kullanılır
    /// </summary>
    public class QCekSenetListeGoster
    {
        /// <summary>
        /// Selects whether cheques or notes are listed.
        /// </summary>
        public ECekSenetTuru CekSenetTuru { get; set; }
    }
}
