/*
 * Unlike the UInt16 counters in other responses, ZNo and FisNo here are signed Int16, and
 * ToplamTutar is a Double rather than a decimal.
 */
using LanraRex.Model;
using System;

namespace LanraRex.Response
{
    public class BelgeStatusResponse : ResponseBase
    {
        public BelgeStatusEnum BelgeStatus { get; set; }
        public Int16 ZNo { get; set; }
        public Int16 FisNo { get; set; }
        public DateTime Tarih { get; set; }
        public Double ToplamTutar { get; set; }
    }
}
