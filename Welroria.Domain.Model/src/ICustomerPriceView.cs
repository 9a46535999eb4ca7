/*
 * A single Show call maps a QCustomerPrice query to an RCustomerPrice result.
 */
namespace Welroria.Domain.Model
{
    public interface ICustomerPriceView
    {
        RCustomerPrice Show(QCustomerPrice Query);
    }
}
