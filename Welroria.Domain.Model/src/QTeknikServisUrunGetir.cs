/*
 * Carries UrunId as a string rather than a number.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisUrunGetir
    {
        public string UrunId { get; set; }
    }
}
