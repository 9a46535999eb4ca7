/*
 * Data-only request on RequestBase with the same members as BelgeBaslatRequest minus AskidaFlag
 * and AskiBelgeTutar; reference members start null.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class BelgeAktarRequest : RequestBase
    {
        public String BelgeId { get; set; }
        public eBelgeTip BelgeTip { get; set; }
        public MusteriModel Cari { get; set; }
        public Boolean KdvDokumu { get; set; }
        public YmkFirma YmkFirma { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
    }
}
