/*
 * Login result with a KullaniciSessionId, a BaglantiYolu and a HataMesaj string.
 */
namespace Welroria.Domain.Model.Model.Login
{
    public class RBulutKullaniciGiris
    {
        public string KullaniciSessionId { get; set; }
        public string HataMesaj { get; set; }
        public string BaglantiYolu { get; set; }
    }
}
