/*
 * Data shapes for an order and its lines. Each QEntegraSiparis holds customer, invoice, shipping
 * and cargo fields, mostly as strings, plus a list of QEntegraSiparisUrun lines. Neither type has
 * logic; they only carry values between the code that fills and reads them.
 */
using System.Collections.Generic;

namespace Welroria.Modules.EntegraModule.Model
{
    public class QEntegraSiparis
    {
        public int id { get; set; }
        public string no { get; set; }
        /// <summary>
        /// Kept as raw text, so any parsing or format checks are left to the code that reads it.
        /// </summary>
        public string datetime { get; set; }
        public double total { get; set; }
        public string customer_code { get; set; }
        public string customer_id { get; set; }
        public string email { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string invoice_fullname { get; set; }
        public string company { get; set; }
        public string invoice_gsm { get; set; }
        public string tax_number { get; set; }
        public string tax_office { get; set; }
        public string invoice_address { get; set; }
        public string invoice_city { get; set; }
        public string invoice_district { get; set; }
        public string ship_fullname { get; set; }
        public string ship_gsm { get; set; }
        public string ship_address { get; set; }
        public string cargo_code { get; set; }
        public string cargo_company { get; set; }
        public string order_number { get; set; }
        public string supplier { get; set; }
        public string tc_id { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until something assigns it; check it before iterating.
        /// </summary>
        public List<QEntegraSiparisUrun> order_product { get; set; }
    }

    public class QEntegraSiparisUrun
    {
        public string store_stock_code { get; set; }
        public string model { get; set; }        
        public string name { get; set; }
        public string store_stock_name { get; set; }
        /// <summary>
        /// A double, so fractional quantities can be held.
        /// </summary>
        public double quantity { get; set; }
        public double price { get; set; }
        public double discount_rate { get; set; }
        public string tax_id { get; set; }
        public string currencyType { get; set; }
        public string barcode { get; set; }
    }
}
