/*
 * RequestBase subclass carrying one string, OturumKodu.
 */
namespace LanraRex.Request
{
    public class YetkiliRequest:RequestBase
    {
        public string OturumKodu { get; set; }
    }
}
