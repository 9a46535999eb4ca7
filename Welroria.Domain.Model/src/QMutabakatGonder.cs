namespace Welroria.Domain.Model
{
    /// <summary>
    /// Sends the reconciliation MutabakatId to the comma-separated addresses in Email.
    /// </summary>
    public class QMutabakatGonder
    {
        public int MutabakatId { get; set; }

        public string Email { get; set; }
    }
}
