/*
 * Adds a Yazdirma flag, false by default, to the Yonetici inherited from YoneticiRequest.
 */
namespace LanraRex.Request
{
    public class XReportOptRequest:YoneticiRequest
    {
        public bool Yazdirma { get; set; }
    }
}
