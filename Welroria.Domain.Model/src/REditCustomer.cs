/*
 * Returns a success flag and the customer code.
 */
namespace Welroria.Domain.Model
{
    public class REditCustomer
    {
        public bool Successful { get; set; }

        public string CustomerCode { get; set; }
    }
}
