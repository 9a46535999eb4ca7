using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// E-invoices read from the integrator. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class RGetInovice
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public List<QGetEInvoice> Invoices { get; set; }
    }
}
