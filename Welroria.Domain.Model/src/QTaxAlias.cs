namespace Welroria.Domain.Model
{
    /// <summary>
    /// Looks up the e-invoice mailboxes (aliases) registered for a tax number.
    /// </summary>
    public class QTaxAlias
    {
        public string TaxNumber { get; set; }

        public QEInvoiceAuth InvoiceAuth { get; set; }
    }
}
