/*
 * Carries one OdemeIslem for a single payment step.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class OdemeRequest : RequestBase
    {
        public OdemeIslem Odeme { get; set; }
    }
}
