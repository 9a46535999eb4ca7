/*
 * Wraps one TeknikServisEvrakDurumHareket object under the tsEvrakDurumHareket property.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisDurumHareketEkle
    {
        public TeknikServisEvrakDurumHareket tsEvrakDurumHareket { get; set; }
    }
}
