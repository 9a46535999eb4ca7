/*
 * Reply with a TeknikServisTekniker list that starts null; Basarili is true while HataMesaj is
 * null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RTeknikServisTeknikerGetir
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<TeknikServisTekniker> TeknikerList { get; set; }
    }
}
