namespace Welroria.Domain.Model
{
    /// <summary>
    /// Result of printing a document through the printer module.
    /// </summary>
    public class RPrinterServicePrint
    {
    }
}
