/*
 * Reports seven document counters as UInt16, so each lies between 0 and 65535 and defaults to 0.
 */
using System;

namespace LanraRex.Response
{
    public class BelgeNumaralariResponse : ResponseBase
    {
        public UInt16 ZNo { get; set; }
        public UInt16 FisNo { get; set; }
        public UInt16 FaturaNo { get; set; }
        public UInt16 IrsaliyeNo { get; set; }
        public UInt16 GiderPusulasiNo { get; set; }
        public UInt16 TahsilatMakbuzuNo { get; set; }
        public UInt16 TediyeMakbuzuNo { get; set; }
    }
}
