/*
 * Payment shape keyed by a byte TusNo, with an OdemeTutar, OdemeBilgi lines that start null, a
 * ReferansKodu and an EftPosdanAl flag; OdemeIslem carries it.
 */
using System.Collections.Generic;

namespace LanraRex.Model
{
    public class KrediliOdeme
    {
        public byte TusNo { get; set; }

        public decimal OdemeTutar { get; set; }

        public List<string> OdemeBilgi { get; set; }
 
        public string ReferansKodu { get; set; }

        public bool EftPosdanAl { get; set; }
    }
}
