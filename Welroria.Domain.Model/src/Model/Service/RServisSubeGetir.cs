/*
 * Result with a HataMesaj string and a Subeler list of strings.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Service
{
    public class RServisSubeGetir
    {
        public string HataMesaj { get; set; }
        public List<string> Subeler { get; set; }
    }
}
