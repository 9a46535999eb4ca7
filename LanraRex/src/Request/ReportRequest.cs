/*
 * infoLines is set to null explicitly, the same as its default, so the list must be created before
 * lines are added.
 */
using LanraRex.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanraRex.Request
{
    public class ReportRequest
    {
        public List<LogoSatir> infoLines { get; set; } = null;
    }
}
