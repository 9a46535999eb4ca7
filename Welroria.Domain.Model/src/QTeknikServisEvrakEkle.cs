/*
 * Wraps one TeknikServisEvrak object under the tsEvrak property.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisEvrakEkle
    {
        public TeknikServisEvrak tsEvrak { get; set; }
    }
}
