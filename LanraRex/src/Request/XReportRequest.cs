/*
 * Adds nothing to YoneticiRequest, so it carries only the Yonetici.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class XReportRequest : YoneticiRequest
    {
       
    }
}
