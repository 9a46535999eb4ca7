/*
 * Carries the same position and service-mode pair that EchoStatusResponse reports.
 */
using LanraRex.Model;

namespace LanraRex.Response
{
    public class KasaKonumResponse : ResponseBase
    {
        public eYazarkasaKonumu KasaKonumu { get; set; }
        public eServisModu ServisModu { get; set; }
    }
}
