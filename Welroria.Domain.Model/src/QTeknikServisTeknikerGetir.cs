/*
 * Declares no members, so the request carries no parameters.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisTeknikerGetir
    {
    }
}
