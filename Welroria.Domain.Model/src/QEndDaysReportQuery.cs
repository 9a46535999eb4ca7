using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// End-of-day report request: the period, optional branch, user and customer filters, the
    /// report and date-grouping types, and the columns shown.
    /// </summary>
    public class QEndDaysReportQuery
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int? Sube_Id { get; set; }

        public int? User_Id { get; set; }

        public int? Cari_Id { get; set; }

        public EReportType ReportType { get; set; }

        public EReportDateType EReportDateType { get; set; }

        public List<string> DisplayColumnNames { get; set; }
    }
}
