/*
 * Login takes a QLoginQuery and returns nothing, so any outcome is not returned to the caller.
 */
namespace Welroria.Domain.Model
{
    public interface ILoginView
    {
        void Login(QLoginQuery Query);
    }
}
