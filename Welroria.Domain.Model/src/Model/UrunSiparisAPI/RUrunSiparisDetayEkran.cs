/*
 * A message and a parameter string; no success flag is derived here.
 */
using Welroria.Infrastructure.Data;

namespace Welroria.Domain.Model.Model.UrunSiparisAPI
{
    public class RUrunSiparisDetayEkran
    {
        public string HataMesaj { get; set; }
        public string Parametreler { get; set; }
    }
}
