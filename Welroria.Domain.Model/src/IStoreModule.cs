/*
 * OpenModule takes an optional product code, null by default, and returns a StoreResponse.
 */
using Welroria.Domain.Model.Model.StoreModule;

namespace Welroria.Domain.Model
{
    public interface IStoreModule
    {
        StoreResponse OpenModule(string ProductCode = null);
    }
}
