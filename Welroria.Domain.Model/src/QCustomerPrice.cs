/*
 * Links a customer id to a price type id.
 */
namespace Welroria.Domain.Model
{
    public class QCustomerPrice
    {
        public int CustomerId { get; set; }
        public int PriceTypeId { get; set; }
    }
}
