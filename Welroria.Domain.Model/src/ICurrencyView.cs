/*
 * View contract exposing a single parameterless OpenModule call with no result.
 */
namespace Welroria.Domain.Model
{
    public interface ICurrencyView
    {
        void OpenModule();
    }
}
