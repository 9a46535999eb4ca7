/*
 * Passes a start date, an end date and whether the end date is shown.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QDateControlQuery
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool EndDateVisible { get; set; }
    }
}
