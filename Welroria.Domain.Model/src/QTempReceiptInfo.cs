/*
 * Groups a list of TaxPayment entries, one Ticket and a ReceiptId in one holder.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QTempReceiptInfo
    {
        public List<TaxPayment> TempPayment { get; set; }

        public Ticket TempTicket { get; set; }

        public int ReceiptId { get; set; }
    }
}
