/*
 * Returns TeknikServisEvrakDurumHareket entries in DurumHareketler; Basarili depends only on
 * HataMesaj being null, regardless of the list.
 */
using System.Collections.Generic;
namespace Welroria.Domain.Model
{
    public class RTeknikServisDurumHareketGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }

        public List<TeknikServisEvrakDurumHareket> DurumHareketler { get; set; }
    }
}
