/*
 * Returns loaded ticket items and their creation date plus HataMesaj; a CreateDate that is never
 * set stays DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Welroria.Business.Ticket.Model;

namespace Welroria.Business.Ticket
{
    public class RLoadTicketResponse
    {
        public List<QTicketItem> TicketItems { get; set; }

        public DateTime CreateDate { get; set; }

        public string HataMesaj { get; set; }
    }
}
