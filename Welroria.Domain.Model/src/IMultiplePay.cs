/*
 * Pay maps a MultiplePayQuery to a PayResponse.
 */
namespace Welroria.Domain.Model
{
    public interface IMultiplePay
    {
        PayResponse Pay(MultiplePayQuery multiplePayQuery);
    }
}
