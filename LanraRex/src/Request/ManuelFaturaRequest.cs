/*
 * Data-only request on RequestBase with the same members as CariHesapTahsilatiRequest, except that
 * its date is FaturaTarih. An unset date is DateTime.MinValue and unset lists stay null.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class ManuelFaturaRequest : RequestBase
    {
        public String BelgeId { get; set; }
        public DateTime FaturaTarih { get; set; }
        public MusteriModel Cari { get; set; }
        public decimal NakitTutar { get; set; }
        public decimal KrediTutar { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public List<BelgeSeriSira> SeriSiraList { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
