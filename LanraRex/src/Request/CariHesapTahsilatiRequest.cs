/*
 * Has the same members as ManuelFaturaRequest, but its date is named BelgeTarih. Unset lists stay
 * null and an unset date is DateTime.MinValue.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class CariHesapTahsilatiRequest : RequestBase
    {
        public String BelgeId { get; set; }
        public DateTime BelgeTarih { get; set; }
        public MusteriModel Cari { get; set; }
        public decimal NakitTutar { get; set; }
        public decimal KrediTutar { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public List<BelgeSeriSira> SeriSiraList { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
