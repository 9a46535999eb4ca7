namespace Welroria.Domain.Model
{
    /// <summary>
    /// Cash register offered for payment, with its currency symbol and the rate to the main
    /// currency.
    /// </summary>
    public class QCashSafe
    {
        public string Name { get; set; }

        public string CurrencySembol { get; set; }

        public double Rate { get; set; }
    }
}
