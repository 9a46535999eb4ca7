/*
 * OrderScreenShow takes no arguments and returns an Order.
 */
using Welroria.Domain.Model.Model.Order;

namespace Welroria.Domain.Model
{
    public interface IOrderModule
    {
        Order OrderScreenShow();
    }
}
