/*
 * Carries document lines only; BelgeInfo is null until assigned.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class HediyeDegisimKuponuRequest : RequestBase
    {
        public List<LogoSatir> BelgeInfo { get; set; }
    }
}
