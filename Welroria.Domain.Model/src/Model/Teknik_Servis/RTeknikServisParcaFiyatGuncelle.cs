/*
 * Reply with no stored flag: Basarili is computed and is true exactly while HataMesaj is null.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;


namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class RTeknikServisParcaFiyatGuncelle
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
