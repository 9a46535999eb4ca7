/*
 * Holds a byte TusNo, a decimal Tutar and a TusInfo text, plus Info, a list of LogoSatir lines.
 */
using System.Collections.Generic;

namespace LanraRex.Model
{
    public class BaseOdeme
    {
        public byte TusNo { get; set; }
        public decimal Tutar { get; set; }
        public string TusInfo { get; set; }
        /// <summary>
        /// Info is a public field rather than a property, and it starts null.
        /// </summary>
        public List<LogoSatir> Info;
    }
}
