namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to an e-invoice status query: the integrator's code and the error, if any.
    /// </summary>
    public class REFaturaDurumuSorgula
    {
        public int HataKodu { get; set; }

        public string HataMesaj { get; set; }
    }
}
