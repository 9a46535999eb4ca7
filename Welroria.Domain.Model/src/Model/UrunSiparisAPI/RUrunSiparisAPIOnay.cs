/*
 * Reply carrying two opaque string payloads, Veri and Veri2; Basarili is derived and stays true
 * until HataMesaj is assigned.
 */
using Welroria.Localization;
using Welroria.Infrastructure.Data;

namespace Welroria.Domain.Model.Model.UrunSiparisAPI
{
    public class RUrunSiparisAPIOnay
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }

        public string Veri { get; set; }

        public string Veri2 { get; set; }
    }
}
