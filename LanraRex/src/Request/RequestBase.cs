/*
 * Empty base class with no members; several requests derive from it, while YoneticiRequest and
 * ReportRequest do not.
 */
namespace LanraRex.Request
{
    public class RequestBase
    {
    }
}
