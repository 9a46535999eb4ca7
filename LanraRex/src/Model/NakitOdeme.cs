/*
 * Payment shape with an OdemeTutar, a separate AlinanTutar, OdemeBilgi lines that start null, and
 * a ReferansKodu; OdemeIslem carries it.
 */
using System.Collections.Generic;

namespace LanraRex.Model
{
    public class NakitOdeme
    {
        public decimal OdemeTutar { get; set; }
 
        public decimal AlinanTutar { get; set; }
     
        public List<string> OdemeBilgi { get; set; }
       
        public string ReferansKodu { get; set; }
    }
}
