/*
 * Login result holding a KullaniciSessionId and a HataMesaj string.
 */
namespace Welroria.Domain.Model.Model.Service
{
    public class RServisKullaniciGiris
    {
        public string KullaniciSessionId { get; set; }

        public string HataMesaj { get; set; }
    }
}
