namespace Welroria.Domain.Model
{
    /// <summary>
    /// Registers card KartNo under user id KartId on the attendance devices.
    /// </summary>
    public class QPDKSCariOlustur
    {
        public int KartId { get; set; }

        public string KartNo { get; set; }
    }
}
