using System;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Lists e-invoices between StartDate and EndDate, incoming or, with GidenFaturalar, outgoing;
    /// AliciVergiNumarasi narrows the list to one party and EFaturaGuid fetches one invoice.
    /// </summary>
    public class QGetEInvoiceQuery
    {
        public QEInvoiceAuth Auth { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool GidenFaturalar { get; set; }

        public string AliciVergiNumarasi { get; set; }

        public Guid EFaturaGuid { get; set; }
    }
}
