/*
 * Plain data holder pairing a group id and printer id with ticket items.
 */
using Welroria.Domain.Model;
using System.Collections.Generic;

namespace Welroria.Business.Print
{
    public class QKitchen
    {
        public int GroupId { get; set; }

        public int PrinterId { get; set; }

        /// <summary>
        /// Stays null until assigned, since there is no initializer.
        /// </summary>
        public List<QProductParameter> ticketItems { get; set; }
    }
}
