/*
 * Collects receipt data: header strings and flags, a list of TicketItem lines and a list of
 * TaxPayment entries. The constructor creates both lists, so AddTicketItem and AddPayment can
 * append right away. Replacing either list with null through its setter makes the matching Add
 * method throw NullReferenceException, and makes Total throw from LINQ's Where.
 */
using Welroria.Domain.Model.Model.TaxRegister;
using System.Collections.Generic;
using System.Linq;


namespace Welroria.Domain.Model
{
    public class Ticket
    {

        #region PROPERTIES

        public string CustomerAddress { get; set; }
        public string CustomerName { get; set; }
        public List<string> SerialNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string TaxNo { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public bool Cancel { get; set; }
        public string UserName { get; set; }
        private List<TicketItem> _ticketItems { get; set; }
        public double TotalDiscount { get; set; }

        public List<TicketItem> TicketItems
        {
            get { return _ticketItems; }
            set { _ticketItems = value; }
        }

        /// <summary>
        /// PaymentList is initialized to an empty list by the constructor; a caller may replace it.
        /// </summary>
        private List<TaxPayment> _paymentList { get; set; }
        public List<TaxPayment> PaymentList
        {
            get { return _paymentList; }
            set { _paymentList = value; }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Sets only code, name, quantity and unit price; Discount, DiscountRate, TaxRate,
        /// DepartmanId and Unit keep their defaults, so a discounted or taxed line must be built
        /// and added directly.
        /// </summary>
        public void AddTicketItem(string productCode, string productName, double productQuantity, double productPrice)
        {
            var item = new TicketItem
            {
                Price=productPrice,
                ProductQuantity=productQuantity,
                ProductCode=productCode,
                ProductName=productName
            };
            TicketItems.Add(item);
        }

        public void AddPayment(double Total, TaxPaymentType PaymentType)
        {
            // The enum is stored as its int value; Name, Taksit, KrediSira and the flags stay at
            // their defaults.
            PaymentList.Add(new TaxPayment { Total = Total, PaymentType = (int)PaymentType });
        }

        public double Total
        {
            // Sums Price × quantity minus the absolute Discount over lines with positive quantity;
            // zero or negative lines are skipped, and DiscountRate is never used. E.g. lines (10.0
            // × 2, discount 1) and (5.0 × −1) give 19.
            get { return TicketItems.Where(x => x.ProductQuantity > 0).Sum(x => x.Price * x.ProductQuantity - x.Discount); }
        }
        #endregion
        public Ticket()
        {
            // The item and payment lists are created here.
            TicketItems = new List<TicketItem>();
            PaymentList = new List<TaxPayment>();
        }
    }
}
