/*
 * Carries an int YoneticiKodu and a Sifre string, and is separate from YoneticiRequest.
 */
namespace LanraRex.Request
{
    public class YoneticiLoginRequest: RequestBase
    {
        public int YoneticiKodu { get; set; }
        public string Sifre { get; set; }
    }
}
