/*
 * Query input: a StartDate to EndDate range plus a TotalLimite value held as a double.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QBaBsQuery
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public double TotalLimite { get; set; }
    }
}
