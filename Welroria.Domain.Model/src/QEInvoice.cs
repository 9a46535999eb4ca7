namespace Welroria.Domain.Model
{
    /// <summary>
    /// E-invoice to create: the sign-in details, the issuing company and the invoice itself.
    /// </summary>
    public class QEInvoice
    {
        public QEInvoiceAuth Auth { get; set; }

        public QEInvoiceCompanyInfo CompanyInfo { get; set; }

        public QEInvoiceHeader Header { get; set; }
    }
}
