/*
 * Carries an Update flag together with the SelectedId integer.
 */
namespace Welroria.Domain.Model
{
    public class SalesRepresentativeResponse
    {
        public bool Update { get; set; }

        public int SelectedId { get; set; }
    }
}
