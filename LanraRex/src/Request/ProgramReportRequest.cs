/*
 * Empty ReportRequest subclass that inherits only the infoLines list.
 */
using LanraRex.Model;
using System.Xml.Serialization;

namespace LanraRex.Request
{
    public class ProgramReportRequest : ReportRequest
    {
       
    }
}
