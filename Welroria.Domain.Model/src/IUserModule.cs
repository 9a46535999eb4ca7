/*
 * One parameterless OpenUsersList call that returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface IUserModule
    {
        void OpenUsersList();
    }
}
