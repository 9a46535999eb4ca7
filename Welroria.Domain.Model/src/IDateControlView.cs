/*
 * Show takes an optional query that defaults to null and returns a QDateControlResponse.
 */
namespace Welroria.Domain.Model
{
    public interface IDateControlView
    {
        QDateControlResponse Show(QDateControlQuery dateControlQuery = null);
    }
}
