/*
 * Reply whose Basarili is derived, reading true only while HataMesaj remains null.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;


namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class RTeknikServisDurumSil
    {
        public string HataMesaj { get; set; }
        public bool Basarili { get { return HataMesaj == null; } }
    }
}
