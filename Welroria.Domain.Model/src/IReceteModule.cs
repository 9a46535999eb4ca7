/*
 * OpenModule takes a QReceteQuery and returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface IReceteModule
    {
        void OpenModule(QReceteQuery receteQuery);
    }
}
