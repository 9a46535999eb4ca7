/*
 * Holds three strings and a double Desi value as a plain data holder without behaviour.
 */
namespace Welroria.Business.Data.Model.Evrak
{
    public class QKargoDurum
    {
        public string Kargo_Durum { get; set; }
        public string Kargo_Takip_Numarasi { get; set; }
        public string Kargo_Takip_URL { get; set; }
        public double Desi { get; set; }
    }
}
