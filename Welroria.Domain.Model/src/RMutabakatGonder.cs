namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to sending a reconciliation by e-mail.
    /// </summary>
    public class RMutabakatGonder
    {
        public string HataMesaj { get; set; }
    }
}
