/*
 * A user id paired with a display-name string.
 */
namespace Welroria.Domain.Model
{
    public class TeknikServisTekniker
    {
        public int KullaniciId { get; set; }
        public string AdiSoyadi { get; set; }
    }
}
