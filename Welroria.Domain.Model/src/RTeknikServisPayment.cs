/*
 * Reply with a string list named Kasalar, null until set; Basarili follows HataMesaj.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RTeknikServisPayment
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
        public List<string> Kasalar { get; set; }
    }
}
