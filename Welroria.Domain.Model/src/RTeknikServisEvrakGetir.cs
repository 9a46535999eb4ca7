/*
 * Returns a TeknikServisEvrak list; Basarili is true whenever HataMesaj is null, whatever
 * EvrakList holds.
 */
using System.Collections.Generic;
namespace Welroria.Domain.Model
{
    public class RTeknikServisEvrakGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }

        public List<TeknikServisEvrak> EvrakList { get; set; }
    }
}
