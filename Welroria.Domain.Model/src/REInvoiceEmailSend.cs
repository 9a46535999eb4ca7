namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to e-mailing an e-invoice. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class REInvoiceEmailSend
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
