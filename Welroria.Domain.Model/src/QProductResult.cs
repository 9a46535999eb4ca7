namespace Welroria.Domain.Model
{
    /// <summary>
    /// Result of exporting products to another point-of-sale system.
    /// </summary>
    public class QProductResult
    {
    }
}
