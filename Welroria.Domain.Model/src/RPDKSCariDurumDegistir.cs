namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to enabling or disabling a user on the attendance devices.
    /// </summary>
    public class RPDKSCariDurumDegistir
    {
        public string HataMesaj { get; set; }
    }
}
