using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Attendance devices to reach, by IP address, and the period a report covers.
    /// </summary>
    public class QPDKSCihazBilgi
    {
        public List<string> IPNumarasi { get; set; }

        public DateTime Baslangic_Tarih { get; set; }

        public DateTime Bitis_Tarih { get; set; }
    }
}
