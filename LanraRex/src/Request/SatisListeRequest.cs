/*
 * Carries a list of UrunHareket items, null until assigned, together with the
 * OtoSiraNumarasiOlustur flag.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class SatisListeRequest : RequestBase
    {
        public bool OtoSiraNumarasiOlustur { get; set; }

        public List<UrunHareket> UrunHareketList { get; set; }
    }
}
