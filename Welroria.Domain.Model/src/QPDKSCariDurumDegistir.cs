namespace Welroria.Domain.Model
{
    /// <summary>
    /// Enables (Durum true) or disables the user KartId on the attendance devices.
    /// </summary>
    public class QPDKSCariDurumDegistir
    {
        public int KartId { get; set; }

        public bool Durum { get; set; }
    }
}
