namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to creating an e-invoice. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class QEInvoiceResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public string UniqueId { get; set; }

        public string FaturaNo { get; set; }

        /// <summary>
        /// The document's e-invoice type as stored on it (EFatura_Turu).
        /// </summary>
        public int EInvoiceType { get; set; }

        public bool Preview { get; set; }

        public string PreviewHtml { get; set; }

        public string PreviewXMLNetle { get; set; }

        public string PreviewJSON { get; set; }
    }
}
