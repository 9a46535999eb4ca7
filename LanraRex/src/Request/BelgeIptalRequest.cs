/*
 * Pairs an eIptalTip value with document lines; BelgeInfo is null until assigned.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class BelgeIptalRequest : RequestBase
    {
        public eIptalTip IptalTip { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
    }
}
