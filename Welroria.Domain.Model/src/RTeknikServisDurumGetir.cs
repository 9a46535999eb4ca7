/*
 * Returns a TeknikServisDurum list; Basarili depends only on HataMesaj being null, not on what the
 * list holds.
 */
using System.Collections.Generic;
namespace Welroria.Domain.Model
{
    public class RTeknikServisDurumGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }

        public List<TeknikServisDurum> tsEvrakDurumList { get; set; }
    }
}
