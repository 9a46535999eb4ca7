/*
 * Asks for an invoice's status by a Guid held as a string, with auth, type, scenario and a details
 * flag.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QEInvoiceStatus
    {
        public QEInvoiceAuth Auth { get; set; }

        public string Guid { get; set; }

        public EInvoicePrintType InvoiceType { get; set; }

        public EEInvoiceSenaryoType FaturaSenaryo { get; set; }

        public bool InvoiceDetail { get; set; }
    }
}
