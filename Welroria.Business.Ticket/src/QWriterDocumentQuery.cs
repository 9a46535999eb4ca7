/*
 * Carries a table name and location, a printer name, two double amounts and a user, and holds no
 * ticket items itself.
 */
using Welroria.Business.Ticket.Model;
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket
{
    public class QWriterDocumentQuery
    {
        public string TableName { get; set; }

        public string TableLocation { get; set; }

        public string PrinterName { get; set; }

        public double DiscountTotal { get; set; }

        public double KismiOdeme { get; set; }

        public QUser User { get; set; }
    }
}
