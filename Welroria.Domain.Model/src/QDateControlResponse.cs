/*
 * Returns a start date and an end date.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QDateControlResponse
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
