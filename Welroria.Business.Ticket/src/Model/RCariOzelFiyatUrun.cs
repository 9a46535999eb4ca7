/*
 * Holds a product price and an integer discount rate.
 */
namespace Welroria.Business.Ticket.Model
{
    public class RCariOzelFiyatUrun
    {
        public double Price { get; set; }
        public int DiscountRate { get; set; }
    }
}
