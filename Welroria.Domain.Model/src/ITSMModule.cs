/*
 * One parameterless CreateModule call that returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface ITSMModule
    {
        void CreateModule();
    }
}
