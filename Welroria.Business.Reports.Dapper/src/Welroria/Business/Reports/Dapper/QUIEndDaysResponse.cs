/*
 * Returns a report result: a success flag, an error message and a list of ViewEndDays entries.
 */
using System.Collections.Generic;

namespace Welroria.Business.Reports.Dapper
{
    public class QUIEndDaysResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public List<ViewEndDays> Reports { get; set; }
    }
}
