/*
 * Pairs a group id and printer id with a list of product parameters.
 */
using System.Collections.Generic;
using Welroria.Domain.Model;

namespace Welroria.Business.Ticket.Model
{
    public class QKitchen
    {
        public int GroupId { get; set; }
        public int PrinterId { get; set; }
        public List<QProductParameter> ticketItems { set; get; }
    }
}
