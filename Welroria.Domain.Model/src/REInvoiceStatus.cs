namespace Welroria.Domain.Model
{
    /// <summary>
    /// Status of an e-invoice at the integrator: its code and message, the number given to it and,
    /// when asked, its HTML and XML. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class REInvoiceStatus
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public int ErrorCode { get; set; }

        public string InvoiceMessage { get; set; }

        public string InvoiceNumber { get; set; }

        public string InvoiceHTML { get; set; }

        public string InvoiceXML { get; set; }
    }
}
