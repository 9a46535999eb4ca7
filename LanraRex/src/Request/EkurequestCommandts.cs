/*
 * Defines report requests that, apart from EkuRaporRequest itself, all derive from
 * EkuRaporRequest, which derives from YoneticiRequest and adds nothing. The subclasses differ only
 * in the bounds they carry: a barcode, a date, a date-time, a date pair, a ZNo, a ZNo pair, or
 * such values combined with FisNo values, while two carry none. Every ZNo and FisNo is UInt16, so
 * it lies between 0 and 65535, and no class checks that a first bound is below its last.
 */
using System;

namespace LanraRex.Request
{
    public class EkuDetayReportRequest : EkuRaporRequest
    {
    }

    public class EkuFisBarkodReportRequest : EkuRaporRequest
    {
        public String Barkod { get; set; }
    }

    public class EkuIkiTarihFisNoReportRequest : EkuRaporRequest
    {
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }
        public UInt16 IlkFisNo { get; set; }
        public UInt16 SonFisNo { get; set; }
    }

    public class EkuIkiTarihSaatReportRequest : EkuRaporRequest
    {
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }
    }

    public class EkuIkiZNoFisNoReportRequest : EkuRaporRequest
    {
        public UInt16 IlkZNo { get; set; }
        public UInt16 SonZNo { get; set; }
        public UInt16 IlkFisNo { get; set; }
        public UInt16 SonFisNo { get; set; }
    }

    public class EkuIkiZNoReportRequest : EkuRaporRequest
    {
        public UInt16 IlkZNo { get; set; }
        public UInt16 SonZNo { get; set; }
    }

    /// <summary>
    /// Common base for the other classes here; a member added to it appears on every one of them.
    /// </summary>
    public class EkuRaporRequest : YoneticiRequest
    {
    }

    public class EkuSonBelgeReportRequest : EkuRaporRequest
    {
    }

    public class EkuTarihFisNoReportRequest : EkuRaporRequest
    {
        public DateTime Tarih { get; set; }
        public UInt16 FisNo { get; set; }
    }

    public class EkuTarihSaatReportRequest : EkuRaporRequest
    {
        public DateTime TarihSaat { get; set; }
    }

    public class EkuTekTarihReportRequest : EkuRaporRequest
    {
        public DateTime Tarih { get; set; }
    }

    /// <summary>
    /// Has the same two UInt16 bounds as EkuIkiZNoReportRequest and EkuZDokumReportRequest; only
    /// the type tells them apart.
    /// </summary>
    public class EkuZDetayReportRequest : EkuRaporRequest
    {
        public UInt16 IlkZNo { get; set; }
        public UInt16 SonZNo { get; set; }
    }

    public class EkuZDokumReportRequest : EkuRaporRequest
    {
        public UInt16 IlkZNo { get; set; }
        public UInt16 SonZNo { get; set; }
    }

    public class EkuZNoFisNoReportRequest : EkuRaporRequest
    {
        public UInt16 ZNo { get; set; }
        public UInt16 FisNo { get; set; }
    }

    public class EkuZNoReportRequest : EkuRaporRequest
    {
        public UInt16 ZNo { get; set; }
    }
}
