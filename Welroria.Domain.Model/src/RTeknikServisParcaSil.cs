/*
 * Message-only reply whose Basarili is derived from a null HataMesaj.
 */
namespace Welroria.Domain.Model
{
    public class RTeknikServisParcaSil
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
