/*
 * Data-only request on RequestBase. Both amounts default to 0, and the customer and both lists
 * stay null until a caller assigns them.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class AvansRequest : RequestBase
    {
        public String BelgeId { get; set; }
        public MusteriModel Cari { get; set; }
        public decimal NakitTutar { get; set; }
        public decimal KrediTutar { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
