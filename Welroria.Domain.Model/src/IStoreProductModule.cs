/*
 * GetReport takes an optional query, null by default, and returns a QStoreProductResponse.
 */
using Welroria.Domain.Model.Model.StoreModule;

namespace Welroria.Domain.Model
{
    public interface IStoreProductModule
    {
        QStoreProductResponse GetReport(QStoreProductQuery productQuery = null);
    }
}
