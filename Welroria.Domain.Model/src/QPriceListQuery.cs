namespace Welroria.Domain.Model
{
    /// <summary>
    /// Opens the price list, on the product ProductCode when it is set.
    /// </summary>
    public class QPriceListQuery
    {
        public string ProductCode { get; set; }
    }
}
