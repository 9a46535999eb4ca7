/*
 * Reply with a TeknikServisParcaHareket list that starts null; Basarili follows HataMesaj being
 * null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RTeknikServisParcaHareketGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<TeknikServisParcaHareket> tsParcaHareket { get; set; }
    }
}
