/*
 * Carries only a message; success is computed as HataMesaj being null.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisParcaGuncelle
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
