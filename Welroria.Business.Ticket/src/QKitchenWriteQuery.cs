/*
 * Plain data holder that passes a user, ticket items, a table name and location, and a discount
 * total as one object.
 */
using System.Collections.Generic;
using Welroria.Business.Ticket.Model;
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket
{
    public class QKitchenWriteQuery
    {
        public QUser User { get; set; }

        public List<QTicketItem> TicketItems { get; set; }

        public string TableName { get; set; }

        public string TableLocation { get; set; }

        public double DiscountTotal { get; set; }
    }
}
