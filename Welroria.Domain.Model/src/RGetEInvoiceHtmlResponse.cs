namespace Welroria.Domain.Model
{
    /// <summary>
    /// Rendered e-invoice: Html (and Xml when asked), and the files they were written to.
    /// Successful follows ErrorMessage unless it was set explicitly.
    /// </summary>
    public class RGetEInvoiceHtmlResponse
    {
        private bool? _successful;

        public string ErrorMessage { get; set; }

        public bool Successful
        {
            get { return _successful ?? ErrorMessage == null; }
            set { _successful = value; }
        }

        public string Html { get; set; }

        public string Xml { get; set; }

        public string File { get; set; }

        public string FileXML { get; set; }
    }
}
