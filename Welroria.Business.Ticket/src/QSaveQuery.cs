/*
 * Gathers the inputs of one save call: table and customer ids, user, ticket items, table name and
 * location, and SorumlulukMerkezi.
 */
using System.Collections.Generic;
using Welroria.Business.Ticket.Model;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;

namespace Welroria.Business.Ticket
{
    public class QSaveQuery
    {
        public int TableId { get; set; }

        public int CustomerId { get; set; }

        public QUser User { get; set; }

        /// <summary>
        /// Starts null, since nothing here creates the list.
        /// </summary>
        public List<QTicketItem> TicketItems { get; set; }

        public string TableName { get; set; }

        public string TableLocation { get; set; }

        public string SorumlulukMerkezi { get; set; }
    }
}
