/*
 * Reply with a TeknikServisUrun list, initially null; Basarili is derived from HataMesaj.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RTeknikServisUrunGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<TeknikServisUrun> UrunList { get; set; }
    }
}
