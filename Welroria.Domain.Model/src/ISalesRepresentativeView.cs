/*
 * Show takes no arguments and returns a SalesRepresentativeResponse.
 */
namespace Welroria.Domain.Model
{
    public interface ISalesRepresentativeView
    {
        SalesRepresentativeResponse Show();
    }
}
