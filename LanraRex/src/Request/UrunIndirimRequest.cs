/*
 * Wraps one UrunIndirimArtIslem and does not derive from RequestBase.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class UrunIndirimRequest
    {
        public UrunIndirimArtIslem IndArtIslem { get; set; }
    }
}
