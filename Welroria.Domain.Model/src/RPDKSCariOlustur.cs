namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to registering a card on the attendance devices.
    /// </summary>
    public class RPDKSCariOlustur
    {
        public string HataMesaj { get; set; }
    }
}
