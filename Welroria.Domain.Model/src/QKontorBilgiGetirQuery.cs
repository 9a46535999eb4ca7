namespace Welroria.Domain.Model
{
    /// <summary>
    /// Asks for the credit used, with the sign-in of each service.
    /// </summary>
    public class QKontorBilgiGetirQuery
    {
        public QEInvoiceAuth EInvoiceAuth { get; set; }

        public QEInvoiceAuth EArchiveAuth { get; set; }
    }
}
