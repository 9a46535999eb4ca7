/*
 * Adds nothing to ReportRequest; only the type distinguishes this request.
 */
namespace LanraRex.Request
{
    public class FrsReportRequest : ReportRequest
    {
    }
}
