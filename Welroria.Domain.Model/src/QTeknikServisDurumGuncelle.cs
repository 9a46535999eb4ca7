/*
 * Wraps one TeknikServisDurum object, exposed as tsDurum, for this request.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisDurumGuncelle
    {
        public TeknikServisDurum tsDurum { get; set; }
    }
}
