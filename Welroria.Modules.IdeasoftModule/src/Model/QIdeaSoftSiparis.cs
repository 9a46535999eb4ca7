/*
 * Carries one order: its id and number, creation time, amounts, customer name and email, payment
 * and shipping details, billing and shipping addresses, and its line items.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model.Model
{
    public class QIdeaSoftSiparis
    {
        public int id { get; set; }
        public string no { get; set; }
        /// <summary>
        /// A plain DateTime with no offset, so the time zone of this value is not fixed by this
        /// type.
        /// </summary>
        public DateTime createdAt { get; set; }
        public double generalAmount { get; set; }
        public double finalAmount { get; set; }
        public string customerEmail { get; set; }
        public string customerFirstname { get; set; }
        public string customerSurname { get; set; }
        public string paymentTypeName { get; set; }
        public string paymentProviderName { get; set; }
        public string source { get; set; }
        public QIdeaSoftAdres billingAddress { get; set; }
        public QIdeaSoftAdres shippingAddress { get; set; }
        public string shippingTrackingCode { get; set; }
        public string shippingProviderName { get; set; }
        public string shippingCompanyName { get; set; }
        public string transactionId { get; set; }
        public double shippingAmount { get; set; }
        /// <summary>
        /// Auto-property with no initializer, so it stays null until assigned; readers must handle
        /// null as well as an empty list.
        /// </summary>
        public List<QEntegraSiparisUrun> orderItems { get; set; }
    }
}
