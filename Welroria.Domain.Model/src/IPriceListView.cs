/*
 * OpenView maps a QPriceListQuery to a QPriceListResponse.
 */
namespace Welroria.Domain.Model
{
    public interface IPriceListView
    {
        QPriceListResponse OpenView(QPriceListQuery Query);
    }
}
