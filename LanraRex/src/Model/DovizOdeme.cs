/*
 * Payment shape keyed by a byte DovizNo, with an OdemeTutar, a Kur, a ParaBirimiKisaltma,
 * OdemeBilgi lines and a ReferansKodu; OdemeIslem carries it.
 */
using System.Collections.Generic;

namespace LanraRex.Model
{
    public class DovizOdeme
    {
        public byte DovizNo { get; set; }

        public decimal OdemeTutar { get; set; }

        public decimal Kur { get; set; }

        public string ParaBirimiKisaltma { get; set; }

        /// <summary>
        /// OdemeBilgi starts null until assigned.
        /// </summary>
        public List<string> OdemeBilgi { get; set; }
    
        public string ReferansKodu { get; set; }
    }
}
