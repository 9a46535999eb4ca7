/*
 * Holds the previous and new table ids with the user making the change.
 */
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket
{
    public class QChangedTableQuery
    {
        public int OldTableId { get; set; }

        public int TableId { get; set; }

        public QUser User { get; set; }
    }
}
