/*
 * Customer contract in which ShowSearch is overloaded: it returns a VIEW_CARI without arguments
 * and a string when given a QInterfaceShowSearch.
 */
using Welroria.Domain.Model.Model.Customer;
using Welroria.Infrastructure.Data.Model.Cari;

namespace Welroria.Domain.Model
{
    public interface ICustomerModule
    {
        VIEW_CARI ShowSearch();
        bool NewCustomer(string CariKod, string Barcode);
        REditCustomer EditCustomer(QEditCustomer CustomerInfo);
        string ShowSearch(QInterfaceShowSearch showSearchQuery);
    }
}
