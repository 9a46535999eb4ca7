/*
 * Adds nothing to YoneticiRequest, so only the inherited Yonetici is carried.
 */
namespace LanraRex.Request
{
    public class ZReportRequest : YoneticiRequest
    {  
        
    }
}
