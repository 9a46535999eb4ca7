namespace Welroria.Domain.Model
{
    /// <summary>
    /// Currency with its symbol, name and rate to the main currency; AnaParaBirimi marks the main
    /// one.
    /// </summary>
    public class QPriceCurrency
    {
        public int Id { get; set; }

        public string Para_Birimi_Ad { get; set; }

        public string Para_Birim_Sembol { get; set; }

        public double Para_Birimi_Kur { get; set; }

        public bool AnaParaBirimi { get; set; }
    }
}
