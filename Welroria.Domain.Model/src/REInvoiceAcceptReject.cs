namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to accepting or rejecting an e-invoice. Successful holds only while ErrorMessage is
    /// null.
    /// </summary>
    public class REInvoiceAcceptReject
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
