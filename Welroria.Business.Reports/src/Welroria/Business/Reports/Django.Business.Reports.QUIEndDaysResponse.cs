/*
 * Bundles a Successful flag, an ErrorMessage and a Reports list of ViewEndDays; Reports has no
 * initializer.
 */
using Welroria.Business.Reports;
using System.Collections.Generic;

namespace Welroria.Business.Reports
{
    public class QUIEndDaysResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }

        public List<ViewEndDays> Reports { get; set; }
    }
}
