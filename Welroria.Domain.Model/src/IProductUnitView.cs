/*
 * OpenModule takes no arguments and returns an RProductUnitResponse.
 */
namespace Welroria.Domain.Model
{
    public interface IProductUnitView
    {
        RProductUnitResponse OpenModule();
    }
}
