/*
 * Holds two YoneticiRequest subclasses: one bounded by a date pair, the other by a UInt16 ZNo
 * pair.
 */
using System;

namespace LanraRex.Request
{
    public class MaliBellekRaporuTarihRequest : YoneticiRequest
    {
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }
    }

    public class MaliBellekZNoReportRequest : YoneticiRequest
    {
        public UInt16 IlkZNo { get; set; }
        public UInt16 SonZNo { get; set; }
    }
}
