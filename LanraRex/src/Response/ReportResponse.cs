/*
 * Adds one report text string to ResponseBase; report responses such as EkuDetayReportResponse
 * inherit it.
 */
using System;

namespace LanraRex.Response
{
    public class ReportResponse : ResponseBase
    {
        public String RaporText { get; set; }
    }
}
