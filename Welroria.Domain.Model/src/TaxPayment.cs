/*
 * One payment on a Ticket; Ticket.AddPayment fills only Total and the int PaymentType cast from
 * TaxPaymentType, leaving every other member at its default.
 */
namespace Welroria.Domain.Model
{
    public class TaxPayment
    {
        public double Total { get; set; }
        public int PaymentType { get; set; }
        public string Name { get; set; }
        public bool PayResultCheck { get; set; }
        public int Taksit { get; set; }
        public int? KrediSira { get; set; }
        public bool Odemesiz { get; set; }
    }
}
