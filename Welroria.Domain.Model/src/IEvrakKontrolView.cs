/*
 * View contract with a single parameterless call that returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface IEvrakKontrolView
    {
        void KontrolEkranGoster();
    }
}
