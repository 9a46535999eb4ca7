/*
 * Extends YoneticiRequest with one Int32 record count, 0 when unset.
 */
namespace LanraRex.Request
{
    public class FisOzetReportRequest : YoneticiRequest
    {
        public int KayitAdedi { get; set; }
    }
}
