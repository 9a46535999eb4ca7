/*
 * Wraps a single UrunHareket, whereas SatisListeRequest carries several.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class SatisRequest: RequestBase
    {
        public UrunHareket UrunHareket { get; set; }
    }
}
