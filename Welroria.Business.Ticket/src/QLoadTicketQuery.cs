/*
 * Bundles a table id, a user and the KullaniciAtamasiIptal flag into one request.
 */
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket
{
    public class QLoadTicketQuery
    {
        public int TableId { get; set; }

        public QUser User { get; set; }

        public bool KullaniciAtamasiIptal { get; set; }
    }
}
