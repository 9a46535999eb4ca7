/*
 * Carries a document type, a boolean flag and five lists in one request. Each list is null until
 * assigned, and no member is required by the type itself.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class BelgeKapatAllRequest : RequestBase
    {
        public eBelgeTip BelgeTip { get; set; }
        public Boolean OtoSiraNumarasiOlustur { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public List<UrunHareket> UrunHareketList { get; set; }
        public List<BelgeIndirimArtIslem> IndirimListesi { get; set; }
        public List<OdemeIslem> OdemeListesi { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
