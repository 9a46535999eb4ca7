/*
 * Basarili is derived and reads true until HataMesaj is set.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisParcaEkle
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
