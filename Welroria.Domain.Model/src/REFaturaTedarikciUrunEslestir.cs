namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to matching a supplier product to a local one, with the local product's name, unit,
    /// currency, rate and net buying price. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class REFaturaTedarikciUrunEslestir
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public string ProductName { get; set; }

        public string ProductUnit { get; set; }

        public string ProductCurrency { get; set; }

        public double ProductCurrencyRate { get; set; }

        public double ProductBuyingCurrency { get; set; }
    }
}
