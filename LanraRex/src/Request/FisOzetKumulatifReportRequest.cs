/*
 * Extends YoneticiRequest with an Int32 record count and a cumulative flag.
 */
using LanraRex.Response;

namespace LanraRex.Request
{
    public class FisOzetKumulatifReportRequest : YoneticiRequest
    {
        public int KayitAdedi { get; set; }
        public bool Kumulatif { get; set; }
    }
}
