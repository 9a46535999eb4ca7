/*
 * Wraps one TeknikServisDurum object under the tsDurum property.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisDurumEkle
    {
        public TeknikServisDurum tsDurum { get; set; }
    }
}
