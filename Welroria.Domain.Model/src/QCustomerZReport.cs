/*
 * Request and result types for a customer Z report. The query type has no fields, and the result's
 * Successful flag is set on its own rather than derived from ErrorMessage.
 */
using Welroria.Localization;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QCustomerZReportQuery
    {
    }

    public class RCustomerZReport
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }

        public string FilterProductName { get; set; }

        public List<QCustomerZ> CustomerZ { get; set; }
    }
}
