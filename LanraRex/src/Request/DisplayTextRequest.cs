/*
 * Carries two Kasiyer text lines and one Musteri line, each null unless set.
 */
namespace LanraRex.Request
{
    public class DisplayTextRequest : RequestBase
    {
        public string KasiyerSatir1 { get; set; }
        public string KasiyerSatir2 { get; set; }
        public string MusteriSatir { get; set; }
    }
}
