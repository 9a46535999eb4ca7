/*
 * Carries only the CariId integer as its request value.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisCariGetir
    {
        public int CariId { get; set; }
    }
}
