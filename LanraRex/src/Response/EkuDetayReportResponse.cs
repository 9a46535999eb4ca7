/*
 * Extends ReportResponse, so RaporText comes along with these fields. It adds first and last
 * EkuKayit records, a ZKayit array that stays null until set, and three UInt32 space counters that
 * default to 0.
 */
namespace LanraRex.Response
{
    using System;

    using LanraRex.Model;

    public class EkuDetayReportResponse : ReportResponse
    {
        public byte EKUNo { get; set; }
        public string MaliBellekNo { get; set; }
        public EkuKayit IlkFis { get; set; }
        public EkuKayit Sonfis { get; set; }
        public EkuKayit IlkZ { get; set; }
        public EkuKayit SonZ { get; set; }
        public UInt32 DoluAlan { get; set; }
        public UInt32 BosAlan { get; set; }
        public UInt32 ToplamAlan { get; set; }
        public string FisBasligi { get; set; }
        public EkuKayit[] ZKayit { get; set; }
    }
}
