/*
 * Returns a TeknikServisCari list; Basarili is true whenever HataMesaj is null, even if CariList
 * is null or empty.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RTeknikServisCariGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }

        public List<TeknikServisCari> CariList { get; set; }
    }
}
