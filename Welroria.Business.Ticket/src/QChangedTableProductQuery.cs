/*
 * Plain settable data holder with a source and a target table id, the affected movements given
 * both as ids and as QTicketItem objects, and a user.
 */
using System.Collections.Generic;
using Welroria.Business.Ticket.Model;
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket
{
    public class QChangedTableProductQuery
    {
        public int OldTableId { get; set; }

        public int TableId { get; set; }

        /// <summary>
        /// Nothing here keeps MovementsId in step with Movements.
        /// </summary>
        public List<int> MovementsId { get; set; }

        public List<QTicketItem> Movements { get; set; }

        public QUser User { get; set; }
    }
}
