/*
 * Carries the same eIptalTip and lines as BelgeIptalRequest, plus a POS slip list.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class BelgeKapatRequest : RequestBase
    {
        public eIptalTip IptalTip { get; set; }
        public  List<LogoSatir> BelgeInfo { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
