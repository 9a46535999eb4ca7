/*
 * Groups three strings, SiparisNo, CariAdi and Durum, with no behavior.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QSiparisHataBilgi
    {
        public string SiparisNo { get; set; }
        public string CariAdi { get; set; }
        public string Durum { get; set; }
    }
}
