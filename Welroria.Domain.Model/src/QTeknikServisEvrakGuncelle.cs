/*
 * Wraps one TeknikServisEvrak object, exposed as tsEvrak, for this request.
 */
namespace Welroria.Domain.Model
{
    public class QTeknikServisEvrakGuncelle
    {
        public TeknikServisEvrak tsEvrak { get; set; }
    }
}
