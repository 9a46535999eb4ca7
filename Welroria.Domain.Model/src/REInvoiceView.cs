namespace Welroria.Domain.Model
{
    /// <summary>
    /// Result of the e-invoice screen.
    /// </summary>
    public class REInvoiceView
    {
    }
}
