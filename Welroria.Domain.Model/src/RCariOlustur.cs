namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to creating a customer from an e-invoice sender.
    /// </summary>
    public class RCariOlustur
    {
        public string HataMesaj { get; set; }
    }
}
