/*
 * View contract with one parameterless OpenModule call that returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface IProductCountingView
    {
        void OpenModule();
    }
}
